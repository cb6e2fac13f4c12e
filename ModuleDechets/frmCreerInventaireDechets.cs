/*
 * Creates a waste inventory for a site and a year, either empty or built from an Excel file, then
 * opens it maximised in the owner window. The constructor sets up the screen, marks the required
 * fields, fills the site list and starts in "empty inventory" mode. The radio group switches modes
 * through ChangeTypeSourceDonnees, which shows or collapses the file row. On OK,
 * VerifieControleObligatoire runs first, then the inventory is created and the new id is passed to
 * the inventory window for loading.
 */
using Communs;
using static Communs.Global;
using Dictionnaire;
using Donnees;
using System;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using IHM_Communs;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Création d'un inventaire déchets pour un site et une année, vide ou importé d'un fichier Excel, puis ouverture
    /// de l'inventaire créé dans la fenêtre principale.
    /// </summary>
    public partial class frmCreerInventaireDechets : Form
    {
        // 0 : inventaire vide, 1 : fichier Excel
        private int vc_TypeSourceDonnees = 0;

        public frmCreerInventaireDechets()
        {
            // The screen must be built and translated before DefinirControleObligatoire, which
            // reads the label texts, presumably to name each field in its messages.
            InitializeComponent();
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this);
            DefinirControleObligatoire();
            IHM_Communs.OutilsIHM.AfficheControles(this.Controls);
            IHM_Communs.OutilsIHM.AfficheControles(this.tlpPrincipal.Controls);
            // Mode 0 is applied last so the file row starts collapsed whatever the designer layout
            // shows.
            ChargerRepository();
            ChangeTypeSourceDonnees(0);
        }

        #region Methodes

        private void DefinirControleObligatoire()
        {
            this.cboSite.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblSite.Text);
            this.dateEditAnnee.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblAnnee.Text);
            this.teNom.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblNom.Text);
            this.rtbCommentaires.Tag = new Cyretor_Tag(eTypeControle.SOUS_CONDITION, lblCommentaires.Text);
        }

        private bool VerifieControleObligatoire()
        {
            // Checks stop at the first failure, so the user gets one message at a time in screen
            // order. The Excel file is checked after the name and before the comments.
            bool vl_Verifie = OutilsIHM.VerifieControleObligatoires(cboSite);
            if (vl_Verifie)
                vl_Verifie = OutilsIHM.VerifieControleObligatoires(dateEditAnnee);
            if (vl_Verifie)
                vl_Verifie = OutilsIHM.VerifieControleObligatoires(teNom);
            // The file name is needed only in Excel mode; in empty mode a leftover name from an
            // earlier switch is ignored.
            if (vl_Verifie && vc_TypeSourceDonnees == 1 && lblNomFichier.Text == string.Empty)
            {
                MessageBox.Show("Choisir le fichier Excel de l'inventaire.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                vl_Verifie = false;
            }
            if (vl_Verifie)
                vl_Verifie = OutilsIHM.VerifieControleObligatoires(rtbCommentaires);
            return vl_Verifie;
        }

        private void ChargerRepository()
        {
            LookUpColumnInfo repoColumnIdSite = new LookUpColumnInfo("id", "Id", 100) { SortOrder = ColumnSortOrder.Ascending };
            LookUpColumnInfo repoColumnDescriptionSite = new LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100) { SortOrder = ColumnSortOrder.Ascending };
            // The id column stays in the list because it is ValueMember, which cmdOK casts to int;
            // it is only hidden.
            cboSite.Properties.DataSource = clsRequetesConfig.ChargerSites(-1);
            cboSite.Properties.ValueMember = "id";
            cboSite.Properties.DisplayMember = "description";
            cboSite.Properties.Columns.Add(repoColumnIdSite);
            cboSite.Properties.Columns.Add(repoColumnDescriptionSite);
            cboSite.Properties.Columns["id"].Visible = false;
            // A null site forces a choice, which the required check then enforces. Only the year
            // of the date is used, so today's date defaults to the current year.
            cboSite.EditValue = null;
            dateEditAnnee.EditValue = DateTime.Today;
        }

        private void ChangeTypeSourceDonnees(int va_I_TypeSource)
        {
            vc_TypeSourceDonnees = va_I_TypeSource;
            bool vl_Fichier = vc_TypeSourceDonnees == 1;
            this.cmdImportExcel.Visible = vl_Fichier;
            this.cmdExportTrameExcel.Visible = vl_Fichier;
            this.lblNomFichier.Visible = vl_Fichier;
            // Collapsing the button row to height 0 hides the whole row in empty mode; 30 restores
            // it in Excel mode.
            this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cmdImportExcel)].Height = vl_Fichier ? 30 : 0;
        }

        #endregion

        #region Evenements

        private void rgSourceDonnees_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTypeSourceDonnees((int)rgSourceDonnees.EditValue);
        }

        private void cmdImportExcel_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog keeps any file already chosen.
            string vl_Fichier = clsUtilsCommunsChroniquesInventaires.SelectionnerFichierExcel();
            if (!string.IsNullOrEmpty(vl_Fichier))
            {
                lblNomFichier.Text = vl_Fichier;
            }
        }

        private void cmdExportTrameExcel_Click(object sender, EventArgs e)
        {
            // Comme pour les études de chroniques, la trame est l'export d'un inventaire vide.
            frmInventairesDechets vl_F = new frmInventairesDechets();
            vl_F.ChargerInventaireDechets(-1);
            vl_F.ExportExcel(true);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (!VerifieControleObligatoire())
                return;
            try
            {
                int vl_IdSite = (int)cboSite.EditValue;
                int vl_Annee = dateEditAnnee.DateTime.Year;
                // The window is created before the creation step because the Excel import runs
                // through it.
                frmInventairesDechets vl_Frm = new frmInventairesDechets { MdiParent = this.Owner, WindowState = FormWindowState.Maximized };
                int vl_IdInventaire = vc_TypeSourceDonnees == 1
                    ? vl_Frm.CreerInventaireDepuisFichierExcel(lblNomFichier.Text, teNom.Text.Trim(), vl_IdSite, vl_Annee, rtbCommentaires.Text)
                    : clsRequetesInventairesDechets.CreerInventaireDechets(teNom.Text.Trim(), vl_Annee, (int)clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.NOUVEAU, vl_IdSite, rtbCommentaires.Text);
                // -1 means creation failed. The unused window is disposed and this dialog stays
                // open so the user can correct the input.
                if (vl_IdInventaire == -1)
                {
                    vl_Frm.Dispose();
                    return;
                }
                // The window is shown before the inventory is loaded into it.
                vl_Frm.Show();
                vl_Frm.ChargerInventaireDechets(vl_IdInventaire);
                this.Close();
            }
            catch (Exception ex)
            {
                // On an exception the dialog stays open.
                OutilsIHM.TraiteException(ex);
            }
        }

        #endregion
    }
}
