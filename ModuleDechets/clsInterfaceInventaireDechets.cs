/*
 * Describes one waste inventory by id, year, site, status, description and comment, and carries
 * its lines as clsInterfaceLigneInventaireDechets items in Lignes.
 */
using System.Collections.Generic;

namespace ModuleDechets
{
    public class clsInterfaceInventaireDechets
    {
        public int IdInventaire { get; set; }
        public string Description { get; set; }
        public int Annee { get; set; }
        public string Statut { get; set; }
        public string Site { get; set; }
        public string Commentaire { get; set; }
        public List<clsInterfaceLigneInventaireDechets> Lignes { get; set; }
    }
}
