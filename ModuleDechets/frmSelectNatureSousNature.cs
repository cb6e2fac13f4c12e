/*
 * Picks a nature and a sub-nature that belongs to it. Both lookups are loaded once. The sub-nature
 * lookup is bound to a DataView whose RowFilter is narrowed to the current nature when its popup
 * opens and reset when it closes. Choosing a nature stores its id and clears the sub-nature. OK
 * requires both lookups, stores both ids and sets DialogResult to OK, after which the caller reads
 * them through the getters.
 */
using Communs;
using Donnees;
using IHM_Communs;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmSelectNatureSousNature : Form
    {
        /// <summary>
        /// Shared view over every sub-nature; its RowFilter is the only thing that limits what the
        /// sub-nature popup shows.
        /// </summary>
        private DataView vc_EditeurSousNature;
        private Int32 vc_IdNature = -1;
        private Int32 vc_IdSousNature = -1;
        
        public frmSelectNatureSousNature()
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            DefinirControleObligatoire();
            OutilsIHM.AfficheControles(this.Controls);
            ChargerRepository();
            grdLookUpNature.EditValue = null;
            grdLookUpSousNature.EditValue = null;
        }

        private void DefinirControleObligatoire()
        {
            grdLookUpNature.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblNature.Text);
            grdLookUpSousNature.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblSousNature.Text);
        }

        private Boolean VerifieControleObligatoire()
        {
            // The sub-nature check runs only when the nature check has passed.
            Boolean vl_Ok = OutilsIHM.VerifieControleObligatoires(grdLookUpNature);

            if (vl_Ok)
            {
                vl_Ok = OutilsIHM.VerifieControleObligatoires(grdLookUpSousNature);
            }

            return vl_Ok;
        }

        private void ChargerRepository()
        {
            grdLookUpNature.Properties.DataSource = clsRequetesChronique.ChargerNatures();
            grdLookUpNature.Properties.ValueMember = "id";
            grdLookUpNature.Properties.DisplayMember = "description";
            grdLookUpNature.EditValue = null;

            DataTable dtSousNatures = clsRequetesChronique.ChargerSousNatures();
            grdLookUpSousNature.Properties.ValueMember = "id";
            grdLookUpSousNature.Properties.DisplayMember = "description";
            vc_EditeurSousNature = new DataView(dtSousNatures);
            grdLookUpSousNature.Properties.DataSource = vc_EditeurSousNature;
            grdLookUpSousNature.EditValue = null;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (VerifieControleObligatoire())
            {
                if (grdLookUpNature.EditValue != null)
                {
                    // EditValue holds the "id" value member and is cast directly to Int32, so an
                    // id column of another type makes this line throw.
                    vc_IdNature = (Int32)grdLookUpNature.EditValue;
                }

                if (grdLookUpSousNature.EditValue != null)
                {
                    vc_IdSousNature = (Int32)grdLookUpSousNature.EditValue;
                }

                this.DialogResult = DialogResult.OK;
            }
        }

        public Int32 GetIdSelectedNature()
        {
            return vc_IdNature;
        }

        public Int32 GetIdSelectedSousNature()
        {
            return vc_IdSousNature;
        }

        private void grdLookUpNature_EditValueChanged(object sender, EventArgs e)
        {
            if (grdLookUpNature.EditValue != null)
            {
                vc_IdNature = (Int32)grdLookUpNature.EditValue;
                // Clearing the sub-nature here keeps a sub-nature of the previous nature from
                // staying selected.
                grdLookUpSousNature.EditValue = null;
            }

        }

        private void grdLookUpSousNature_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Example: with nature 3 chosen the filter is "[id_nature] = 3". Before any nature is
            // chosen vc_IdNature is -1, so only rows whose id_nature is -1 are shown.
            vc_EditeurSousNature.RowFilter = "[id_nature] = " + vc_IdNature.ToString();
        }

        private void grdLookUpSousNature_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // An always-true expression removes the nature restriction, so the view holds every
            // sub-nature again once the popup is closed.
            vc_EditeurSousNature.RowFilter = "1 = 1";
        }
    }
}
