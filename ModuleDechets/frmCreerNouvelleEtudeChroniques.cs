/*
 * Collects the settings for a new study, taken either from a reference waste inventory or from an
 * Excel file plus a site, and then opens Form1 with them. The radio group sets
 * vc_TypeSourceDonnees through ChangeTypeSourceDonnees, which shows only the rows that mode needs.
 * VerifieControleObligatoire reads the same field to choose which controls are required.
 * cmdOK_Click reads it again to choose which Form1 constructor arguments to pass. On success it
 * shows Form1 as an MDI child of this dialog's Owner and closes the dialog.
 */
using Communs;
using static Communs.Global;
using Dictionnaire;
using Donnees;
using System;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IHM_Communs;
using System.Data;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmCreerNouvelleEtudeChroniques : Form
    {
        // varriables clibales
        private int vc_TypeSourceDonnees = 0;

        /// <summary>
        /// Order matters: the controls must exist before their tags are set and the lookups are
        /// filled, and starting in mode 0 matches the radio group's designer EditValue of 0.
        /// </summary>
        public frmCreerNouvelleEtudeChroniques()
        {

            InitializeComponent();
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this);
            DefinirControleObligatoire();
            //rajout pour la traduction des controles contenus dans le panneau principal
            IHM_Communs.OutilsIHM.AfficheControles(this.Controls);
            IHM_Communs.OutilsIHM.AfficheControles(this.tlpPrincipal.Controls);
            ChargerRepository();
            ConfigurerRepoInventaireDechetsDeReference(-1);
            ChangeTypeSourceDonnees(0);

        }

        #region Methodes

        /// <summary>
        /// Each editor's tag pairs a requirement kind with its label's text. Comments are marked
        /// SOUS_CONDITION, while the other three are marked OBLIGATOIRE.
        /// </summary>
        private void DefinirControleObligatoire()
        {
            this.cboSite.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblSite.Text);
            this.cboInventaireReference.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblInventaireReference.Text);
            this.dateEditAnnee.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblAnnee.Text);
            this.rtbCommentaires.Tag = new Cyretor_Tag(eTypeControle.SOUS_CONDITION, lblCommentaires.Text);
        }

        /// <summary>
        /// Each check runs only while the previous ones passed, so the first failure stops the
        /// rest. The comments box is checked in every mode. A mode other than 0 or 1 skips straight
        /// to that check.
        /// </summary>
        private bool VerifieControleObligatoire()
        {
            bool vl_Verifie = true;
            switch (vc_TypeSourceDonnees)
            {
                case 0: // Inventaire déchets de référence
                    if (vl_Verifie)
                        vl_Verifie = OutilsIHM.VerifieControleObligatoires(cboInventaireReference);
                    if (vl_Verifie)
                        vl_Verifie = OutilsIHM.VerifieControleObligatoires(dateEditAnnee);
                    break;

                case 1: // Fichier Excel
                    // lblNomFichier only gets text when a file is picked in cmdImportExcel_Click,
                    // so an empty label means no file has been chosen yet.
                    if (vl_Verifie)
                        vl_Verifie = lblNomFichier.Text != string.Empty;
                    if(vl_Verifie)
                        vl_Verifie = OutilsIHM.VerifieControleObligatoires(cboSite);
                    if (vl_Verifie)
                        vl_Verifie = OutilsIHM.VerifieControleObligatoires(dateEditAnnee);
                    break;
            }

            if (vl_Verifie)
                vl_Verifie = OutilsIHM.VerifieControleObligatoires(rtbCommentaires);

            return vl_Verifie;
        }

        /// <summary>
        /// The site list uses id as its value and shows only description. Clearing EditValue leaves
        /// no site preselected.
        /// </summary>
        private void ChargerRepository()
        {
            // choix du repo
            LookUpColumnInfo repoColumnIdSite = new LookUpColumnInfo("id", "Id", 100) { SortOrder = ColumnSortOrder.Ascending };
            LookUpColumnInfo repoColumnDescriptionSite = new LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100) { SortOrder = ColumnSortOrder.Ascending };
            cboSite.Properties.DataSource = clsRequetesConfig.ChargerSites(-1);
            cboSite.Properties.ValueMember = "id";
            cboSite.Properties.DisplayMember = "description";
            cboSite.Properties.Columns.Add(repoColumnIdSite);
            cboSite.Properties.Columns.Add(repoColumnDescriptionSite);
            cboSite.Properties.Columns["id"].Visible = false;
            cboSite.EditValue = null;
        }

        /// <summary>
        /// Resetting the value, source and columns first keeps repeated calls from stacking
        /// duplicate columns or keeping a stale selection.
        /// </summary>
        private void ConfigurerRepoInventaireDechetsDeReference(int va_I_IdSite)
        {
            this.cboInventaireReference.EditValue = null;
            this.cboInventaireReference.Properties.DataSource = null;
            this.cboInventaireReference.Properties.Columns.Clear();

            LookUpColumnInfo repoColumnIdInventaireReference = new LookUpColumnInfo("id", "Id", 100) { SortOrder = ColumnSortOrder.Ascending };
            LookUpColumnInfo repoColumnDescriptionInventaireReference = new LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100) { SortOrder = ColumnSortOrder.Ascending };

            DataTable vl_Dt_Result = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets();
            // Only inventories whose id_statut equals 3 are offered.
            DataRow[] vl_DR_LR_RechercheStatut = vl_Dt_Result.Select("id_statut=" + 3.ToString());
            // CopyToDataTable throws on an empty row set, so when nothing matches, the lookup is
            // left with a null source and no columns.
            if (vl_DR_LR_RechercheStatut.Length > 0)
            {
                vl_Dt_Result = vl_DR_LR_RechercheStatut.CopyToDataTable();
                this.cboInventaireReference.Properties.DataSource = vl_Dt_Result;
                this.cboInventaireReference.Properties.ValueMember = "id";
                this.cboInventaireReference.Properties.DisplayMember = "description";
                this.cboInventaireReference.Properties.Columns.Add(repoColumnIdInventaireReference);
                this.cboInventaireReference.Properties.Columns.Add(repoColumnDescriptionInventaireReference);
                this.cboInventaireReference.Properties.Columns["id"].Visible = false;
            }
        }

        /// <summary>
        /// Switching hides the unused controls and sets their table rows to height 0. For example,
        /// mode 0 gives the inventory row 30 and the site and file rows 0, and mode 1 does the
        /// reverse. The export button shares the import button's row, so it collapses with it.
        /// Other values only update the stored mode.
        /// </summary>
        private void ChangeTypeSourceDonnees(int va_I_TypeSource)
        {
            vc_TypeSourceDonnees = va_I_TypeSource;

            if (vc_TypeSourceDonnees == 0) // Inventaire déchets de référence
            {
                this.cboInventaireReference.Visible = true;
                this.cboSite.Visible = false;
                this.cmdImportExcel.Visible = false;
                this.cmdExportTrameExcel.Visible = false;
                this.lblNomFichier.Visible = false;

                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cboInventaireReference)].Height = 30;
                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cboSite)].Height = 0;
                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cmdImportExcel)].Height = 0;
            }
            else if (vc_TypeSourceDonnees == 1) // Fichier Excel
            {
                this.cboInventaireReference.Visible = false;
                this.cboSite.Visible = true;
                this.cmdImportExcel.Visible = true;
                this.cmdExportTrameExcel.Visible = true;
                this.lblNomFichier.Visible = true;

                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cboInventaireReference)].Height = 0;
                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cboSite)].Height = 30;
                this.tlpPrincipal.RowStyles[this.tlpPrincipal.GetRow(this.cmdImportExcel)].Height = 30;
            }
        }

        #endregion

        #region Evenements

        private void cboSite_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared site maps to -1. Otherwise the value is unboxed as int, so the site
            // source's id column must hold ints.
            ConfigurerRepoInventaireDechetsDeReference(cboSite.EditValue == null ? -1 : (int)cboSite.EditValue);
        }

        private void rgSourceDonnees_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio items carry the values 0 and 1, which are used directly as the mode.
            ChangeTypeSourceDonnees((int)rgSourceDonnees.EditValue);
        }

        private void cmdImportExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog vl_OFD_OuvrirFichier = new OpenFileDialog()
            {
                Filter = "*.XLSX(*.XLSX)|*.XLSX",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            // Cancelling the dialog keeps any file name that was picked earlier.
            if (vl_OFD_OuvrirFichier.ShowDialog() == DialogResult.OK)
            {
                lblNomFichier.Text = vl_OFD_OuvrirFichier.FileName;
            }
        }

        private void cmdExportTrameExcel_Click(object sender, EventArgs e)
        {
            // The inventory form is created but never shown. It is used only to load inventory -1
            // and call ExportExcel(true).
            frmInventairesDechets vl_F = new frmInventairesDechets();

            vl_F.ChargerInventaireDechets(-1);
            vl_F.ExportExcel(true);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Nothing is opened and the dialog stays open unless validation passes.
            if (VerifieControleObligatoire())
            {
                switch (vc_TypeSourceDonnees)
                {
                    case 0:
                        // In reference mode, -1 is passed for the site, and the chosen inventory
                        // id is unboxed as int. Only the year of the date editor is used.
                        Form1 vl_F1 = new ModuleDechets.Form1(-1, this.rtbCommentaires.Text, dateEditAnnee.DateTime.Year, (int)this.cboInventaireReference.EditValue) { MdiParent = this.Owner, WindowState = FormWindowState.Maximized };
                        vl_F1.Show();
                        break;
                    case 1:
                        // In Excel mode, the site id and the file path are passed, with -1 in the
                        // inventory slot.
                        vl_F1 = new ModuleDechets.Form1((int)this.cboSite.EditValue, this.rtbCommentaires.Text, dateEditAnnee.DateTime.Year, -1, this.lblNomFichier.Text) { MdiParent = this.Owner, WindowState = FormWindowState.Maximized };
                        vl_F1.Show();
                        break;
                }

                // The dialog closes after either mode has shown its Form1.
                this.Close();
            }
        }

        #endregion

    }
}
