/*
 * Holds one monthly figure of a study: the package count for a given exutoire, IDT and packaging.
 */
namespace ModuleDechets
{
    public class clsInterfaceDonneeChronique
    {
        public int IdEtude { get; set; }
        public int Annee { get; set; }
        public int Mois { get; set; }
        public string Exutoire { get; set; }
        public string IDT { get; set; }
        public string Emballage { get; set; }
        public decimal NbColis { get; set; }
    }
}
