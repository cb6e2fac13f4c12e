namespace IHM_Communs
{
    /// <summary>
    /// Enumération qui recense tous les écrans possibles accessibles depuis le menu "Reporting"
    /// </summary>
    public enum _IHM_ENUM_ECRANS_REPORTING
    {
        /// <summary>
        /// The only member is 1, so the default value 0 matches no screen.
        /// </summary>
        E_REPORTING = 1
    }
}
