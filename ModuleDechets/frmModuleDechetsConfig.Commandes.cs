/*
 * Event handlers for the waste-module configuration form, reacting to grid, navigator and button
 * events. They copy selected conditioning rules to another site and fill the possible-values grid
 * for the focused column. They block editing or deleting of reserved rows, keep nature and
 * sub-nature cells in step, import DIM spectra and create decayed copies of them, and reload
 * detail grids when a master row gets focus. The handlers share form fields: vc_LockEvents stops a
 * cell change from re-entering its own handler, vc_EnregistrementEnCours makes the focus handlers
 * leave detail grids untouched while it is set, and vc_CurrentConditionRowHandle carries the row
 * picked by a double-click into MajCondition. Several handlers pass exceptions to
 * OutilsIHM.TraiteException and then either rethrow or mark the event handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Communs;
using Donnees;
using Dictionnaire;

using IHM_Communs;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPivotGrid.Localization;

using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlTypes;
using System.Transactions;

namespace ModuleDechets
{
    public partial class frmModuleDechetsConfig : Form
    {
        /// <summary>
        /// Copies each selected rule to a destination site that the user picks in a dialog. Pending
        /// changes in vc_DataSet.DtSource stop the command with a warning before anything is
        /// copied, and the copy itself is done rule by rule through
        /// clsRequetesChronique.TransfertRegle using each row's id.
        /// </summary>
        private void cmdTransfertRules_Click(object sender, EventArgs e)
        {
            //On vérifie qu'il n'y a pas de modif en cours
            if (vc_DataSet.DtSource.GetChanges() != null)
            {
                System.Windows.Forms.MessageBox.Show(
                    string.Format("Des modifications sont en cours et n'ont pas été enregistrées.\r\n" +
                    "Veuillez enregistrer ces modifications avant d'effectuer des copies de règle."),
                    string.Empty, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // With no selected row the command does nothing and shows no message.
            if (gridViewReglesConditionnement.GetSelectedRows().Length > 0)
            {
                // This empty site item is handed to the selection dialog, and its Id is read once
                // the dialog closes with OK, so an Id of 0 or less means no destination was
                // chosen.
                DataItemSite vl_CurrentSite = new DataItemSite();

                // Without a site list nothing can be offered, so the command returns silently.
                if (cboSite.Properties.DataSource == null)
                    return;

                DataTable vl_DtSites = null;
                // Candidates are every site except the selected one, built by a Select filter on
                // the id column: with sites 1, 2 and 3 and site 2 selected, sites 1 and 3 remain.
                // CopyToDataTable throws on an empty array, so the zero-row case is handled
                // separately with an error message.
                DataRow[] vl_Rows = (cboSite.Properties.DataSource as DataTable).Select("id <> " + vc_IdSiteSelectionne.ToString());
                if (vl_Rows.Length > 0)
                    vl_DtSites = vl_Rows.CopyToDataTable();
                else
                {
                    System.Windows.Forms.MessageBox.Show(
                        string.Format("Pas de site candidat pour la copie."),
                        string.Empty, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                SelectSiteDestination vl_SelectSite = new SelectSiteDestination(vl_CurrentSite, vl_DtSites);

                // The selection control is hosted in an XtraDialog; only OK continues, and Cancel
                // leaves without copying anything.
                if (DevExpress.XtraEditors.XtraDialog.Show(vl_SelectSite, "Site", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    int vl_IdSite = vl_CurrentSite.Id;

                    if (vl_IdSite > 0)
                    {
                        // The selected handles are read again here, after the dialog has closed.
                        int[] vl_TabRowHandles = gridViewReglesConditionnement.GetSelectedRows();
                        foreach (int vl_RowHandle in vl_TabRowHandles)
                        {
                            // Skips the grid's special handles (auto-filter row, new-item row,
                            // invalid handle and three further negative values), rows with no
                            // DataRow, and rows whose id is still DBNull, because TransfertRegle
                            // needs an integer id.
                            if ((vl_RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) &&
                                (vl_RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle) &&
                                (vl_RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) &&
                                (vl_RowHandle != -998887744) &&
                                (vl_RowHandle != -998887766) &&
                                (vl_RowHandle != -998887755) &&
                                (gridViewReglesConditionnement.GetDataRow(vl_RowHandle) != null) &&
                                (gridViewReglesConditionnement.GetDataRow(vl_RowHandle)["id"] != System.DBNull.Value))
                            {
                                clsRequetesChronique.TransfertRegle((int)gridViewReglesConditionnement.GetDataRow(vl_RowHandle)["id"], vl_IdSite);
                            }
                        }
                        // This message is shown once after the loop, whether or not any row passed
                        // the filter.
                        System.Windows.Forms.MessageBox.Show(
                            string.Format("Règle(s) copiée(s)."),
                            string.Empty, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Reached when the dialog returned OK but the site item still has an Id of
                        // 0 or less.
                        System.Windows.Forms.MessageBox.Show(
                            string.Format("Le site est obligatoire."),
                            string.Empty, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Switching the attribute page reloads it through UpdateCurrentTabPage, the same refresh
        /// that runs after a spectrum is created further down.
        /// </summary>
        private void panelAttributs_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            UpdateCurrentTabPage();
        }

        /// <summary>
        /// Shared by the column grids: fills grdValeursPossibles with the possible values of the
        /// focused column. The calculee, table_dediee and champ_libre flags are only read when the
        /// sender is gridViewColonnesID; for any other grid they count as false.
        /// </summary>
        private void gridViewColonnes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // The focused row must be a data row (handle 0 or more) with an id and a format;
                // when this test fails, the possible-values grid keeps its previous source and
                // enabled state.
                if (e.FocusedRowHandle >= 0 && 
                    vl_GridView.GetRowCellValue(e.FocusedRowHandle, "id") != System.DBNull.Value && 
                    vl_GridView.GetRowCellValue(e.FocusedRowHandle, "format_donnees") != null)
                {
                    int vl_IdCol = (int)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "id");
                    int vl_FormatCol = (int)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "format_donnees");

                    // These casts need boolean cells; a DBNull in any of the three would throw and
                    // reach the catch below.
                    bool vl_Calculee = vl_GridView == gridViewColonnesID ? (bool)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "calculee") : false;
                    bool vl_TableDediee = vl_GridView == gridViewColonnesID ? (bool)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "table_dediee") : false;
                    bool vl_bChampLibre = vl_GridView == gridViewColonnesID ? (bool)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "champ_libre") : false;

                    System.Data.DataTable vl_dtValeursPossibles = null;
                    // A value list exists only for columns with format_donnees 0 and none of the
                    // three flags set. For example, a calculated column, or one with format 1,
                    // leaves vl_dtValeursPossibles null, which clears and disables the grid.
                    if (!vl_Calculee && !vl_TableDediee && !vl_bChampLibre && vl_FormatCol == 0)
                    {
                        // The loader depends on the page: ChargerDataColonnesInventaireDechets for
                        // pageColonnesID, ChargerDataColonnesInventaireDIM for pageColonnesIP; on
                        // any other page the table stays null.
                        if (panelAttributs.SelectedPage == pageColonnesID)
                        {
                            vl_dtValeursPossibles = clsRequetesChronique.ChargerDataColonnesInventaireDechets(vl_IdCol);
                        }
                        else if (panelAttributs.SelectedPage == pageColonnesIP)
                        {
                            vl_dtValeursPossibles = clsRequetesInventairesPhysiques.ChargerDataColonnesInventaireDIM(vl_IdCol);
                        }
                    }
                    grdValeursPossibles.DataSource = vl_dtValeursPossibles;
                    // The grid can only be edited while it has a value list.
                    grdValeursPossibles.Enabled = vl_dtValeursPossibles != null;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so it still reaches whatever
                // raised the event.
                OutilsIHM.TraiteException(ex);
                throw;
            }
        }

        /// <summary>
        /// On pageColonnesID, cancels editing of reserved value rows: for column id 14 the values
        /// whose data id is 0 or 1, for column ids 18 and 30 the value whose data id is 0. For
        /// example, column 18 with colIdColData 0 cancels the editor, while colIdColData 2 allows
        /// it. gridViewValeursPossibles_RowDeleting repeats the same table, so the two must change
        /// together.
        /// </summary>
        private void gridViewValeursPossibles_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (panelAttributs.SelectedPage == pageColonnesID)
            {
                // The column id comes from the focused row of gridViewColonnesID, not from the
                // sender; a value that is not an int leaves editing allowed.
                object vl_IdCol = gridViewColonnesID.GetRowCellValue(gridViewColonnesID.FocusedRowHandle, "id");

                if (vl_IdCol is int)
                {
                    int vl_IdTypeColonne = (int)vl_IdCol;

                    DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (vl_GridView != null)
                    {
                        // The data id must also be an int, so a row whose colIdColData cell is
                        // still empty can be edited under any column.
                        if (vl_IdTypeColonne == 14 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);
                            if (vl_IdData == 0 || vl_IdData == 1)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (vl_IdTypeColonne == 18 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);

                            if (vl_IdData == 0)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (vl_IdTypeColonne == 30 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);
                            if (vl_IdData == 0)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same reserved-row table as the editor check above, this time to deletion, so
        /// a reserved value can neither be changed nor removed from pageColonnesID.
        /// </summary>
        private void gridViewValeursPossibles_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            if (panelAttributs.SelectedPage == pageColonnesID)
            {
                object vl_IdCol = gridViewColonnesID.GetRowCellValue(gridViewColonnesID.FocusedRowHandle, "id");

                if (vl_IdCol is int)
                {
                    int vl_IdTypeColonne = (int)vl_IdCol;

                    DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (vl_GridView != null)
                    {
                        if (vl_IdTypeColonne == 14 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);
                            if (vl_IdData == 0 || vl_IdData == 1)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (vl_IdTypeColonne == 18 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);
                            if (vl_IdData == 0)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (vl_IdTypeColonne == 30 && vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData) is int)
                        {
                            int vl_IdData = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, colIdColData);
                            if (vl_IdData == 0)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
                // The message appears only when one of the rules has set Cancel; on other pages,
                // or for other rows, deletion goes ahead silently.
                if (e.Cancel)
                {
                    System.Windows.Forms.MessageBox.Show(
                            string.Format("Cette donnée ne peut pas être supprimée, car elle est susceptible d'être utilisée par l'interface WasteApp."),
                            string.Empty, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                }
            }
        }



        /// <summary>
        /// Keeps nature and sub-nature in step in the association grid. SetRowCellValue raises
        /// CellValueChanged again, so without vc_LockEvents choosing a sub-nature would set the
        /// nature, and that nature change would then clear the sub-nature that was just chosen.
        /// </summary>
        private void gridViewAssocWasteApp_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if(vc_LockEvents)
            {
                return;
            }
            try
            {
                vc_LockEvents = true;
                // A new nature empties the sub-nature cell, since a sub-nature is tied to one
                // nature through its id_nature.
                if (e.Column == bandedColNature)
                {
                    gridViewAssocWasteApp.SetRowCellValue(e.RowHandle, bandedColSousNature, System.DBNull.Value);
                }
                if(e.Column == bandedColSousNature)
                {
                    if(e.Value is int)
                    {
                        int vl_IdSousNature = (int)e.Value;
                        // Looks the chosen sub-nature up in vc_dtSousNatures: if sub-nature 7 has
                        // id_nature 3, nature becomes 3. Zero matches, or more than one, leave the
                        // nature as it was.
                        DataRow[] vl_RowsSousNature = vc_dtSousNatures.Select("id=" + vl_IdSousNature.ToString());

                        if(vl_RowsSousNature.Length == 1)
                        {
                            gridViewAssocWasteApp.SetRowCellValue(e.RowHandle, bandedColNature, vl_RowsSousNature[0]["id_nature"]);
                        }
                    }
                }
            }
            catch (Exception)
            {
               
            }
            finally
            {
                // The flag is released in finally, so an exception in the body cannot leave every
                // later change ignored.
                vc_LockEvents = false;
            }
        }

        /// <summary>
        /// Clamps negative entries to zero: a value that parses as a double below 0, such as -2.5,
        /// is replaced by 0, while text that does not parse is left as typed.
        /// </summary>
        private void gridViewMaturiteIncertitude_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            double vl_Value = 0;
            if (double.TryParse(e.Value.ToString(), out vl_Value))
            {
                if (vl_Value < 0)
                {
                    gridViewMaturiteIncertitude.SetRowCellValue(e.RowHandle, e.Column, 0);
                }
            }
        }

        private void cmdImportExcel_Click(object sender, EventArgs e)
        {
            // ImporterSpectreDIM returns isotope values; an empty result ends the command without
            // a message.
            var vl_DictValeurs = clsUtilsInventairePhysique.ImporterSpectreDIM();
            if (vl_DictValeurs.Count > 0)
            {
                string vl_NomSpectre = DevExpress.XtraEditors.XtraInputBox.Show(string.Empty, "Nom du spectre", string.Empty);
                // An empty or null name creates nothing.
                if (!string.IsNullOrEmpty(vl_NomSpectre))
                {
                    // Called with -1 and 0 as the first two arguments and the current time;
                    // cmdCalculerDecroissance_Click calls the same method with a site, an activity
                    // unit and a chosen date in those places.
                    clsRequetesInventairesPhysiques.CreerSpectreDIM(-1, 0, vl_NomSpectre, DateTime.Now, vl_DictValeurs);
                    // Reloads the current page so the new spectrum appears.
                    UpdateCurrentTabPage();
                }
            }
        }

        /// <summary>
        /// Creates a new spectrum holding the focused spectrum's activities decayed to a date the
        /// user picks. The source's site, unit, description and composition date come from
        /// reloading every spectrum with ChargerSpectresDIM(-1) and filtering on its id; anything
        /// other than exactly one match ends the command without a message.
        /// </summary>
        private void cmdCalculerDecroissance_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewSpectresDIM.FocusedRowHandle >= 0)
                {
                    // The id cell is cast directly, so a DBNull id throws and reaches the catch.
                    int vl_IdSpectre = (int)gridViewSpectresDIM.GetRowCellValue(gridViewSpectresDIM.FocusedRowHandle, "id");

                    DataRow[] vl_TabSpectres = clsRequetesInventairesPhysiques.ChargerSpectresDIM(-1).Select("id=" + vl_IdSpectre.ToString());

                    if (vl_TabSpectres.Length == 1)
                    {
                        DataTable vl_dtDetailSpectre = clsRequetesInventairesPhysiques.ChargerDetailSpectreDIM(vl_IdSpectre);

                        int vl_IdSite = (int)vl_TabSpectres[0]["id_site"];
                        int vl_IdUA = (int)vl_TabSpectres[0]["id_unite_activite"];
                        string vl_Description = vl_TabSpectres[0]["description"].ToString();
                        DateTime vl_DateCompo = (DateTime)vl_TabSpectres[0]["date_compo"];

                        var vl_DateEdit = new DevExpress.XtraEditors.DateEdit();
                        // The editor does not accept dates before the composition date, so decay
                        // is only computed forward from it.
                        vl_DateEdit.Properties.MinValue = vl_DateCompo;

                        if (DevExpress.XtraEditors.XtraDialog.Show(vl_DateEdit, "Calcul à date", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            DateTime vl_DateCalcul = vl_DateEdit.DateTime;

                            DataTable vl_dtIsotopes = clsRequetesChantier.ChargerIsotopes();
                            DataTable vl_dtPeriodes = clsRequetesInventairesPhysiques.ChargerPeriodesRadioactives();

                            SpectreUtils vl_SpectreUtils = new SpectreUtils();

                            // CalculerDecroissance reports failure through its return value, which
                            // leads to the error message; on success vl_dtDetailSpectreResult
                            // holds the recalculated rows.
                            if (vl_SpectreUtils.CalculerDecroissance(vl_dtDetailSpectre, out DataTable vl_dtDetailSpectreResult,
                                vl_DateCompo, vl_DateCalcul, vl_dtIsotopes, vl_dtPeriodes))
                            {
                                Dictionary<int, double> vl_DictisotopesActivite = new Dictionary<int, double>();
                                // Turns each result row into an isotope-to-activity entry;
                                // Dictionary.Add throws if an isotope id appears twice, which the
                                // catch reports and rethrows.
                                foreach (DataRow vl_Row in vl_dtDetailSpectreResult.Rows)
                                {
                                    vl_DictisotopesActivite.Add((int)vl_Row["id_isotope"], Convert.ToDouble(vl_Row["activite"]));
                                }

                                // The new spectrum keeps the source's site, unit and description
                                // but carries the chosen date; this code does not modify the
                                // source spectrum.
                                clsRequetesInventairesPhysiques.CreerSpectreDIM(vl_IdSite, vl_IdUA, vl_Description, vl_DateCalcul, vl_DictisotopesActivite);
                                UpdateCurrentTabPage();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(
                                    string.Format("Erreur sur le calcul de décroissance"),
                                    string.Empty, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                throw;
            }
        }

        private void cmdExportExcelDetailSpectre_Click(object sender, EventArgs e)
        {
            // Exports the detail spectrum grid in WYSIWYG mode to Global.vg_RepTemp, with
            // "expDetailSpectre" as the name argument.
            OutilsIHM.ExportExcelGrille(
                grdDetailSpectresDIM,
                "expDetailSpectre",
                Communs.Global.vg_RepTemp,
                true,
                DevExpress.Export.ExportType.WYSIWYG,
                true);
        }

        /// <summary>
        /// Shows the detail of the focused spectrum, or empties the detail grid when the handle is
        /// negative (no row, or a group or new-item row). While vc_EnregistrementEnCours is set the
        /// detail grid is left as it is.
        /// </summary>
        private void gridViewSpectresDIM_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (vc_EnregistrementEnCours)
                {
                    return;
                }

                DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.FocusedRowHandle >= 0)
                {
                    // The detail is fetched from the database on every focus change, not taken
                    // from cached data.
                    DataTable vl_Table = clsRequetesInventairesPhysiques.ChargerDetailSpectreDIM((int)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "id"));
                    grdDetailSpectresDIM.DataSource = vl_Table;
                }
                else
                {
                    grdDetailSpectresDIM.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same pattern for chemical compositions; a row without an id counts as no row and clears
        /// the detail grid through the -1 path.
        /// </summary>
        private void gridViewComposChimiques_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (vc_EnregistrementEnCours)
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.FocusedRowHandle >= 0 && vl_GridView.GetRowCellValue(e.FocusedRowHandle, "id") != System.DBNull.Value)
                {
                    ReloadGridViewDetailCompoChimique((int)vl_GridView.GetRowCellValue(e.FocusedRowHandle, "id"));
                }
                else
                {
                    ReloadGridViewDetailCompoChimique(-1);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                throw;
            }
        }

        /// <summary>
        /// After a deletion the detail grid is cleared and locked, since the detail it showed may
        /// belong to the removed composition.
        /// </summary>
        private void gridViewComposChimiques_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            ReloadGridViewDetailCompoChimique(-1);
        }

        /// <summary>
        /// Any id of 0 or more loads the detail and makes it editable; a negative id clears it and
        /// makes it read-only. Editable and ReadOnly are always set as a pair so they never
        /// disagree.
        /// </summary>
        private void ReloadGridViewDetailCompoChimique(int va_I_IdCompoChimique)
        {
            if (va_I_IdCompoChimique >= 0)
            {
                DataTable vl_dtDetailCompo = clsRequetesInventairesPhysiques.ChargerDetailCompoChimique(va_I_IdCompoChimique);
                grdDetailCompoChimique.DataSource = vl_dtDetailCompo;
                gridViewDetailCompoChimique.OptionsBehavior.Editable = true;
                gridViewDetailCompoChimique.OptionsBehavior.ReadOnly = false;
            }
            else
            {
                grdDetailCompoChimique.DataSource = null;
                gridViewDetailCompoChimique.OptionsBehavior.Editable = false;
                gridViewDetailCompoChimique.OptionsBehavior.ReadOnly = true;
            }
        }

        /// <summary>
        /// Refuses the navigator's Remove on a typology row whose id is 5 or lower, showing a
        /// translated message. Setting e.Handled stops the navigator from deleting: id 3 is
        /// refused, id 6 is removed normally. An exception also marks the event handled, so a
        /// failed check never goes on to delete.
        /// </summary>
        private void grdTypologie_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                if ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove) &&
                    (gridViewTypologie.GetFocusedDataRow() != null) &&
                    (gridViewTypologie.GetFocusedDataRow()["id"] != System.DBNull.Value) &&
                    ((int)gridViewTypologie.GetFocusedDataRow()["id"] <= 5))
                {
                    System.Windows.Forms.MessageBox.Show(
                                            DictionnaireAppli.GetValeur("Error_Line_not_modifiable"),
                                            string.Empty,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirrors the delete rule for editing: rows with an id of 5 or lower cannot be edited, and
        /// rows whose id is not an int, such as a new row, stay editable.
        /// </summary>
        private void gridViewTypologie_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if ((vl_GridView != null))
            {
                if (vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, "id") is int vl_TypeRowID)
                {
                    int vl_TmpOrg = (int)vl_GridView.GetRowCellValue(vl_GridView.FocusedRowHandle, "id");
                    e.Cancel = vl_TmpOrg <= 5 ? true : false; ;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before a Remove; answering No marks the event handled so nothing
        /// is deleted. The &amp;&amp; chain means the question is only asked for Remove with a
        /// focused row.
        /// </summary>
        private void grdChoixExutoires_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                if ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove) &&
                    (gridViewChoixExutoires.GetFocusedDataRow() != null) &&
                    (System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Confirm_Delete_Record"),
                                                          string.Empty,
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question) == DialogResult.No))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                e.Handled = true;
            }
        }

        /// <summary>
        /// When id_sous_nature is set on a data row, writes the matching id_nature into the same
        /// row. The sub-nature table is reloaded from the database on every such change, and a
        /// value with no single match leaves id_nature untouched.
        /// </summary>
        private void gridViewChoixExutoires_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (e.Column.FieldName == "id_sous_nature" && e.Value != System.DBNull.Value)
                {
                    DataTable vol_DTSousNatures = clsRequetesChronique.ChargerSousNatures();
                    DataRow[] vl_RowsSousNature = vol_DTSousNatures.Select("id=" + ((e.Value)?.ToString()));

                    if (vl_RowsSousNature.Length == 1)
                    {
                        vl_GridView.SetRowCellValue(e.RowHandle, "id_nature", vl_RowsSousNature[0]["id_nature"]);
                    }
                }
            }
        }

        /// <summary>
        /// Shows cmdChangeRulesActivity only when more than one rule is selected and all share the
        /// same regle_desactivee state, with DBNull counted as false. One active and one
        /// deactivated rule hide the button; three active rules show it.
        /// </summary>
        private void gridViewReglesConditionnement_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (gridViewReglesConditionnement.GetSelectedRows().Length > 1)
                {
                    int[] vl_TabSelectedRows = gridViewReglesConditionnement.GetSelectedRows();
                    int vl_I = 0;
                    bool vl_EtatsHomogenes = true;
                    bool vl_DernierEtat = false;

                    foreach (int vl_Row in vl_TabSelectedRows)
                    {
                        if ((vl_Row != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) &&
                                (vl_Row != DevExpress.XtraGrid.GridControl.NewItemRowHandle) &&
                                (vl_Row != DevExpress.XtraGrid.GridControl.InvalidRowHandle) &&
                                (vl_Row != -998887744) &&
                                (vl_Row != -998887766) &&
                                (vl_Row != -998887755))
                        {
                            // vl_I counts every handle, skipped ones included, so the reference
                            // state is taken only from the first handle in the array; if that
                            // handle is skipped the reference stays false.
                            if (vl_I == 0)
                            {
                                if (gridViewReglesConditionnement.GetDataRow(vl_Row) != null)
                                {
                                    vl_DernierEtat = gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] != System.DBNull.Value ? (bool)gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] : false;
                                }
                            }
                            else
                            {
                                if (gridViewReglesConditionnement.GetDataRow(vl_Row) != null)
                                {
                                    if (vl_DernierEtat != (gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] != System.DBNull.Value ? (bool)gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] : false))
                                    {
                                        vl_EtatsHomogenes = false;
                                    }
                                }
                            }
                        }
                        vl_I++;
                    }
                    cmdChangeRulesActivity.Visible = vl_EtatsHomogenes;
                }
                else
                {
                    cmdChangeRulesActivity.Visible = false;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// A double-click on a display_condition cell opens the filter editor of vc_FenetreFiltre,
        /// preloaded with the row's stored condition. The row handle is kept in
        /// vc_CurrentConditionRowHandle so that MajCondition can later write the result back to
        /// that row.
        /// </summary>
        private void gridViewReglesConditionnement_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vl_GridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            Point pt = vl_GridView.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vl_Hit = vl_GridView.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).Location);

            if (vl_Hit.InRowCell)
            {
                if (vl_Hit.RowHandle >= 0 || vl_Hit.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                {
                    if (vl_Hit.Column.FieldName == "display_condition")
                    {
                        vc_CurrentConditionRowHandle = vl_Hit.RowHandle;

                        // The null-conditional yields null when the handle has no DataRow, such as
                        // the new-item row; a DBNull condition becomes an empty string. Both cases
                        // clear the filter instead of loading one.
                        string vl_Filtre = gridViewReglesConditionnement.GetDataRow(vl_Hit.RowHandle)?["condition"].ToString();

                        if (!string.IsNullOrEmpty(vl_Filtre))
                        {
                            vc_FenetreFiltre.GetGridView().ActiveFilterString = vl_Filtre;
                        }
                        else
                        {
                            vc_FenetreFiltre.GetGridView().ClearColumnsFilter();
                        }

                        // The editor opens on the rules grid's id_typologie column.
                        vc_FenetreFiltre.GetGridView().ShowFilterEditor(gridViewReglesConditionnement.Columns["id_typologie"]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a new filter expression and its display text into the row chosen by the last
        /// double-click. It relies on gridViewReglesConditionnement_DoubleClick having set
        /// vc_CurrentConditionRowHandle first; otherwise it writes to whatever handle that field
        /// held before.
        /// </summary>
        public void MajCondition(string va_I_NouveauFiltre, string va_I_DisplayFilterText)
        {
            gridViewReglesConditionnement.SetRowCellValue(vc_CurrentConditionRowHandle, gridViewReglesConditionnement.Columns["condition"], va_I_NouveauFiltre);
            gridViewReglesConditionnement.SetRowCellValue(vc_CurrentConditionRowHandle, gridViewReglesConditionnement.Columns["display_condition"], va_I_DisplayFilterText);
        }

        /// <summary>
        /// Same confirmation rule as the outlets grid: answering No to the Remove question marks
        /// the event handled and keeps the rule.
        /// </summary>
        private void grdRegles_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                if ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove) &&
                    (gridViewReglesConditionnement.GetFocusedDataRow() != null) &&
                    (System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Confirm_Delete_Record"),
                                                          string.Empty,
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question) == DialogResult.No))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                e.Handled = true;
            }
        }

        private void cmdExportExcelPivotGrid_Click(object sender, EventArgs e)
        {
            // Exports whichever grid vc_GrilleCourante refers to at the time of the click.
            OutilsIHM.ExportExcelGrille(
                vc_GrilleCourante,
                "expDataWC",
                Communs.Global.vg_RepTemp,
                true,
                DevExpress.Export.ExportType.WYSIWYG,
                true);
        }

        /// <summary>
        /// Flips regle_desactivee on every selected rule, with a DBNull value becoming true, and
        /// only when at least two rules are selected. The button is visible only when all selected
        /// states match, so all rules flip the same way: three active rules become deactivated.
        /// </summary>
        private void cmdChangeRulesActivity_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewReglesConditionnement.GetSelectedRows().Length > 1)
                {
                    int[] vl_TabSelectedRows = gridViewReglesConditionnement.GetSelectedRows();

                    foreach (int vl_Row in vl_TabSelectedRows)
                    {
                        if ((vl_Row != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) &&
                            (vl_Row != DevExpress.XtraGrid.GridControl.NewItemRowHandle) &&
                            (vl_Row != DevExpress.XtraGrid.GridControl.InvalidRowHandle) &&
                            (vl_Row != -998887744) &&
                            (vl_Row != -998887766) &&
                            (vl_Row != -998887755) &&
                            (gridViewReglesConditionnement.GetDataRow(vl_Row) != null))
                        {
                            // The value is written straight into the DataRow between BeginEdit and
                            // EndEdit, so it becomes a pending change of the bound table rather
                            // than going through the grid editor.
                            gridViewReglesConditionnement.GetDataRow(vl_Row).BeginEdit();
                            gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] = gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] != System.DBNull.Value ? !(bool)gridViewReglesConditionnement.GetDataRow(vl_Row)["regle_desactivee"] : true;
                            gridViewReglesConditionnement.GetDataRow(vl_Row).EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// Releases the designer's component container, when there is one, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
