using IHM_Communs;
using System.Data;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Liste des colis WasteApp importés dans l'inventaire déchets : ligne de l'inventaire, code-barre, statut, masse.
    /// </summary>
    public partial class frmListeColisWasteApp : Form
    {
        public frmListeColisWasteApp()
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            OutilsIHM.AfficheControles(this.Controls);
        }

        /// <summary>Affiche le suivi des colis (les colis des lignes non encore enregistrées ont un id de ligne négatif).</summary>
        public void SetData(DataTable va_I_dtTracking)
        {
            DataView vl_Vue = new DataView(va_I_dtTracking) { RowFilter = "id_ligne >= 0", Sort = "id_ligne, code_barre" };
            grdColis.DataSource = vl_Vue;
            lblNombre.Text = vl_Vue.Count.ToString() + " colis";
        }
    }
}
