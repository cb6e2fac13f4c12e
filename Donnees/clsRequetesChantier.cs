using System.Data;
using static Donnees.clsConnexion;

namespace Donnees
{
    public static class clsRequetesChantier
    {
        /// <summary>Isotopes : description (ex. Co-60), code de l'élément et nombre de masse.</summary>
        public static DataTable ChargerIsotopes()
            => Charger("SELECT id, description, code, num_atom FROM isotope ORDER BY code, num_atom");
    }
}
