/*
 * Lists the affaires and phases of one site in a grid lookup and hands the chosen affaire id and
 * phase id back to the caller. The constructor loads the site's rows. The OK button checks that
 * the lookup is filled, reads both ids from the row whose "id" matches the selected value, and
 * sets DialogResult to OK. The caller then reads the ids through the two getters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Communs;
using IHM_Communs;
using Donnees;
using DevExpress.XtraEditors.Repository;

namespace ModuleDechets
{
    public partial class frmSelectAffaireTechnique : Form
    {
        /// <summary>
        /// Both ids stay at -1 until OK reads a matching row, so the getters return -1 when no row
        /// was found.
        /// </summary>
        private int vc_IdAffaire = -1;
        private int vc_IdPhaseAffaire = -1;
        
        public frmSelectAffaireTechnique(int va_I_IdSite)
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            DefinirControleObligatoire();
            OutilsIHM.AfficheControles(this.Controls);
            ChargerRepository(va_I_IdSite);
        }

        private void DefinirControleObligatoire()
        {
            grdLookUpAffairesPhases.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, "Affaire ou Phase");
        }

        private Boolean VerifieControleObligatoire()
        {
            Boolean vl_Ok = OutilsIHM.VerifieControleObligatoires(grdLookUpAffairesPhases);

            return vl_Ok;
        }

        /// <summary>
        /// Binds the site's rows with "id" as the key and "description" as the shown text. The grid
        /// columns read id_affaire and id_phase from the same rows, which is what the OK handler
        /// relies on.
        /// </summary>
        private void ChargerRepository(int va_I_IdSite)
        {
            grdLookUpAffairesPhases.Properties.DataSource = clsRequetesConfig.ChargerListeAffairesEtPhasesSite(va_I_IdSite);
            grdLookUpAffairesPhases.Properties.ValueMember = "id";
            grdLookUpAffairesPhases.Properties.DisplayMember = "description";
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (VerifieControleObligatoire())
            {
                if (grdLookUpAffairesPhases.EditValue != null)
                {
                    // Ids come from the data row matching EditValue, because the
                    // value member is "id" and the caller needs both ids separately.
                    object vl_Ligne = grdLookUpAffairesPhases.Properties.GetRowByKeyValue(grdLookUpAffairesPhases.EditValue);
                    if (vl_Ligne != null)
                    {
                        PropertyDescriptorCollection vl_Proprietes = TypeDescriptor.GetProperties(vl_Ligne);
                        // The affaire id is cast straight to Int32, so a row whose id_affaire is
                        // not an Int32 makes this line throw.
                        vc_IdAffaire = (Int32)vl_Proprietes["id_affaire"].GetValue(vl_Ligne);
                        object vl_IdPhase = vl_Proprietes["id_phase"].GetValue(vl_Ligne);
                        // A phase value that is not an Int32, such as a DBNull, leaves the phase
                        // id at -1 while the affaire id is still stored.
                        vc_IdPhaseAffaire = vl_IdPhase is Int32 ? (Int32)vl_IdPhase : -1;
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        public Int32 GetIdSelectedAffaire()
        {
            return vc_IdAffaire;
        }

        public Int32 GetIdSelectedPhaseAffaire()
        {
            return vc_IdPhaseAffaire;
        }
    }
}
