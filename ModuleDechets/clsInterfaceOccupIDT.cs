/*
 * Holds one month of IDT occupancy for a study: the number of occupied slots and, in lstColisIDT,
 * the package counts per packaging given by clsInterfaceColisIDT.
 */
using System.Collections.Generic;

namespace ModuleDechets
{
    public class clsInterfaceOccupIDT
    {
        public int IdEtude { get; set; }
        public int Annee { get; set; }
        public int Mois { get; set; }
        public string IDT { get; set; }
        public decimal NbEmplacementsOccupes { get; set; }
        public List<clsInterfaceColisIDT> lstColisIDT { get; set; }
    }

    public class clsInterfaceColisIDT
    {
        public string Emballage { get; set; }
        public decimal NbColis { get; set; }
    }
}
