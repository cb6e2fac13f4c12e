namespace IHM_Communs
{
    /// <summary>
    /// Donnée utilisée pour le transfert des informations de 
    /// l'insertion d'une famille de déchets dans CyreTor
    /// </summary>
    public class clsUCFamilleDechets
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public string NomFamille { get; set; }
        public int IdFamille { get; set; }
        public decimal Cout { get; set; }
        public decimal Duree { get; set; }
        public int Unite { get; set; }

        /// <summary>
        /// -1 for the family and the unit marks nothing chosen yet; cost and duration start at
        /// zero.
        /// </summary>
        public clsUCFamilleDechets()
        {
            NomFamille = string.Empty;
            IdFamille = -1;
            Cout = 0;
            Duree = 0;
            Unite = -1;
        }
    }
}
