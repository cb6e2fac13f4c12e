/*
 * Mutable data holder with scene, strategy and item identifiers plus outlet, package, handling and
 * cost fields, whose constructor presets every value except the first three.
 */
namespace IHM_Communs
{
    public class clsUCExutoire
    {
        public int IdScene { get; set; }
        public int IdStrategie { get; set; }
        public int IdItem { get; set; }
        public int IdExutoire { get; set; }
        public bool ColisTransport { get; set; }
        public int IdColis { get; set; }
        public decimal Capacite { get; set; }
        public int IdMoyenPrincipal { get; set; }
        public string AutresMoyens { get; set; }
        public decimal DureeManutention { get; set; }
        public decimal CoutAchat { get; set; }
        public decimal CoutMO { get; set; }
        public int IdTransport { get; set; }

        public clsUCExutoire()
        {
            // Every identifier set here starts at -1, the decimals at 0, the flag at false and the
            // text at empty, while IdScene, IdStrategie and IdItem stay at 0 until assigned.
            IdExutoire = -1;
            ColisTransport = false;
            IdColis = -1;
            Capacite = 0;
            IdMoyenPrincipal = -1;
            AutresMoyens = string.Empty;
            DureeManutention = 0;
            CoutAchat = 0;
            CoutMO = 0;
            IdTransport = -1;
        }

    }
}
