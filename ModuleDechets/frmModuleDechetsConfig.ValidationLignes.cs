/*
 * Validates rows edited in the DevExpress grids of the waste-module configuration form, and
 * handles the OK and copy-rule buttons. Each ValidateRow handler clears earlier column errors,
 * checks required cells for DBNull, sets e.Valid to false and attaches a localized message from
 * DictionnaireAppli. Some handlers also fill default flags and check for duplicate names against
 * the shared table vc_DataSet.DtSource. cmdOK_Click saves according to the active tab
 * vc_TabCourant, asks for confirmation when values or rows would be changed or removed, and ends
 * with a generic vc_DataSet.Enregistrer. Validators report exceptions through
 * OutilsIHM.TraiteException and rethrow them, while the OK handler's outer catch reports them
 * without rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using IHM_Communs;

using Communs;
using Donnees;
using Dictionnaire;

using DevExpress.XtraGrid;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmModuleDechetsConfig : Form
    {

        /// <summary>
        /// Requires site, activity unit and description on a spectrum row. The three checks are
        /// independent, so a row missing all three gets three column errors at once, and e.Valid
        /// stays false if any one of them fails.
        /// </summary>
        private void gridViewSpectresDIM_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Any exception is shown through OutilsIHM.TraiteException and then rethrown, so the
            // grid's validation call also receives it.
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Errors from a previous validation attempt are removed first, so a cell fixed
                // since the last try does not keep its error marker.
                view.ClearColumnErrors();

                DevExpress.XtraGrid.Columns.GridColumn colSite = view.Columns["id_site"];
                DevExpress.XtraGrid.Columns.GridColumn colUniteActivite = view.Columns["id_unite_activite"];
                DevExpress.XtraGrid.Columns.GridColumn colDescription = view.Columns["description"];

                // Only DBNull counts as missing here. A cell holding an empty string is not equal
                // to DBNull.Value, so an empty description passes this check.
                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colSite))
                {
                    e.Valid = false;
                    view.SetColumnError(colSite, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colUniteActivite))
                {
                    e.Valid = false;
                    view.SetColumnError(colUniteActivite, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colDescription))
                {
                    e.Valid = false;
                    view.SetColumnError(colDescription, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Uses the same pattern as spectrum validation, with two required columns: site and
        /// description.
        /// </summary>
        private void gridViewComposChimiques_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try 
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            
                view.ClearColumnErrors();

                DevExpress.XtraGrid.Columns.GridColumn colSite = view.Columns["id_site"];
                DevExpress.XtraGrid.Columns.GridColumn colDescription = view.Columns["description"];

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colSite))
                {
                    e.Valid = false;
                    view.SetColumnError(colSite, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colDescription))
                {
                    e.Valid = false;
                    view.SetColumnError(colDescription, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Validates a row of chemical composition detail, where element and mg_par_kg are both
        /// required. Both errors use the "Error_Name_empty" message key rather than
        /// "Error_Mandatory_Value".
        /// </summary>
        private void gridViewDetailCompoChimique_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try 
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            
                view.ClearColumnErrors();

                // The local names colSite and colDescription are bound here to the element and
                // mg_par_kg columns.
                DevExpress.XtraGrid.Columns.GridColumn colSite = view.Columns["element"];
                DevExpress.XtraGrid.Columns.GridColumn colDescription = view.Columns["mg_par_kg"];

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colSite))
                {
                    e.Valid = false;
                    view.SetColumnError(colSite, DictionnaireAppli.GetValeur("Error_Name_empty"));
                }

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colDescription))
                {
                    e.Valid = false;
                    view.SetColumnError(colDescription, DictionnaireAppli.GetValeur("Error_Name_empty"));
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }
        
        /// <summary>
        /// Typology rows use the shared check in ValidateRowBasicGrid: a description that is
        /// present and unique, plus defaults for the indisponible and hors_perimetre flags.
        /// </summary>
        private void gridViewTypologie_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ValidateRowBasicGrid(sender, e);
        }

        /// <summary>
        /// Filiere rows go through the same shared validator as typology rows.
        /// </summary>
        private void gridViewFilieres_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ValidateRowBasicGrid(sender, e);
        }

        /// <summary>
        /// Validates maturity and uncertainty rows. The maturite name must be non-empty and unique,
        /// and incertitude and hors_perimetre get defaults when left null.
        /// </summary>
        private void gridViewMaturiteIncertitude_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                view.ClearColumnErrors();
                DevExpress.XtraGrid.Columns.GridColumn colNom = view.Columns["maturite"];
                DevExpress.XtraGrid.Columns.GridColumn colCoefficient = view.Columns["incertitude"];
                DevExpress.XtraGrid.Columns.GridColumn colHorsPerimetre = view.Columns["hors_perimetre"];
                // A null value and a DBNull value both end up as an empty string here, because
                // DBNull.ToString returns an empty string and null falls through to the ??
                // operand. Both cases are then caught by the empty-name check below.
                string nom = view.GetRowCellValue(e.RowHandle, colNom)?.ToString() ?? string.Empty;
                // The defaults are written before the name checks, so they are stored even when
                // the row is rejected afterwards. The column null test lets this handler run on a
                // view that lacks the column. Example: a new row with only maturite "M1" typed
                // gets incertitude 0.0 and hors_perimetre false.
                if (colCoefficient != null && view.GetRowCellValue(e.RowHandle, colCoefficient) == System.DBNull.Value) view.SetRowCellValue(e.RowHandle, colCoefficient, 0.0d);
                if (colHorsPerimetre != null && view.GetRowCellValue(e.RowHandle, colHorsPerimetre) == System.DBNull.Value) view.SetRowCellValue(e.RowHandle, colHorsPerimetre, false);
                if (nom == string.Empty)
                {
                    e.Valid = false;
                    view.SetColumnError(colNom, DictionnaireAppli.GetValeur("Error_Name_empty"));
                }
                // The duplicate scan walks every row of vc_DataSet.DtSource. That table must carry
                // a maturite column, because each row is read by that name.
                foreach (System.Data.DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    // Deleted rows are skipped because reading the current values of a deleted
                    // DataRow throws. A deleted name also should not count as taken.
                    if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                    // The row under validation is excluded by reference through the DataRowView in
                    // e.Row. The comparison below uses plain string equality, so "Haute" and
                    // "haute" count as different names.
                    if (dr == (e.Row as DataRowView).Row) continue;

                    if (dr["maturite"].ToString() == nom)
                    {
                        e.Valid = false;
                        // The "@NAME" placeholder in the localized message is replaced by the
                        // duplicated name. The loop stops at the first match because one error is
                        // enough.
                        view.SetColumnError(
                            colNom,
                            DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", nom));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Validates the colour-code thresholds. Both thresholds are required, and seuil_rouge must
        /// not exceed seuil_orange.
        /// </summary>
        private void gridViewCodeCouleur_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                view.ClearColumnErrors();
                DevExpress.XtraGrid.Columns.GridColumn colSeuilOrange = view.Columns["seuil_orange"];
                DevExpress.XtraGrid.Columns.GridColumn colSeuilRouge = view.Columns["seuil_rouge"];
                // A missing value stays at 0, so the ordering test below still runs. Example:
                // orange missing and red 5 gives a mandatory error on orange and an ordering error
                // on red, since 5 > 0. Orange 10 and red 10 is valid, and orange 10 and red 12 is
                // flagged.
                Decimal seuilOrange = 0;
                if (view.GetRowCellValue(e.RowHandle, colSeuilOrange) == System.DBNull.Value)
                {
                    e.Valid = false;
                    view.SetColumnError(colSeuilOrange, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                else
                {
                    // This is an unboxing cast, so the cell must hold a decimal exactly.
                    seuilOrange = (decimal)view.GetRowCellValue(e.RowHandle, colSeuilOrange);
                }
                Decimal seuilRouge = 0;
                if (view.GetRowCellValue(e.RowHandle, colSeuilRouge) == System.DBNull.Value)
                {
                    e.Valid = false;
                    view.SetColumnError(colSeuilRouge, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                }
                else
                {
                    seuilRouge = (decimal)view.GetRowCellValue(e.RowHandle, colSeuilRouge);
                }
                if (seuilRouge > seuilOrange)
                {
                    e.Valid = false;
                    // This message is a literal string and is not read from DictionnaireAppli.
                    view.SetColumnError(colSeuilRouge, "La valeur de Y doit être inférieur ou égal à X");
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// For the outlet choice, nature and sub-nature are required. They are checked through a
        /// column list, so each missing column gets its own error.
        /// </summary>
        private void gridViewChoixExutoires_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                view.ClearColumnErrors();

                // Adding another required column only means adding one more entry to this list.
                List<DevExpress.XtraGrid.Columns.GridColumn> colList = new List<DevExpress.XtraGrid.Columns.GridColumn>();
                colList.Add(view.Columns["id_nature"]);
                colList.Add(view.Columns["id_sous_nature"]);

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in colList)
                {
                    if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, col))
                    {
                        e.Valid = false;
                        view.SetColumnError(col, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    }
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Uses the same list-based check with four required columns: typology, type, outlet and
        /// nature.
        /// </summary>
        private void gridviewOrientationFilierePourChroniques_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                view.ClearColumnErrors();

                List<DevExpress.XtraGrid.Columns.GridColumn> colList = new List<DevExpress.XtraGrid.Columns.GridColumn>();
                colList.Add(view.Columns["id_typologie"]);
                colList.Add(view.Columns["id_type"]);
                colList.Add(view.Columns["id_exutoire"]);
                colList.Add(view.Columns["id_nature"]);

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in colList)
                {
                    if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, col))
                    {
                        e.Valid = false;
                        view.SetColumnError(col, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    }
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }
        
        /// <summary>
        /// Validates packaging rules. The required ids are checked in an else-if chain, so only the
        /// first missing one among id_colis, id_filiere, id_idt and condition is flagged on each
        /// attempt. The content of the condition is checked separately afterwards.
        /// </summary>
        private void gridViewReglesConditionnement_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                view.ClearColumnErrors();

                DevExpress.XtraGrid.Columns.GridColumn colIDEmballage = view.Columns["id_colis"];
                DevExpress.XtraGrid.Columns.GridColumn colIDFiliere = view.Columns["id_filiere"];
                DevExpress.XtraGrid.Columns.GridColumn colIDIDT = view.Columns["id_idt"];
                DevExpress.XtraGrid.Columns.GridColumn colCondition = view.Columns["condition"];
                DevExpress.XtraGrid.Columns.GridColumn colDisplayCondition = view.Columns["display_condition"];
                DevExpress.XtraGrid.Columns.GridColumn colRegleDesactivee = view.Columns["regle_desactivee"];

                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colIDEmballage))
                {
                    view.SetColumnError(colIDEmballage, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    e.Valid = false;
                }
                else if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colIDFiliere))
                {
                    view.SetColumnError(colIDFiliere, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    e.Valid = false;
                }
                else if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colIDIDT))
                {
                    view.SetColumnError(colIDIDT, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    e.Valid = false;
                }
                else if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colCondition))
                {
                    view.SetColumnError(colCondition, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                    e.Valid = false;
                }

                // This block runs whatever the chain above found. When condition holds a value it
                // is still checked even if an earlier id was missing, so a row can carry two
                // errors.
                if (System.DBNull.Value != view.GetRowCellValue(e.RowHandle, colCondition))
                {
                    string condition = view.GetRowCellValue(e.RowHandle, colCondition).ToString();
                    // An empty string passes the DBNull test above and is caught here instead.
                    if (string.IsNullOrEmpty(condition))
                    {
                        view.SetColumnError(colCondition, DictionnaireAppli.GetValeur("Error_Mandatory_Value"));
                        e.Valid = false;
                    }
                    else if (!(condition.Contains("[id_typologie]") && condition.Contains("[id_nature]")))
                    {
                        view.SetColumnError(colDisplayCondition, "La condition doit à minima définir une contrainte sur la typologie et la nature.");
                        e.Valid = false;
                    }
                }

                // regle_desactivee defaults to false. This is done after the checks, so it also
                // applies to a row that has just been marked invalid.
                if (System.DBNull.Value == view.GetRowCellValue(e.RowHandle, colRegleDesactivee))
                {
                    view.SetRowCellValue(e.RowHandle, colRegleDesactivee, false);
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }

        }

        /// <summary>
        /// Shared validator for grids whose name column is description, used by the typology and
        /// filiere grids. It works like the maturity validator but reads description and defaults
        /// indisponible instead of incertitude.
        /// </summary>
        private void ValidateRowBasicGrid(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                view.ClearColumnErrors();
                DevExpress.XtraGrid.Columns.GridColumn colNom = view.Columns["description"];
                DevExpress.XtraGrid.Columns.GridColumn colIndisponible = view.Columns["indisponible"];
                DevExpress.XtraGrid.Columns.GridColumn colHorsPerimetre = view.Columns["hors_perimetre"];
                // A DBNull description becomes an empty string through ToString and is then caught
                // by the empty-name check.
                string nom = view.GetRowCellValue(e.RowHandle, colNom).ToString();
                // Missing flags are set to false before validation. The column null tests allow
                // grids that have neither flag column.
                if (colIndisponible != null && view.GetRowCellValue(e.RowHandle, colIndisponible) == System.DBNull.Value) view.SetRowCellValue(e.RowHandle, colIndisponible, false);
                if (colHorsPerimetre != null && view.GetRowCellValue(e.RowHandle, colHorsPerimetre) == System.DBNull.Value) view.SetRowCellValue(e.RowHandle, colHorsPerimetre, false);
                if (nom == string.Empty)
                {
                    e.Valid = false;
                    view.SetColumnError(colNom, DictionnaireAppli.GetValeur("Error_Name_empty"));
                }
                // Runs the same duplicate scan against vc_DataSet.DtSource, comparing the
                // description column of each live row other than the one being edited.
                foreach (System.Data.DataRow dr in vc_DataSet.DtSource.Rows)
                {
                    if (dr.RowState == System.Data.DataRowState.Deleted) continue;
                    if (dr == (e.Row as DataRowView).Row) continue;

                    if (dr["description"].ToString() == nom)
                    {
                        e.Valid = false;
                        view.SetColumnError(
                            colNom,
                            DictionnaireAppli.GetValeur("Duplicate_Name_Error").Replace("@NAME", nom));
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        /// <summary>
        /// Saves according to the active tab. Tab-specific steps run first: allowed column values,
        /// chemical composition detail, or packaging rules. A generic save of vc_DataSet follows
        /// when it has changes. _MAJPhysique stays true unless the default-rule checks fail. Each
        /// early return also skips the final "Save_Done" message.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool _MAJPhysique = true;
                //----------------------------------------
                // Onglet Colonnes
                //----------------------------------------
                if (vc_TabCourant == xtraTabPageColonnes)
                {
                    // The data source holds the allowed values of the column selected in the
                    // attribute panel.
                    DataTable myDataTableCourant = this.grdValeursPossibles.DataSource as DataTable;

                    // Cas de modification du paramétrage des données d'inventaires déchets
                    // => Il peut y avoir des inventaires déchets qui utilisent les valeurs paramétrées
                    if (myDataTableCourant != null)
                    {
                        DialogResult dialogResult = System.Windows.Forms.DialogResult.Yes;
                        // One confirmation covers all changes. The first modified or deleted row
                        // triggers the prompt and then the loop breaks. If rows were only added,
                        // dialogResult stays Yes and no prompt appears.
                        foreach (System.Data.DataRow row in myDataTableCourant.Rows)
                        {
                            if (row.RowState == System.Data.DataRowState.Modified || row.RowState == System.Data.DataRowState.Deleted)
                            {
                                dialogResult =
                                    MessageBox.Show(
                                        "Des valeurs autorisées pour cette colonne ont été modifiées ou supprimées. Les inventaires déchets qui référencent ces valeurs seront impactés.\n\nConfirmer l'enregistrement des modifications ?",
                                        "Enregistrement des modifications",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning);
                                break;
                            }
                        }

                        // When the user declines, only rows in the Deleted state are restored
                        // through RejectChanges. Modified rows keep their edits in the grid, and
                        // the handler returns without saving.
                        if (dialogResult != System.Windows.Forms.DialogResult.Yes)
                        {
                            // On remet les modifications de côté
                            foreach (System.Data.DataRow row in myDataTableCourant.Rows)
                            {
                                if (row.RowState == System.Data.DataRowState.Deleted)
                                {
                                    row.RejectChanges();
                                }
                            }

                            return;
                        }
                        // The save routine depends on the sub-page. pageColonnesID saves through
                        // clsRequetesChronique and pageColonnesIP through
                        // clsRequetesInventairesPhysiques, each keyed by the focused column's id.
                        // Nothing is saved for that column when its id is DBNull.
                        if (this.panelAttributs.SelectedPage == this.pageColonnesID)
                        {
                            if (this.gridViewColonnesID.GetFocusedDataRow()["id"] != DBNull.Value)
                            {
                                int myColonneID = (int)this.gridViewColonnesID.GetFocusedDataRow()["id"];
                                clsRequetesChronique.EnregistrerDataColonnesInventaireDechets(myColonneID, myDataTableCourant);
                            }
                        }
                        else if (this.panelAttributs.SelectedPage == this.pageColonnesIP)
                        {
                            if (this.gridViewColonnesIP.GetFocusedDataRow()["id"] != DBNull.Value)
                            {
                                int myColonneID = (int)this.gridViewColonnesIP.GetFocusedDataRow()["id"];
                                clsRequetesInventairesPhysiques.EnregistrerDataColonnesInventaireDIM(myColonneID, myDataTableCourant);
                            }
                        }
                    }
                }
                //----------------------------------------
                // Onglet Composition chimique
                //----------------------------------------
                if (vc_TabCourant == xtraTabPageComposChimiques)
                {
                    // The detail table is saved only when the focused composition has a stored id.
                    // A composition that has not been saved yet has no id to attach the details
                    // to.
                    if (this.gridViewComposChimiques.GetFocusedDataRow() != null && this.gridViewComposChimiques.GetFocusedDataRow()["id"] != DBNull.Value)
                    {
                        DataTable myDataTableCourant = this.grdDetailCompoChimique.DataSource as DataTable;

                        if (myDataTableCourant != null)
                        {
                            clsRequetesInventairesPhysiques.EnregistrerDetailCompoChimique((int)this.gridViewComposChimiques.GetFocusedDataRow()["id"], myDataTableCourant);
                        }
                    }
                }
                //----------------------------------------
                // Onglet Règles de conditionnement
                //----------------------------------------
                if (vc_TabCourant == xtraTabPageReglesConditionnement)
                {
                    if ((this.panelReglesConditionnement).SelectedPage == this.pageChroniquesDechets)
                    {
                        // VerifieControleObligatoireRegleDefaut decides whether saving may go on
                        // for the default-rule page.
                        _MAJPhysique = this.VerifieControleObligatoireRegleDefaut();

                        if (_MAJPhysique && vc_DataSet.DSet.HasChanges())
                        {
                            // Only changed rows of the "tempTable" table are checked. Any
                            // non-deleted change that lacks id_colis or id_idt blocks the whole
                            // save with one warning.
                            foreach (System.Data.DataRow dr in vc_DataSet.DSet.GetChanges().Tables["tempTable"].Rows)
                            {
                                if (dr.RowState != System.Data.DataRowState.Deleted)
                                {
                                    if (dr["id_colis"] == DBNull.Value || dr["id_idt"] == DBNull.Value)
                                    {
                                        MessageBox.Show("Les données obligatoires des lignes modifiées ne sont pas toutes renseignées", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        _MAJPhysique = false;
                                        break;
                                    }
                                }
                            }
                        }
                        
                        if (_MAJPhysique)
                        {
                            // The default rule row takes its packaging and IDT values from the two
                            // lookups. vc_TypeActionRegleDefaut chooses an update (2) or an insert
                            // (1). After an insert it is set to 2, so a later click updates the
                            // same rule instead of inserting another one.
                            vc_RowRegleDefaut["id_colis"] = this.lookUpEmballageDefaut.EditValue;
                            vc_RowRegleDefaut["id_idt"] = this.lookUpIDTDefaut.EditValue;
                            if (vc_TypeActionRegleDefaut == 2)
                            {
                                clsRequetesChronique.MAJRegleDefaut(vc_RowRegleDefaut);
                            }
                            else if (vc_TypeActionRegleDefaut == 1)
                            {
                                clsRequetesChronique.AjouteRegleDefaut(vc_RowRegleDefaut);
                                vc_TypeActionRegleDefaut = 2;
                            }
                        }
                        else
                             return; 
                    }
                    // The flow chart page is saved by its user control after the user confirms. If
                    // the user declines, the handler ends here.
                    if ((this.panelReglesConditionnement).SelectedPage == this.pageInventairesDechets)
                    {
                        DialogResult dr = MessageBox.Show("Confirmer l'enregistrement du logigramme actuel ?", "Enregistrement du logigramme", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            this.vc_ucLogigrammeDechet.EnregistrerLogigramme();
                        }
                        else
                            return;
                    }                        
                }
                // The ?. operator skips this block when vc_DataSet is null. The == true is needed
                // because the result is a nullable bool.
                if (_MAJPhysique && vc_DataSet?.DSet.HasChanges() == true)
                {
                    // Apart from the associations tab, deletions need an explicit confirmation
                    // before the generic save.
                    if (this.vc_TabCourant!= xtraTabPageAssoc) // on exclut l'onglet Associations car il est non concerné par les suppressions
                    {
                        // GetChanges returns null when nothing is deleted, hence the ?. operator.
                        // Only the first table of the returned set is counted.
                        DataSet deletedRows = vc_DataSet.DSet.GetChanges(DataRowState.Deleted);
                        if (deletedRows?.Tables[0].Rows.Count > 0)
                        {
                            DialogResult dr = MessageBox.Show("Certaines lignes sont sur le point d’être supprimées, mais contiennent peut-être des données encore référencées dans des inventaires déchets existants.\n\nConfirmer la suppression de ces lignes et l'enregistrement des modifications ?", "Enregistrement des modifications", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr != DialogResult.Yes)
                            {
                                // Declining restores the deleted rows of DtSource and returns
                                // without saving. Other pending changes remain in the dataset.
                                foreach (System.Data.DataRow row in vc_DataSet.DtSource.Rows)
                                {
                                    if (row.RowState == System.Data.DataRowState.Deleted)
                                    {
                                        row.RejectChanges();
                                    }
                                }
                                return;
                            }
                        }
                    }                                        
                    try
                    {
                        // vc_EnregistrementEnCours is true while Enregistrer and the grid refresh
                        // run.
                        vc_EnregistrementEnCours = true;
                        vc_DataSet.Enregistrer();
                        vc_GrilleCourante.Refresh();
                        vc_EnregistrementEnCours = false;
                    }
                    catch (Exception exc)
                    {
                        // The save error is reported with the localized "Save_Error" text and
                        // rethrown. The outer catch then reports it again and swallows it, so
                        // "Save_Done" is not shown.
                        OutilsIHM.TraiteException(exc, DictionnaireAppli.GetValeur("Save_Error"), true);
                        throw;
                    }
                    
                }

                // This is also reached when the dataset had no changes, so the message can appear
                // even though nothing was written.
                MessageBox.Show(DictionnaireAppli.GetValeur("Save_Done"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            catch (Exception exc)
            {
                // Anything thrown in the handler, including exceptions rethrown by the inner
                // catch, ends here after being reported. It is not rethrown.
                OutilsIHM.TraiteException(exc, "", true);
            }

        }

        /// <summary>
        /// Copies the focused packaging rule. Pending unsaved changes in DtSource block the copy
        /// and show a warning, so the copy always starts from a table with no pending changes.
        /// </summary>
        private void cmdCopyRule_Click(object sender, EventArgs e)
        {
            //Controle de l'enregistrement
            if (vc_DataSet.DtSource.GetChanges() != null)
            {
                MessageBox.Show("Des modifications sont en cours et n'ont pas été enregistrées.\r\nVeuillez enregistrer ces modifications avant de faire une copie de règle.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The focused row handle must differ from each of the listed values, and the focused
            // row must exist and have a stored id. Otherwise the click does nothing.
            if (this.gridViewReglesConditionnement.FocusedRowHandle != -2147483646 &&
                this.gridViewReglesConditionnement.FocusedRowHandle != -2147483647 &&
                this.gridViewReglesConditionnement.FocusedRowHandle != int.MinValue &&
                this.gridViewReglesConditionnement.FocusedRowHandle != -998887744 &&
                this.gridViewReglesConditionnement.FocusedRowHandle != -998887766 &&
                this.gridViewReglesConditionnement.FocusedRowHandle != -998887755 &&
                this.gridViewReglesConditionnement.GetFocusedDataRow() != null &&
                this.gridViewReglesConditionnement.GetFocusedDataRow()["id"] != DBNull.Value)
            {
                var id_regle_a_copier = this.gridViewReglesConditionnement.GetFocusedDataRow()["id"];

                // clsRequetesChronique.CopierRegle copies the rule from its id.
                // vc_DataSet.Enregistrer is then called before the confirmation message is shown.
                clsRequetesChronique.CopierRegle((int)id_regle_a_copier);
                
                vc_DataSet.Enregistrer();

                MessageBox.Show("Règle copiée.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }


}
