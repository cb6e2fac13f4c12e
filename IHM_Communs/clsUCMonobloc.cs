namespace IHM_Communs
{
    /// <summary>
    /// Donnée utilisée pour le transfert des informations de ladéfinition des règles de
    /// procédure de préparation sur des IDT d'une même famille de déchets, en fonction de 
    /// l'origne du déchet.
    /// </summary>
    public class clsUCMonobloc
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public int IdItem { get; set; }
        public int IdFamille { get; set; }
        public string Operations { get; set; }
        public decimal CoutPreparation { get; set; }
        public decimal DureePreparation { get; set; }
        public bool NeedColis { get; set; }
        public int IdColis { get; set; }

        // Constructeur
        public clsUCMonobloc()
        {
            Operations = string.Empty;
            CoutPreparation = 0;
            DureePreparation = 0;
            NeedColis = false;
            IdColis = -1;
        }
    }
}
