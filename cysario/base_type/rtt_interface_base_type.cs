namespace cysario.base_type {
    /// <summary>
    /// This structure makes recovery of the memory associated with inter-thread data transport straightforward.  The rtt_interface code allocates these structures to hold return values and place this structure in the GlobalsRepository.  The calling component will ask for an xml rendering of the values returned and deallocate the structure  before returning.
    /// </summary>
    public class rtt_interface_base_type {
        
    }
}
