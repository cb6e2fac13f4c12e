/*
 * Handles the toolbar commands of the waste inventory form: save, metadata edit, status change,
 * deletion, Excel and WasteApp imports, and exports of the grid, the pivot analysis and the
 * charts. It also builds the pivot grid fields, switches between the bar and pie charts, and
 * supplies tooltips for computed grid columns. The handlers share the loaded inventory id, where
 * -1 means no inventory is loaded, and most commands do nothing in that case. They also share the
 * count of pending edited cells in vc_ModifiedCells, which blocks status changes and WasteApp
 * imports, and the status, where 0 triggers extra work after the first save. Saving runs in a
 * fixed order: commit the cell editor, merge lines, save modified lines, save the WasteApp
 * tracking table, then save the layout.
 */
using IHM_Communs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.SpreadsheetUI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;
using Donnees;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraCharts.Printing;
using DevExpress.Data.WinForms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Diagram.Core.Layout.Native;
using Communs;
using Dictionnaire;

namespace ModuleDechets
{
	/// <summary>
	/// Description résumée de frmInventairesDechets.
	/// </summary>
	public partial class frmInventairesDechets : System.Windows.Forms.Form
	{
        #region Evènements des controles

        /// <summary>
        /// Does nothing unless an inventory is loaded and the user confirms the save.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (vc_IdInventaireDechets != -1)
            {
                if (MessageBox.Show("Confirmer la sauvegarde des modifications apportées sur les données de cet inventaire déchets ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Commits the value still being typed in the active cell, so it is part of the
                    // rows merged and saved below; without this the last edit would be left out.
                    this.bandedGridViewDonnees.CloseEditor();
                    this.FusionneLignes();
                    this.EnregistrerLignesModifiees();
                    clsRequetesInventairesDechets.EnregistrerWasteAppTracking(vc_IdInventaireDechets, vc_dtWATracking);
                    this.SaveLayout();

                    // With status 0 the status button refuses to act, so the status is changed
                    // right after this save and the inventory is reloaded so the form shows the
                    // stored state.
                    if (vc_IdStatut == 0)
                    {
                        this.ModifierStatutInventaireDechets();
                        this.ChargerInventaireDechets(vc_IdInventaireDechets);
                    }
                }
            }
        }

        /// <summary>
        /// The dialog is filled with the current name, year and comments. On OK the database is
        /// updated first, then the local fields are copied and the header is refreshed; on Cancel
        /// nothing changes.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (vc_IdInventaireDechets != -1)
            {
                frmModifierInventaireDechets frm = new frmModifierInventaireDechets();
                frm.Owner = this;
                frm.SetInfosInventaireDechets(vc_Nom, vc_Annee, vc_Commentaires);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    clsRequetesInventairesDechets.ModifierInventaireDechets(vc_IdInventaireDechets, frm.Nom, frm.Annee, frm.Commentaires);
                    vc_Nom = frm.Nom;
                    vc_Annee = frm.Annee;
                    vc_Commentaires = frm.Commentaires;
                    AfficherInfosInventaireDechets();
                }
            }
            
        }

        /// <summary>
        /// A status change is allowed only when no edited cells are pending and the status is not
        /// 0; otherwise one explanatory message is shown.
        /// </summary>
        private void cmdModifierStatut_Click(object sender, EventArgs e)
        {
            if (vc_ModifiedCells.Count == 0 && vc_IdStatut != 0)
            {
                this.ModifierStatutInventaireDechets();
            }
            else
            {
                // Status 0 is tested first, so an inventory with status 0 and pending edits (for
                // example 3 modified cells) gets the "not yet saved" message rather than the
                // pending-edits one.
                if (vc_IdStatut == 0)
                {
                    MessageBox.Show("Le statut ne peut pas être modifié si l'inventaire déchets n'a pas encore été enregistré"
                        , string.Empty
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information
                        );
                }
                else if(vc_ModifiedCells.Count > 0)
                {
                    
                    MessageBox.Show("Le statut ne peut pas être modifié si les modifications n'ont pas été enregistrées"
                        , string.Empty
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information
                        );
                }
            }
        }

        /// <summary>
        /// After the deletion the grid and the pivot are unbound and the id is set to -1, so the
        /// later handlers that test for -1 do nothing until another inventory is loaded; the saved
        /// layout is removed too.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (vc_IdInventaireDechets != -1 && MessageBox.Show("Confirmer la suppression de cet inventaire déchets ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsRequetesInventairesDechets.SupprimerInventaireDechets(vc_IdInventaireDechets);
                this.grdDonnees.DataSource = null;
                this.pivotGridControl.DataSource = null;
                this.vc_IdInventaireDechets = -1;
                this.DeleteLayout();
            }
        }

        /// <summary>
        /// The WasteApp import is refused while any cell edit is pending; otherwise it runs only
        /// when an inventory is loaded.
        /// </summary>
        private void cmdImportWasteApp_Click(object sender, EventArgs e)
        {
            if(vc_ModifiedCells.Count > 0)
            {
                MessageBox.Show("L'import des données WasteApp ne peut pas s'effectuer sur un inventaire en cours de modification.\n\nEnregistrez l'inventaire ou rechargez-le pour effectuer un import."
                    , string.Empty
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information
                    );
            }
            else
            {
                if (vc_IdInventaireDechets != -1)
                {
                    this.ImporterDonneesWasteApp();
                }
            }
            
        }

        /// <summary>
        /// Collects the equipment ids referenced by the selected grid rows and opens the reference
        /// list for them.
        /// </summary>
        private void cmdDisplayRefs_Click(object sender, EventArgs e)
        {
            List<int> ll_ListeIdEquip = new List<int>();

            for (int i = 0; i < bandedGridViewDonnees.SelectedRowsCount; i++)
            {
                int selectedRowHandle = bandedGridViewDonnees.GetSelectedRows()[i];
                // Negative handles are group rows, which have no data row, so they are skipped.
                if (selectedRowHandle >= 0)
                {
                    DataRow row = bandedGridViewDonnees.GetDataRow(selectedRowHandle);
                    if (row["CYRETOR_ref_equipements"] != DBNull.Value)
                    {
                        // The field holds ids separated by '@'; empty pieces are dropped, so
                        // "12@@34@" yields 12 and 34. A non-numeric piece makes Convert.ToInt32
                        // throw, and ids repeated across rows are all kept.
                        string[] ll_DEMAPP_RefEquip = row["CYRETOR_ref_equipements"].ToString().Split('@');
                        foreach (string ll_IdRefEquip in ll_DEMAPP_RefEquip)
                        {
                            if (!string.IsNullOrEmpty(ll_IdRefEquip))
                            {
                                ll_ListeIdEquip.Add(Convert.ToInt32(ll_IdRefEquip));
                            }
                        }
                    }
                }
            }

            // The dialog is built for the current site and is disposed when it closes.
            using (frmLignesInventairesPhysiqueRefs frm = new frmLignesInventairesPhysiqueRefs(this.vc_IdSite))
            {
                frm.ChargerListeEquipements(ll_ListeIdEquip);
                frm.ShowDialog();
            }  
        }

        private void cmdSplitLine_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replacing requires a loaded inventory and a confirmation; the new inventory reuses the
        /// current name, site, year and comments.
        /// </summary>
        private void cmdImportInventaireDechets_Click(object sender, EventArgs e)
        {
            // Confirmation remplacement
            if (this.vc_IdInventaireDechets != -1 && MessageBox.Show("L'importation d'un nouvel inventaire Excel va supprimer et remplacer celui en cours.\n\nConfirmer le remplacement de cet inventaire déchets ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Sélection fichier Excel
                string ll_NomFichierExcel = clsUtilsCommunsChroniquesInventaires.SelectionnerFichierExcel();

                // An empty file name means no file was chosen, so nothing is imported.
                if (!string.IsNullOrEmpty(ll_NomFichierExcel))
                {
                    int ll_IdInvSauvegarde = this.CreerInventaireDepuisFichierExcel(ll_NomFichierExcel, this.vc_Nom, this.vc_IdSite, this.vc_Annee, this.vc_Commentaires);

                    // A returned -1 skips the reload; otherwise the form reloads using the id
                    // returned for the new inventory.
                    if (ll_IdInvSauvegarde != -1)
                    {
                        // Recharger l'inventaire déchets
                        this.ChargerInventaireDechets(ll_IdInvSauvegarde);
                    }
                }
            }
        }

        private void cmdExportInventaireDechets_Click(object sender, EventArgs e)
        {
            // Exports the grid and opens the produced file; the returned path is not needed here.
            ExportExcel(true);
        }

        private void cmdInfosColisWasteApp_Click(object sender, EventArgs e)
        {
            // Shows the WasteApp tracking table held by the form in a modal dialog that is
            // disposed afterwards.
            using (frmListeColisWasteApp frm = new frmListeColisWasteApp())
            {
                frm.SetData(this.vc_dtWATracking);
                frm.ShowDialog();
            }
        }

        private void cmdResetView_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmer la réinitialisation de la vue ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The stored layout is deleted and every column's grouping is cleared (GroupIndex
                // -1 means not grouped) before the reload, so the grid comes back with its default
                // arrangement.
                this.DeleteLayout();
                // Remise des paramètres de groupe par défaut
                foreach (BandedGridColumn col in this.bandedGridViewDonnees.Columns)
                {
                    col.GroupIndex = -1;
                }
                this.ChargerInventaireDechets(this.vc_IdInventaireDechets);
            }
        }

        private void cmdExportPDF_Click(object sender, EventArgs e)
        {
            // The PDF metadata records the user name as producer and includes the inventory name
            // in the title.
            DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions1 = new DevExpress.XtraPrinting.PdfExportOptions();
            pdfExportOptions1.DocumentOptions.Application = "CyreTor";
            pdfExportOptions1.DocumentOptions.Producer = Environment.UserName;
            pdfExportOptions1.DocumentOptions.Subject = "Quantité de déchets"; 
            pdfExportOptions1.DocumentOptions.Title = "Analyse Dechets " + this.vc_Nom;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF(*.pdf)|*.pdf";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ConfigureChartType keeps exactly one chart visible: the bar chart if it is
                // shown, otherwise the pie chart.
                DevExpress.XtraCharts.ChartControl currentChart = this.chartControlBar.Visible ? this.chartControlBar : this.chartControlPie;
                   
                // If printing is unavailable, no file is written and no message is shown.
                if (currentChart.IsPrintingAvailable)
                {
                    currentChart.ExportToPdf(saveFileDialog.FileName, pdfExportOptions1);
                }
            }
        }

        private void cmdExportAnalyseDechets_Click(object sender, EventArgs e)
        {
            try
            {
                // The file goes to the temporary folder under a name built from the inventory id,
                // for example DonneesAnalyseDechets_42.xlsx for id 42, so a new export overwrites
                // the previous one for the same inventory.
                string ll_NomFichierTemp = Global.vg_RepTemp + "DonneesAnalyseDechets_" + this.vc_IdInventaireDechets.ToString() + ".xlsx";
                this.ShowWaitForm("Export...");

                // Export
                PivotXlsxExportOptions ll_opt = new PivotXlsxExportOptions()
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text
                };
                pivotGridControl.ExportToXlsx(ll_NomFichierTemp, ll_opt);

                this.CloseWaitForm();

                // Ouvre Excel
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = ll_NomFichierTemp,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                // Any failure, including the file being locked by an open workbook, is passed to
                // the shared exception handler; the finally block still closes the wait form.
                OutilsIHM.TraiteException(ex, string.Empty, true);
            }
            finally
            {
                this.CloseWaitForm();
            }  
        }

        private void toggleChart_Toggled(object sender, EventArgs e)
        {
            // Both toggles reapply their chart settings each time they are switched.
            this.ConfigureChartType();
        }

        private void toggleChartUnit_Toggled(object sender, EventArgs e)
        {
            this.ConfigurePieChartUnit();
        }
        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
                components?.Dispose();
            }
			base.Dispose(disposing);
		}

        /// <summary>
        /// Supplies tooltip text explaining how the computed grid columns are derived.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // The captions are read from vc_dtWasteColumns by matching col_inventory. If a key
                // is missing, [0] throws, the empty catch swallows it, and no tooltip is shown.
                string ll_nomCatInv = vc_dtWasteColumns.Select("col_inventory='" + WasteCol.debut_de_chantier + "'")[0]["nom"].ToString();
                vc_dtWasteColumns.Select("col_inventory='" + WasteCol.annee_de_collecte + "'")[0]["nom"].ToString();
                string ll_nomPremierVisuel = vc_dtWasteColumns.Select("col_inventory='" + WasteCol.tonnage_a_produire_a_fin_exercice_en_cours + "'")[0]["nom"].ToString();

                // Acts only when no other handler has set the tooltip and the mouse is over the
                // data grid.
                if (e.Info == null && e.SelectedControl == this.grdDonnees)
                {
                    GridView view = this.grdDonnees.FocusedView as GridView;
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);

                    if (info.InRowCell || info.InColumn)
                    {
                        string text = string.Empty;

                        if (info.Column.FieldName == WasteCol.debut_chroniques)
                        {
                            // For example, with year 2024 the text ends with "et 01/01/2024".
                            text = "Date la plus récente entre \"" + ll_nomCatInv + "\" et 01/01/" + vc_Annee.ToString();
                        }
                        else if (info.Column.FieldName == WasteCol.tonnage_a_produire_a_fin_exercice_en_cours)
                        {
                            text = "Cumul tonnage moins tonnage évacués / entreposés / DNIE";
                        }
                        else if (info.Column.FieldName == WasteCol.tonnage_a_reporter_dans_futur_exercice)
                        {
                            text = "\"" + ll_nomPremierVisuel + "\" + tonnage entreposés et DNIE";
                        }
                        else if (info.Column.FieldName == WasteCol.tonnage_pour_chroniques)
                        {
                            text = "\"" + ll_nomPremierVisuel + "\" + tonnage entreposés";
                        }
                        else if (info.Column.FieldName == WasteCol.tonnage_incertitude)
                        {
                            text = "\"" + ll_nomPremierVisuel + "\" X taux lié à la maturité";
                        }
                        else if (info.Column.FieldName == WasteCol.orientation_filiere_pour_chroniques)
                        {
                            text = "Valeur définie par la configuration (cf. onglet \"Orientation filière pour chroniques\"";
                        }

                        // The id combines the row handle and the column, so the tooltip is
                        // refreshed when the mouse moves to another cell. Columns not listed above
                        // get empty text.
                        string id = info.RowHandle.ToString() + " - " + info.Column;
                        e.Info = new ToolTipControlInfo(id, text);
                    }
                }
            }
            catch(Exception)
            {

            }
        }
        #region Méthodes privées

        /// <summary>
        /// Binds the pivot to the inventory data and rebuilds its four fields from the list below.
        /// </summary>
        private void InitPivotGrid()
        {
            pivotGridControl.DataSource = this.vc_dtDonneesInventaireDechets;

            // The first three entries become row fields, nested in list order through AreaIndex;
            // the tonnage entry becomes the only data field, formatted with two decimals.
            List<string> ll_ListeChamps = new List<string>
            {
                WasteCol.tranche,
                WasteCol.categorie_radiologique,
                WasteCol.nature_physique,
                WasteCol.tonnage_a_produire_a_fin_exercice_en_cours
            };

            // The category and nature columns hold ids; these tables let the pivot display their
            // descriptions.
            Dictionary<string, DataTable> ll_Choix = new Dictionary<string, DataTable>
            {
                { WasteCol.categorie_radiologique, clsRequetesChronique.ChargerTypologiesDechet() },
                { WasteCol.nature_physique, clsRequetesChronique.ChargerNatures() }
            };

            // Clearing first keeps repeated calls from adding the fields twice.
            pivotGridControl.Fields.Clear();
            for (int i = 0; i < ll_ListeChamps.Count; i++)
            {
                // Each caption is the display name stored in vc_dtWasteColumns for that column
                // key.
                string ll_NomPresent = vc_dtWasteColumns.Select("col_inventory='" + ll_ListeChamps[i] + "'")[0]["nom"].ToString();

                PivotGridField Field = new PivotGridField()
                {
                    Area = ll_ListeChamps[i] == WasteCol.tonnage_a_produire_a_fin_exercice_en_cours ? PivotArea.DataArea : PivotArea.RowArea,
                    AreaIndex = i,
                    Caption = ll_NomPresent,
                    FieldName = ll_ListeChamps[i]
                };

                if (ll_ListeChamps[i] == WasteCol.tonnage_a_produire_a_fin_exercice_en_cours)
                {
                    Field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Field.CellFormat.FormatString = "N2";
                }

                // Only the radiological category keeps its totals, so the pivot shows one subtotal
                // per category and no subtotals per unit or nature.
                if (ll_ListeChamps[i] != WasteCol.categorie_radiologique)
                {
                    Field.TotalsVisibility = PivotTotalsVisibility.None;
                }


                if (ll_Choix.ContainsKey(ll_ListeChamps[i]))
                {
                    // The lookup maps each id to its description and hides the id column; an id
                    // with no match shows as empty text.
                    RepositoryItemLookUpEdit repoItemLookUp = new RepositoryItemLookUpEdit
                    {
                        AutoHeight = false,
                        Name = "repoItemLookUp" + Field.FieldName,
                        NullText = "",
                        DataSource = ll_Choix[ll_ListeChamps[i]],
                        ValueMember = "id",
                        DisplayMember = "description"
                    };
                    repoItemLookUp.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
                    LookUpColumnInfo col1 = new LookUpColumnInfo("id", "Id", 100)
                    {
                        SortOrder = ColumnSortOrder.Ascending
                    };
                    LookUpColumnInfo col2 = new LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100)
                    {
                        SortOrder = ColumnSortOrder.Ascending
                    };
                    repoItemLookUp.Columns.Add(col1);
                    repoItemLookUp.Columns.Add(col2);
                    repoItemLookUp.Columns["id"].Visible = false;

                    this.pivotGridControl.RepositoryItems.Add(repoItemLookUp);

                    Field.FieldEdit = repoItemLookUp;
                }


                pivotGridControl.Fields.Add(Field);
            }
        }

        // Met en gras les lignes de totaux de la pivot grid
        private void pivotGridControl_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            if(e.RowValueType == PivotGridValueType.Total || e.RowValueType == PivotGridValueType.GrandTotal)
            {
                // A bold font is derived from the current one, so the size and family stay
                // unchanged.
                Font font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.Font = font;
            }
        }

        private void pivotGridControl_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Only the row grand total is renamed; a column grand total keeps its default text.
            if (e.ValueType == PivotGridValueType.GrandTotal && !e.IsColumn)
            {
                e.DisplayText = "Masse totale déchets (t)";
            }
        }

        /// <summary>
        /// When the toggle is on, the pie chart is shown and the bar chart's table row is collapsed
        /// to height 0; when it is off, the reverse happens. The unit toggle and its labels appear
        /// only with the pie chart.
        /// </summary>
        private void ConfigureChartType()
        {
            if(this.toggleChartType.IsOn)
            {
                this.chartControlBar.Visible = false;
                this.chartControlPie.Visible = true;

                this.tlpChartControl.RowStyles[this.tlpChartControl.GetRow(this.chartControlBar)].Height = 0;
                this.tlpChartControl.RowStyles[this.tlpChartControl.GetRow(this.chartControlPie)].Height = 50;

                this.toggleChartUnit.Visible = true;
                this.lblTonne.Visible = true;
                this.lblPercent.Visible = true;
            }
            else
            {
                this.chartControlBar.Visible = true;
                this.chartControlPie.Visible = false;

                this.tlpChartControl.RowStyles[this.tlpChartControl.GetRow(this.chartControlBar)].Height = 50;
                this.tlpChartControl.RowStyles[this.tlpChartControl.GetRow(this.chartControlPie)].Height = 0;

                this.toggleChartUnit.Visible = false;
                this.lblTonne.Visible = false;
                this.lblPercent.Visible = false;
            }
        }

        private void ConfigurePieChartUnit()
        {
            foreach (Series series in this.chartControlPie.Series)
            {
                (series.Label as PieSeriesLabel).TextPattern = this.toggleChartUnit.IsOn ? "{A}: {VP:P}" : "{A}: {V:F2}t";
            }
        }

        #endregion

        /// <summary>
        /// Exports the grid to Excel and returns the path of the file produced. Hidden columns of
        /// the first band are shown during the export, and column headers can be replaced by field
        /// names.
        /// </summary>
        public string ExportExcel(bool va_I_OuvreFichier, bool va_I_ExportColumnFieldName = false)
        {
            // Affichage des groupes masqués
            GridBand ll_bdGroupe = this.bandedGridViewDonnees.Bands[0];
            List<BandedGridColumn> ll_LstColCaption = new List<BandedGridColumn>();
            // Only the columns that were hidden are recorded, so only they are hidden again at the
            // end.
            List<BandedGridColumn> ll_ColGroupCache = ll_bdGroupe.Columns.Where(c => !c.Visible).ToList();
            ll_ColGroupCache.ForEach(c => c.Visible = true);

            // Affichage des noms de colonnes plutôt que des captions
            if (va_I_ExportColumnFieldName)
            {
                // On écrase les groupes pour que l'entête soit trié par FieldName
                this.bandedGridViewDonnees.BeginUpdate();
                // The first band is removed and each of its columns gets a band of its own. The
                // band carries the original caption, kept in Tag, and the column header shows the
                // FieldName; for example, a column "Tonnage" bound to tonnage_x exports with
                // "Tonnage" above "tonnage_x".
                this.bandedGridViewDonnees.Bands.RemoveAt(0);
                this.bandedGridViewDonnees.EndUpdate();

                foreach (BandedGridColumn col in ll_bdGroupe.Columns)
                {
                    col.Tag = col.Caption;
                    col.Caption = col.FieldName;
                    ll_LstColCaption.Add(col);
                }

                // Recréer les bandings
                this.bandedGridViewDonnees.BeginUpdate();
                foreach (BandedGridColumn col in ll_LstColCaption)
                {
                    GridBand ll_NewBand = new GridBand()
                    {
                        Caption = col.Tag.ToString(),
                    };

                    ll_NewBand.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
                    ll_NewBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                    // Ajout de la colonne au nouveau groupe
                    ll_NewBand.Columns.Add(col);

                    this.bandedGridViewDonnees.Bands.Add(ll_NewBand);
                }
                this.bandedGridViewDonnees.EndUpdate();
            }

            string ll_sCodeSite = string.Empty;
            // The site code is the description of the row whose id matches the site, and it stays
            // empty unless exactly one row matches. For example, site "ABC", year 2024 and name
            // "Inv1" give "InvDechets_ABC_2024_Inv1".
            DataRow[] ll_rwLocalisation = Donnees.clsRequetesConfig.ChargerSites(-1).Select("id=" + this.vc_IdSite.ToString());
            if (ll_rwLocalisation.Length == 1)
            {
                ll_sCodeSite = ll_rwLocalisation[0]["description"].ToString();
            }

            string ll_sFichierName = "InvDechets_" + ll_sCodeSite + "_" + this.vc_Annee.ToString() + "_" + this.vc_Nom;
            string ll_sFilePath = OutilsIHM.ExportExcelGrille(this.grdDonnees, ll_sFichierName, Global.vg_RepTemp, va_I_OuvreFichier, DevExpress.Export.ExportType.DataAware, false);

            // Ré-écrasement des groupes avec les groupes initiaux afin de rétablir le Caption à l'initial
            if (va_I_ExportColumnFieldName)
            {
                // Clearing the bands removes the per-column bands. The original band is then
                // reinserted first and takes back its columns, in their earlier order, with their
                // captions restored from Tag.
                this.bandedGridViewDonnees.BeginUpdate();
                this.bandedGridViewDonnees.Bands.Clear();
                this.bandedGridViewDonnees.Bands.Insert(0, ll_bdGroupe);
                foreach (BandedGridColumn col in ll_LstColCaption)
                {
                    col.Caption = col.Tag.ToString();
                    ll_bdGroupe.Columns.Add(col);
                }
                this.bandedGridViewDonnees.EndUpdate();
            }
            
            // Hides again the columns that were hidden before the export, leaving the view as it
            // was.
            ll_ColGroupCache.ForEach(c => c.Visible = false);
            return ll_sFilePath;
        }
        private void chartControlBar_BoundDataChanged(object sender, EventArgs e)
        {

            // The bar chart's legend is hidden each time its bound data changes.
            this.chartControlBar.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

        }

        private void chartControlPie_BoundDataChanged(object sender, EventArgs e)
        {
            // The legend is hidden and the labels are placed outside the slices.
            this.chartControlPie.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

            foreach (Series series in this.chartControlPie.Series)
            {
                (series.Label as PieSeriesLabel).Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Outside;
            }

            // Reapplies the unit pattern so the series present after rebinding match the current
            // toggle position.
            ConfigurePieChartUnit();
        }
    }
}
