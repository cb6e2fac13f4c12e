namespace IHM_Communs
{
    /// <summary>
    /// Information passées à l'IHM de saisie des données relatives à l'atelier centralisé.
    /// </summary>
    public class clsUCAtelierCentralise
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public int IdItem { get; set; }
        public int IdAtelier { get; set; }
        public string NomAtelier { get; set; }
        public int IdFamilleDechet { get; set; }
        public int IdEquipe { get; set; }

        /// <summary>
        /// -1 on the workshop, waste family and team marks each one as not yet chosen.
        /// </summary>
        public clsUCAtelierCentralise()
        {
            IdAtelier = -1;
            NomAtelier = string.Empty;
            IdFamilleDechet = -1;
            IdEquipe = -1;
        }
    }
}
