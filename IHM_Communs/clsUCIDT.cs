namespace IHM_Communs
{
    /// <summary>
    /// Donnée utilisée pour le transfert des informations de 
    /// l'insertion d'une IDT dans CyreTor
    /// </summary>
    public class clsUCIDT
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public int IdItem { get; set; }
        public string NomIDT { get; set; }
        public int IdIDT { get; set; }
        

        /// <summary>
        /// IdIDT stays -1 until an IDT is chosen; the scene, strategy and item ids are left at 0
        /// for the caller to set.
        /// </summary>
        public clsUCIDT()
        {
            NomIDT = string.Empty;
            IdIDT = -1;
        }
    }
}
