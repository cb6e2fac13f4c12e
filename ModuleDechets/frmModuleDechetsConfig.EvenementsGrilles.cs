/*
 * Handles grid events for the waste-module configuration form. It colours cells, validates edited
 * rows, batch-writes selected cells and filters sub-nature dropdowns. Cell styling and the
 * duplicate checks read the shared vc_DataSet.DtSource, and styling also compares it with
 * DtSourceOrigine; vc_EnregistrementEnCours stops styling while a save is running. Validation
 * handlers clear old errors, set column errors and mark e.Valid false, while the invalid-row and
 * invalid-value handlers stop DevExpress from showing its own message. The sub-nature dropdowns
 * rely on call order: QueryPopUp narrows a shared DataView to the row's nature, Closed restores
 * it, and changing id_nature clears id_sous_nature so the pair stays consistent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Donnees;
using DevExpress.XtraBars.Docking2010;

namespace ModuleDechets
{
    public partial class frmModuleDechetsConfig : Form
    {
        #region Evenements GridViews

        /// <summary>
        /// Styles a cell in two passes. A selected cell first takes the focused-row colour, then a
        /// changed cell is given the modified-row colour. Because the second assignment comes
        /// later, a selected cell that is also modified shows the modified colour.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Ignorer les événements pendant l'enregistrement
            if (vc_EnregistrementEnCours)
                return;
            // A sender that is not a GridView leaves gridView null; the selection check tests for
            // it and GetRow below uses ?., so such a call only reaches the row lookup with a null
            // row.
            GridView gridView = sender as GridView;
            if (gridView != null && gridView.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = gridView.Appearance.FocusedRow.BackColor;
            }

            // DevExpress uses negative handles for non-data rows such as group rows and the
            // new-item row, so those rows are never compared.
            if (e.RowHandle >= 0)
            {
                DataRow drSource;
                DataRowView rowView = gridView?.GetRow(e.RowHandle) as DataRowView;
                // The position found in DtSource is also used to index DtSourceOrigine, so both
                // tables must keep their rows in the same order. A row missing from DtSource gives
                // -1 and is rejected by the range check that follows.
                int nLigne = vc_DataSet.DtSource.Rows.IndexOf(rowView?.Row);
                // Deleted rows cannot have their current values read, and unbound grid columns
                // have no field in DtSource, so both cases are skipped.
                if (nLigne >= 0 && nLigne < vc_DataSet.DtSource.Rows.Count && vc_DataSet.DtSource.Rows[nLigne].RowState != DataRowState.Deleted && vc_DataSet.DtSource.Columns.Contains(e.Column.FieldName))
                {
                    drSource = vc_DataSet.DtSource.Rows[nLigne];

                    // Added rows have no original counterpart and are always highlighted. For
                    // other rows the boxed values are compared with Equals: if the original
                    // description at index 3 is "A" and the user types "B", the comparison is
                    // false and the cell is coloured.
                    if (drSource.RowState == DataRowState.Added || !drSource[e.Column.FieldName].Equals(vc_DataSet.DtSourceOrigine.Rows[nLigne][e.Column.FieldName]))
                    {
                        e.Appearance.BackColor = IHM_Communs.OutilsIHM._CouleurLigneModifiee;
                    }
                }
            }
        }

        /// <summary>
        /// Setting NoAction stops the grid's default error dialog for a rejected row; the user sees
        /// the column errors set by the ValidateRow handlers instead.
        /// </summary>
        private void gridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Same as above, for a value rejected by a cell editor: no dialog is shown.
        /// </summary>
        private void gridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        #endregion

        /// <summary>
        /// Mettre à jour les cellules sélectionnées
        /// </summary>
        /// <param name="gridview"></param>
        /// <param name="value"></param>
        private void SetSelectedCellsValues(GridView gridview, object value)
        {
            // Writes value into every row that has a selected cell. Errors are logged and not
            // rethrown, so rows written before a failure keep their new value.
            try
            {
                // BeginDataUpdate batches the writes, and the finally block always ends the
                // update, even after an exception, so the grid does not stay in update mode.
                gridview.BeginDataUpdate();
                GridCell[] cells = gridview.GetSelectedCells();
                foreach (GridCell cell in cells)
                {
                    int rowHandle = cell.RowHandle;
                    // The target is the focused column, not the cell's own column. Every selected
                    // row is written in that column, and a row with several selected cells is
                    // written once per cell.
                    GridColumn column = gridview.FocusedColumn;
                    gridview.SetRowCellValue(rowHandle, column, value);
                }
            }
            catch (Exception ex)
            {
                Traces.vg_log.Error(ex);
            }
            finally
            {
                gridview.EndDataUpdate();
            }
        }

        /// <summary>
        /// Cancels any change that would collapse the navigation pane; every other state change is
        /// allowed.
        /// </summary>
        private void panel_StateChanging(object sender, DevExpress.XtraBars.Navigation.StateChangingEventArgs e)
        {
            if (e.State == DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
                e.Cancel = true;
            else
                e.Cancel = false;
        }

        #region  gridView des paramètres exutoires

        #region gridViewColonnes

        /// <summary>
        /// Validates a row of the column-parameters grid. Null checkboxes are first set to false,
        /// the format and the description are required, and the description must not already be
        /// used by another live row of DtSource.
        /// </summary>
        private void gridViewColonnes_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                // Errors from an earlier attempt on this row are cleared first, so only the errors
                // found in this pass are shown.
                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnNom = gridView.Columns["description"];
                GridColumn columnFormatDonnee = gridView.Columns["format_donnees"];
                GridColumn columnGererNC = gridView.Columns["nc_possible"];
                GridColumn columnCheckBase = gridView.Columns["check_in_bdd"];
                GridColumn columnTableDediee = gridView.Columns["table_dediee"];
                GridColumn columnCritique = gridView.Columns["critical"];


                // remplacer les valeurs nulles des bool par false
                if (gridView.GetRowCellValue(e.RowHandle, columnGererNC) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnGererNC, false);

                // These defaults are written before any check fails, so an invalid row still has
                // its null flags replaced by false.
                if (gridView.GetRowCellValue(e.RowHandle, columnCheckBase) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnCheckBase, false);

                if (gridView.GetRowCellValue(e.RowHandle, columnTableDediee) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnTableDediee, false);

                if (gridView.GetRowCellValue(e.RowHandle, columnCritique) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnCritique, false);


                // Vérifier et effacer les erreurs existantes
                String sValeurNom = gridView.GetRowCellValue(e.RowHandle, columnNom).ToString();

                // DBNull.ToString() returns an empty string, so the name read just above is ""
                // when the description is null, and the empty-name check below catches that case.
                if (gridView.GetRowCellValue(e.RowHandle, columnFormatDonnee) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnFormatDonnee, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                // Errors add up rather than stopping at the first one. Because the duplicate check
                // below can set another error on the same column, its message replaces this one
                // when another row also has an empty description.
                if (sValeurNom == string.Empty)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnNom, Dictionnaire.DictionnaireAppli.GetValeur("Error_Name_empty"));
                }

                // The comparison is exact and case-sensitive. The current row is excluded by
                // reference and deleted rows are skipped. For example, "Paper" clashes with
                // another live "Paper", but not with "paper".
                foreach (DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted &&
                        dr != ((DataRowView)e.Row).Row &&
                        dr["description"].ToString() == sValeurNom)
                    {
                        e.Valid = false;
                        gridView.SetColumnError(columnNom, Dictionnaire.DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", sValeurNom));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported to the user through the shared helper and then
                // rethrown to the grid.
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewAssoc_Sites

        /// <summary>
        /// Validates a site association: code_dim and id_site are both required. Both checks always
        /// run, so both errors can show at once.
        /// </summary>
        private void gridViewAssocSites_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnCode = gridView.Columns["code_dim"];
                GridColumn columnSite = gridView.Columns["id_site"];

                // Vérifier et effacer les erreurs existantes
                if (gridView.GetRowCellValue(e.RowHandle, columnCode) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnCode, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (gridView.GetRowCellValue(e.RowHandle, columnSite) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnSite, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewAssocLocaux

        /// <summary>
        /// Validates a premises association: code_dim and id_local are both required, and each
        /// missing one is flagged separately.
        /// </summary>
        private void gridViewAssocLocaux_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnCode = gridView.Columns["code_dim"];
                GridColumn columnLocal = gridView.Columns["id_local"];

                // Vérifier et effacer les erreurs existantes
                if (gridView.GetRowCellValue(e.RowHandle, columnCode) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnCode, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (gridView.GetRowCellValue(e.RowHandle, columnLocal) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnLocal, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }


            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewAssocExutoires

        /// <summary>
        /// Validates an outlet association: code_exutoire and id_exutoire are both required, and
        /// each missing one is flagged separately.
        /// </summary>
        private void gridViewAssocExutoires_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnCode = gridView.Columns["code_exutoire"];
                GridColumn columnExutoire = gridView.Columns["id_exutoire"];

                // Vérifier et effacer les erreurs existantes
                if (gridView.GetRowCellValue(e.RowHandle, columnCode) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnCode, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (gridView.GetRowCellValue(e.RowHandle, columnExutoire) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnExutoire, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }


            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewAssocWasteApp

        /// <summary>
        /// Validates a WasteApp association. id_exutoire is required, and at least one of libelle
        /// and code must be filled: libelle "X" with a null code passes.
        /// </summary>
        private void gridViewAssocWasteApp_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnExutoire = gridView.Columns["id_exutoire"];
                GridColumn columnLibelle = gridView.Columns["libelle"];
                GridColumn columnCode = gridView.Columns["code"];

                // Vérifier et effacer les erreurs existantes
                if (gridView.GetRowCellValue(e.RowHandle, columnExutoire) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnExutoire, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                // Only when both are null is the row rejected, and the error is then shown on both
                // columns so the user can fill either one.
                if (gridView.GetRowCellValue(e.RowHandle, columnLibelle) == DBNull.Value && gridView.GetRowCellValue(e.RowHandle, columnCode) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnLibelle, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    gridView.SetColumnError(columnCode, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewNatures

        /// <summary>
        /// Natures rows use the shared ValidateRowBasicGrid checks instead of rules of their own.
        /// </summary>
        private void gridViewNatures_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ValidateRowBasicGrid(sender, e);
        }

        #endregion

        #region gridViewSousNatures

        /// <summary>
        /// Validates a sub-nature row. The nature and the density are required, indisponible
        /// defaults to false, and the description must be non-empty and unique.
        /// </summary>
        private void gridViewSousNatures_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnDesc = gridView.Columns["description"];
                GridColumn columnNature = gridView.Columns["id_nature"];
                GridColumn columnDensite = gridView.Columns["densite"];
                GridColumn columnIndispo = gridView.Columns["indisponible"];

                // Vérifier et effacer les erreurs existantes
                String sValeurNom = gridView.GetRowCellValue(e.RowHandle, columnDesc).ToString();

                if (gridView.GetRowCellValue(e.RowHandle, columnNature) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnNature, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (gridView.GetRowCellValue(e.RowHandle, columnDensite) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnDensite, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }


                if (gridView.GetRowCellValue(e.RowHandle, columnIndispo) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnIndispo, false);

                if (sValeurNom == string.Empty)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnDesc, Dictionnaire.DictionnaireAppli.GetValeur("Error_Name_empty"));
                }

                // Uniqueness is checked against every live row of DtSource, whatever its nature,
                // so two sub-natures of different natures cannot share a description.
                foreach (DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted &&
                        dr != ((DataRowView)e.Row).Row &&
                        dr["description"].ToString() == sValeurNom)
                    {
                        e.Valid = false;
                        gridView.SetColumnError(columnDesc, Dictionnaire.DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", sValeurNom));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        #endregion

        #region gridViewMacroNatures

        /// <summary>
        /// Validates a macro-nature row. The three identifiers are required, and the (macro nature,
        /// nature, sub-nature) combination must not exist in another live row.
        /// </summary>
        private void gridViewMacroNatures_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnMacroNature = gridView.Columns["id_macro_nature"];
                GridColumn columnNature = gridView.Columns["id_nature"];
                GridColumn columnSousNature = gridView.Columns["id_sous_nature"];
                GridColumn columnIndispo = gridView.Columns["indisponible"];
                // -1 marks a missing identifier. A row missing one is already invalid, so the -1
                // only feeds the combination check below.
                Int32 nNature = -1;
                Int32 nSousNature = -1;
                Int32 nMacroNature = -1;

                // Vérifier et effacer les erreurs existantes

                if (gridView.GetRowCellValue(e.RowHandle, columnNature) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnNature, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                else
                    nNature = (Int32)gridView.GetRowCellValue(e.RowHandle, columnNature);

                if (gridView.GetRowCellValue(e.RowHandle, columnSousNature) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnSousNature, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                else
                    nSousNature = (Int32)gridView.GetRowCellValue(e.RowHandle, columnSousNature);

                if (gridView.GetRowCellValue(e.RowHandle, columnMacroNature) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnMacroNature, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                else
                    nMacroNature = (Int32)gridView.GetRowCellValue(e.RowHandle, columnMacroNature);

                if (gridView.GetRowCellValue(e.RowHandle, columnIndispo) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnIndispo, false);

                // The three casts expect every live row of DtSource to hold Int32 values in these
                // columns. For example, (2, 5, 9) in this row and (2, 5, 9) in another row puts
                // the error on the macro-nature column.
                foreach (DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted &&
                        dr != ((DataRowView)e.Row).Row &&
                        (Int32)dr["id_macro_nature"] == nMacroNature &&
                        (Int32)dr["id_nature"] == nNature && (Int32)dr["id_sous_nature"] == nSousNature)
                    {
                        e.Valid = false;
                        gridView.SetColumnError(columnMacroNature, "Cette combinaison est déjà définie.");
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Mise à jour du filtre de la liste déroulante des sous-natures dans l'onglet Macro natures
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repoLookUpEditMacNatSousNatures_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Before the dropdown opens, narrows the shared sub-nature view to the nature of the
            // focused row. Nature 4 gives "[id_nature] = 4"; a null nature gives -1, which matches
            // no sub-nature unless one has id_nature -1. If there is no current row, the filter is
            // left unchanged.
            if (vc_dvSousNatureRepoMacNatSousNatures != null)
            {
                if (IHM_Communs.OutilsIHM.GetCurrentDataRow(gridViewMacroNatures) != null)

                {
                    Int32 nIdNature = ((DataRow)(gridViewMacroNatures.GetFocusedDataRow()))["id_nature"] != DBNull.Value ? (Int32)((DataRow)(gridViewMacroNatures.GetFocusedDataRow()))["id_nature"] : -1;
                    vc_dvSousNatureRepoMacNatSousNatures.RowFilter = "[id_nature] = " + nIdNature.ToString();
                }
            }
        }

        /// <summary>
        /// Retrait du filtre de la liste déroulante des sous-natures dans l'onglet Macro natures
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repoLookUpEditMacNatSousNatures_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // "1=1" is always true, so the full list is restored once the popup closes and the
            // narrowing lasts only while the dropdown is open.
            if (vc_dvSousNatureRepoMacNatSousNatures != null)
            {
                vc_dvSousNatureRepoMacNatSousNatures.RowFilter = "1=1";
            }
        }

        /// <summary>
        /// The clear is written to the focused row, so it assumes the edited row is the focused
        /// one. Writing id_sous_nature raises this event again, but that field name does not match,
        /// so the handler does not loop.
        /// </summary>
        private void gridViewMacroNatures_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "id_nature")
            {
                // Lors du changement de nature, on annule le choix de sous-nature en cours afin d'éviter un problème d'intégrité
                gridViewMacroNatures.SetRowCellValue(gridViewMacroNatures.FocusedRowHandle, gridViewMacroNatures.Columns["id_sous_nature"], null);
            }
        }

        #endregion

        #region gridViewMateriaux

        /// <summary>
        /// Validates a material row. The nature is required, indisponible defaults to false, and
        /// the description must be non-empty and unique across all live rows of DtSource.
        /// </summary>
        private void gridViewMateriaux_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                gridView.ClearColumnErrors();
                // Récupérer les colonnes nécessaires
                GridColumn columnDesc = gridView.Columns["description"];
                GridColumn columnNature = gridView.Columns["id_nature"];
                GridColumn columnIndispo = gridView.Columns["indisponible"];

                // Vérifier et effacer les erreurs existantes
                String sValeurNom = gridView.GetRowCellValue(e.RowHandle, columnDesc).ToString();

                if (gridView.GetRowCellValue(e.RowHandle, columnNature) == DBNull.Value)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnNature, Dictionnaire.DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (gridView.GetRowCellValue(e.RowHandle, columnIndispo) == DBNull.Value)
                    gridView.SetRowCellValue(e.RowHandle, columnIndispo, false);

                if (sValeurNom == string.Empty)
                {
                    // Valeur vide interdite
                    e.Valid = false;
                    gridView.SetColumnError(columnDesc, Dictionnaire.DictionnaireAppli.GetValeur("Error_Name_empty"));
                }

                foreach (DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted &&
                        dr != ((DataRowView)e.Row).Row &&
                        dr["description"].ToString() == sValeurNom)
                    {
                        e.Valid = false;
                        gridView.SetColumnError(columnDesc, Dictionnaire.DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", sValeurNom));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Mise à jour du filtre de la liste déroulante des sous-natures dans l'onglet Sous types de déchets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repoLookUpEditSousNatureMateriaux_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same filtering as the macro-nature dropdown, applied to the materials grid and its
            // own view: the sub-natures are limited to the focused row's nature, or to -1 when
            // that nature is null.
            if (vc_dvSousNatureRepoSousNatureMateriaux != null)
            {
                if (IHM_Communs.OutilsIHM.GetCurrentDataRow(gridViewMateriaux) != null)

                {
                    Int32 nIdNature = ((DataRow)(gridViewMateriaux.GetFocusedDataRow()))["id_nature"] != DBNull.Value ? (Int32)((DataRow)(gridViewMateriaux.GetFocusedDataRow()))["id_nature"] : -1;

                    vc_dvSousNatureRepoSousNatureMateriaux.RowFilter = "[id_nature] = " + nIdNature.ToString();
                }
            }
        }

        /// <summary>
        /// Retrait du filtre de la liste déroulante des sous-natures dans l'onglet Sous types de déchets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repoLookUpEditSousNatureMateriaux_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Restores the full sub-nature list for the materials dropdown when it closes.
            if (vc_dvSousNatureRepoSousNatureMateriaux != null)
            {
                vc_dvSousNatureRepoSousNatureMateriaux.RowFilter = "1=1";
            }
        }

        /// <summary>
        /// Clears the material's sub-nature when its nature changes, so a sub-nature from the
        /// previous nature cannot stay selected; writing id_sous_nature does not match the test, so
        /// it does not run again.
        /// </summary>
        private void gridViewMateriaux_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "id_nature")
            {
                // Lors du changement de nature, on annule le choix de sous-nature en cours afin d'éviter un problème d'intégrité
                gridViewMateriaux.SetRowCellValue(gridViewMateriaux.FocusedRowHandle, gridViewMateriaux.Columns["id_sous_nature"], null);
            }
        }

        #endregion


        #endregion



    }
}
