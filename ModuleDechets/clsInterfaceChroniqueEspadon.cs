/*
 * Data holder gathering, for one study and one inventory, its year, site, description and comment
 * with four lists: two of monthly package counts, one of per-IDT occupancy and one of inventory
 * lines.
 */
using System.Collections.Generic;
using ModuleDechets;

namespace ModuleDechets
{
    public class clsInterfaceChroniqueEspadon
    {
        public int IdEtude { get; set; }
        public int IdInventaire { get; set; }
        public int Annee { get; set; }
        public string Site { get; set; }
        public string Description { get; set; }
        public string Ref_ECM { get; set; }
        public string Commentaire { get; set; }

        public List<clsInterfaceDonneeChronique> lstDataCP { get; set; }
        public List<clsInterfaceDonneeChronique> lstDataCE { get; set; }
        public List<clsInterfaceOccupIDT> lstDataIDT { get; set; }
        public List<clsInterfaceLigneInventaireDechets> lstDataInventaire { get; set; }
    }
}
