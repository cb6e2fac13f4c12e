using Donnees;
using IHM_Communs;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Équipements de l'inventaire physique du site auxquels renvoient des lignes d'inventaire déchets, dans la grille
    /// des inventaires physiques (colonnes CyreTor, calculées et DIM), en lecture seule.
    /// </summary>
    public partial class frmLignesInventairesPhysiqueRefs : Form
    {
        private readonly int vc_IdSite;

        public frmLignesInventairesPhysiqueRefs(int va_I_IdSite)
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            OutilsIHM.AfficheControles(this.Controls);
            vc_IdSite = va_I_IdSite;
            clsUtilsInventairePhysique.ConfigurerGrid(grdEquipements, vc_IdSite);
        }

        /// <summary>Affiche les équipements dont l'id est dans la liste.</summary>
        public void ChargerListeEquipements(List<int> va_I_ListeIdEquipements)
        {
            DataTable vl_dtEquipements = clsRequetesInventairesPhysiques.ChargerEquipements(DIMCol.GetListColDIMAndCyreTor(), vc_IdSite);
            DataRow[] vl_Lignes = vl_dtEquipements.AsEnumerable().Where(r => va_I_ListeIdEquipements.Contains((int)r["id"])).ToArray();
            grdEquipements.DataSource = vl_Lignes.Length > 0 ? vl_Lignes.CopyToDataTable() : vl_dtEquipements.Clone();
            lblNombre.Text = vl_Lignes.Length.ToString() + " équipement(s)";
        }
    }
}
