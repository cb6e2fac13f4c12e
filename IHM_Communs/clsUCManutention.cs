namespace IHM_Communs
{
    /// <summary>
    /// Information passées à l'IHM de saisie des données relatives à la manutention des exutoires.
    /// </summary>
    public class clsUCManutention
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public int IdItem { get; set; }
        public int IdMoyenPrincipal { get; set; }
        public string AutresMoyens { get; set; }
        public decimal DureeManutention { get; set; }
        public decimal CoutAchat { get; set; }
        public decimal CoutLocation { get; set; }
        public decimal CoutMO { get; set; }

        /// <summary>
        /// The main handling means starts at -1 (none chosen) and every cost and duration starts at
        /// zero.
        /// </summary>
        public clsUCManutention()
        {
            IdMoyenPrincipal = -1;
            AutresMoyens = string.Empty;
            DureeManutention = 0;
            CoutAchat = 0;
            CoutLocation = 0;
            CoutMO = 0;
        }
    }
}
