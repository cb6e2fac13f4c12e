/*
 * Dialog listing the site's spectra when the data type is 0, and its chemical compositions for any
 * other value. The title, label and data source all follow that type. OK stores the chosen id and
 * closes the dialog. GetSelectedId returns -1 unless OK succeeded.
 */
using Communs;
using Donnees;
using IHM_Communs;
using System;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Choix d'un spectre (type 0) ou d'une composition chimique (type 1) du site, à associer à des équipements.
    /// </summary>
    public partial class frmSelectSpectreOuCompo : Form
    {
        /// <summary>
        /// Stays at -1 until cmdOK_Click accepts a selection.
        /// </summary>
        private int vc_IdSelectionne = -1;

        public frmSelectSpectreOuCompo(int va_I_IdSite, int va_I_TypeDonnee)
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            this.Text = va_I_TypeDonnee == 0 ? "Choix du spectre" : "Choix de la composition chimique";
            lblSelection.Text = va_I_TypeDonnee == 0 ? "Spectre :" : "Composition chimique :";
            // Set after lblSelection.Text so the mandatory-field label matches the chosen data
            // type.
            lookUpSelection.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblSelection.Text);
            OutilsIHM.AfficheControles(this.Controls);

            lookUpSelection.Properties.DataSource = va_I_TypeDonnee == 0 ? clsRequetesInventairesPhysiques.ChargerSpectresDIM(va_I_IdSite) : clsRequetesInventairesPhysiques.ChargerCompoChimique(va_I_IdSite);
            lookUpSelection.Properties.ValueMember = "id";
            lookUpSelection.Properties.DisplayMember = "description";
            // Starts empty so the user must pick an entry before OK can close the dialog.
            lookUpSelection.EditValue = null;
        }

        /// <summary>Id choisi, -1 sans choix.</summary>
        public int GetSelectedId()
        {
            return vc_IdSelectionne;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // If the required check fails or EditValue is not an int, the dialog stays open and
            // the id keeps its previous value.
            if (OutilsIHM.VerifieControleObligatoires(lookUpSelection) && lookUpSelection.EditValue is int vl_Id)
            {
                vc_IdSelectionne = vl_Id;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
