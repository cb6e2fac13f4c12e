namespace Communs
{
    /// <summary>
    /// Codes fonction (droits) par module : le million pour le module, le millier pour l'écran, la dizaine pour l'action
    /// </summary>
    public enum FonctionsMenu
    {
        MENU_MetierDechets = 2000000,
        MENU_DECHETS_INVENTAIRE_CONFIGURATION = 2001000,
        MENU_DECHETS_INVENTAIRE_OUVRIR = 2002000,
        MENU_DECHETS_INVENTAIRE_CREER = 2002010
    }

    public enum EnumFonctionnalite
    {
        /// <summary>
        /// Édition des libellés d'écran par F12 (administration)
        /// </summary>
        DeveloperSetting = 10800
    }

    public static class Autorisation
    {
        public static class fonc
        {
            /// <summary>
            /// Droits de l'écran des chroniques déchets
            /// </summary>
            public enum IHM_CHRONIQUE : long
            {
                CHRONIQUEDASE = 2002010,
                CHRONIQUEDASEDEF = 2002020,
                SUPPRESSION = 2002030,
                EXPORTEXCEL = 2002040
            }
        }
    }
}
