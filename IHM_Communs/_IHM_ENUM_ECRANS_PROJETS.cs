namespace IHM_Communs
{
    /// <summary>
    /// Enumération qui recense tous les écrans possibles accessibles depuis le menu "Projet"
    /// </summary>
    public enum _IHM_ENUM_ECRANS_PROJETS
    {
        /// <summary>
        /// No member is 0, so an unset value opens no screen. Keep existing numbers fixed when
        /// adding entries.
        /// </summary>
        E_CHANTIER_SCENE = 1,
        E_SCENARIO_PRINCIPAL = 2,
        E_PROJET_PRINCIPAL = 3
    }
}
