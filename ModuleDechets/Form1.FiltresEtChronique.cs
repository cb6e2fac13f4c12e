/*
 * Filters the work sheet of the waste chronicle workbook by anomaly type, reruns the processing
 * chain when a cell changes in an IDT occupation sheet, and saves the chronicle status, exporting
 * a JSON snapshot when that status is 3. An edit goes from spreadsheetIDT_CellValueChanged into
 * LanceRecalculSurEvac. That method puts the edited row in the vc_dtInfoEvacModifiee field, then
 * calls TraiteDispatch, TraiteOngletChronique and InitPivotGrid in that order. GenereJson reads
 * the Dispatch sheet, the occupation dictionaries and the work sheet of the shared vc_Workbook.
 * Its result therefore reflects whatever those currently hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
#pragma warning disable IDE0005
using System.Windows.Forms;
using Communs;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using Donnees;
using Dictionnaire;
using IHM_Communs;
using log4net;
using ModuleDechets.ucChroniques;
using DevExpress.XtraBars;

namespace ModuleDechets
{
    public partial class Form1 : Form
    {
        #region Filtres

        /// <summary>
        /// filtre les données de la feuille Travail de la spreadsheet selon le type choisi (0 -> tout / 1 -> Colis / 2 -> Nombre de Colis / 3 -> IDT / 4 -> Exutoires)
        /// </summary>
        private void TraiteFiltreDonneesTravail(int vf_Type)
        {
            // lastRow is the row count of the data range and serves as the last row index. The
            // loops below visit indices from vc_IndiceLigneAttribut + 1 up to lastRow inclusive,
            // which covers every row below the attribute row.
            var lastRow = vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].GetDataRange().RowCount;
            // Each filter starts from a fully visible sheet. Rows hidden by an earlier filter are
            // shown again here, and this is all that case 0 needs.
            vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows.Unhide(vc_IndiceLigneAttribut, lastRow + 1);
            // Cases 1 to 4 follow one pattern, each with its own list of row indices built
            // elsewhere. An empty list means no anomaly of that kind: the user is told, and all
            // data rows are hidden.
            switch (vf_Type)
            {
                case 0:
                    //affiche tout les enregistrements

                    break;
                case 1:
                    //Colis
                    if (vc_lstNumLigneEcartColis.Count == 0)
                    {
                        MessageBox.Show("Aucun écart de ce type détecté.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Hides everything from the first data row to one past lastRow. An empty
                        // result then shows only the rows up to vc_IndiceLigneAttribut instead of
                        // the unfiltered data.
                        vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows.Hide(vc_IndiceLigneAttribut + 1, lastRow + 1);
                    }
                    else
                    {
                        //masque les lignes ne correspondant pas à l'anomalie recherchée
                        for (int i = vc_IndiceLigneAttribut + 1; i < lastRow + 1; i++)
                        {
                            // List entries are compared directly with the zero-based index used by
                            // Rows[i]. Example: with attribute row 3, lastRow 10 and list {5, 7},
                            // rows 4, 6, 8, 9 and 10 are hidden, and rows 5 and 7 stay visible.
                            if(!vc_lstNumLigneEcartColis.Contains(i))
                            {
                                // Rows are hidden one at a time, so the cost grows with the number
                                // of data rows times the size of the list searched by Contains.
                                vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows[i].Visible = false;
                            }
                        }
                    }
                    break;
                // Same steps as the Colis case, driven by the list of rows with a package-count
                // discrepancy.
                case 2:
                    //Nombre de Colis
                    if (vc_lstNumLigneEcartNombreColis.Count == 0)
                    {
                        MessageBox.Show("Aucun écart de ce type détecté.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows.Hide(vc_IndiceLigneAttribut + 1, lastRow + 1);
                    }
                    else
                    {
                        //masque les lignes ne correspondant pas à l'anomalie recherchée
                        for (int i = vc_IndiceLigneAttribut + 1; i < lastRow + 1; i++)
                        {
                            if (!vc_lstNumLigneEcartNombreColis.Contains(i))
                            {
                                vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows[i].Visible = false;
                            }
                        }
                    }
                    break;
                // Same steps, driven by the list of rows with an IDT discrepancy.
                case 3:
                    //IDT
                    if (vc_lstNumLigneEcartIDT.Count == 0)
                    {
                        MessageBox.Show("Aucun écart de ce type détecté.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows.Hide(vc_IndiceLigneAttribut + 1, lastRow + 1);
                    }
                    else
                    {
                        //masque les lignes ne correspondant pas à l'anomalie recherchée
                        for (int i = vc_IndiceLigneAttribut + 1; i < lastRow + 1; i++)
                        {
                            if (!vc_lstNumLigneEcartIDT.Contains(i))
                            {
                                vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows[i].Visible = false;
                            }
                        }
                    }
                    break;
                // Same steps, driven by the list of rows with an exutoire discrepancy, held in
                // vc_lstNumLigneEcartExutorie.
                case 4:
                    //Exutoires
                    if (vc_lstNumLigneEcartExutorie.Count == 0)
                    {
                        MessageBox.Show("Aucun écart de ce type détecté.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows.Hide(vc_IndiceLigneAttribut + 1, lastRow + 1);
                    }
                    else
                    {
                        //masque les lignes ne correspondant pas à l'anomalie recherchée
                        for (int i = vc_IndiceLigneAttribut + 1; i < lastRow + 1; i++)
                        {
                            if (!vc_lstNumLigneEcartExutorie.Contains(i))
                            {
                                vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Rows[i].Visible = false;
                            }
                        }
                    }
                    break;
                // Any other value leaves all rows visible, as case 0 does, because the unhide
                // above has already run.
                default:
                    break;
            }



            // Scrolls the view back to the top after rows were hidden or shown.
            vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].ScrollToRow(1);
        }


        #endregion

        #region Spread events

        /// <summary>
        /// Handles any cell edit in an IDT occupation sheet. The sheet name is mapped to its IDT id
        /// and the recalculation runs. The sheet is then passed to LockOngletIDT and the unlock
        /// button is made visible.
        /// </summary>
        private void spreadsheetIDT_CellValueChanged(object sender, SpreadsheetCellEventArgs e)
        {
            try
            {
                string va_NomWorksheetIDT = e.SheetName;
                // The worksheet name is the lookup key here; GetIdIDTByName resolves it before the
                // recalculation starts.
                int va_IdIDT = GetIdIDTByName(va_NomWorksheetIDT);

                LanceRecalculSurEvac(va_IdIDT, va_NomWorksheetIDT, e.Cell, e.Worksheet);
                LockOngletIDT(e.Worksheet);
                cmdUnlockIDT.Visible = true;

            }
            catch (System.Exception exc)
            {
                // An exception from the lookup or the lock stops the remaining steps and goes to
                // OutilsIHM.TraiteException. Errors inside LanceRecalculSurEvac are handled in
                // that method and never reach this catch.
                OutilsIHM.TraiteException(exc);
            }
        }

        /// <summary>
        /// Met à jour les 3 onglets (Travail, Chronique, Occupation) en se basant sur la dernière action détectée dans l'onglet d'occupation IDT
        /// </summary>
        /// <param name="va_I_IdIDT"></param>
        /// <param name="va_I_NomIDT"></param>
        /// <param name="va_I_CellModifiee"></param>
        /// <param name="va_I_WorkSheetIDT"></param>
        private void LanceRecalculSurEvac(int va_I_IdIDT
                                                        , string va_I_NomIDT
                                                        , Cell va_I_CellModifiee
                                                        , DevExpress.Spreadsheet.Worksheet va_I_WorkSheetIDT)
        {
            try
            {

                // The sheet name and A1 address are captured now. After the chain finishes, the
                // sheet is found again by this name in the occupation control so the edited cell
                // can be highlighted.
                var NomOnglet = va_I_WorkSheetIDT.Name;
                var adresseCellule = va_I_CellModifiee.GetReferenceA1();
                // RowIndex and ColumnIndex are zero-based, hence the + 1 when building the A1
                // address of column B below.
                var numeroLigne = va_I_CellModifiee.RowIndex;
                var numeroColonne = va_I_CellModifiee.ColumnIndex;

                //Charge les cellules modifiées dans un datatable temporaire
                vc_dtInfoEvacModifiee = new DataTable();
                // The table holds a single row: the IDT name, the package type, and one integer
                // column per cell from column C up to the edited column.
                vc_dtInfoEvacModifiee.Columns.Add("IDT", typeof(string));
                vc_dtInfoEvacModifiee.Columns.Add("Type_colis", typeof(string));

                DataRow Row = vc_dtInfoEvacModifiee.NewRow();
                Row["IDT"] = va_I_NomIDT;
                // The package type always comes from column B of the edited row, whichever column
                // was edited.
                Row["Type_colis"] = va_I_WorkSheetIDT.Cells["B" + (numeroLigne + 1)].Value.TextValue;

                // Columns are named "0", "1" and so on. Offset i - 1 from column B is column index
                // i. Example: an edit in column E (index 4) gives i = 2, 3, 4, filling columns
                // "0", "1", "2" from C, D, E. An edit in column A or B adds no numeric column.
                for (int i = 2; i <= numeroColonne; i++)
                {
                    vc_dtInfoEvacModifiee.Columns.Add((i - 2).ToString(), typeof(int));
                    Row[(i - 2).ToString()] = va_I_WorkSheetIDT.Cells["B" + (numeroLigne + 1)].Offset(0, i - 1).Value.NumericValue;
                }
                vc_dtInfoEvacModifiee.Rows.Add(Row);

                //Lance simulation des dispatch
                Reinit(vc_Workbook);

                // The wait form is opened only when it is not already visible. The same check is
                // repeated before each stage so the form is shown again if it was closed in
                // between.
                if (!vc_SplashScreen.IsSplashFormVisible)
                {
                    vc_SplashScreen.ShowWaitForm();
                }
                vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
                vc_SplashScreen.SetWaitFormDescription("Application des règles d'affectation...");

                // TraiteDispatch gets a fresh error table and the workbook just reset by Reinit.
                // The edited row stays in the vc_dtInfoEvacModifiee field for the whole call.
                var dt = clsUtilsCommunsChroniquesInventaires.InitDataTableInfoErreur();
                var res = TraiteDispatch(vc_Workbook, dt, true);
                // Only a true result clears the edited-row table and moves on to the chronicle and
                // pivot stages. On false the field keeps its row and no further stage runs.
                if (res)
                {
                    vc_dtInfoEvacModifiee = null;

                    //Met à jour les formules sur l'onglet Chroniques
                    if (!vc_SplashScreen.IsSplashFormVisible)
                    {
                        vc_SplashScreen.ShowWaitForm();
                    }
                    vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
                    vc_SplashScreen.SetWaitFormDescription("Mise à jour Chronique...");

                    // The stages run strictly in the order dispatch, chronicle, pivot tables, each
                    // with its own wait-form description.
                    TraiteOngletChronique(vc_Workbook);

                    if (!vc_SplashScreen.IsSplashFormVisible)
                    {
                        vc_SplashScreen.ShowWaitForm();
                    }
                    vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
                    vc_SplashScreen.SetWaitFormDescription("Initialisation Tableaux croisés dynamiques...");
                    //Charge les pivotTables de l'onglet Occupation
                    InitPivotGrid(vc_Workbook);
                    // Activates the sheet the user edited, found by its saved name, then colours
                    // the edited cell orange-red to mark the last change.
                    _ucOccupationIDTTableau.SpreadsheetIDT.Document.Worksheets.ActiveWorksheet = _ucOccupationIDTTableau.SpreadsheetIDT.Document.Worksheets[NomOnglet];

                    _ucOccupationIDTTableau.SpreadsheetIDT.Document.Worksheets.ActiveWorksheet.Cells[adresseCellule].FillColor = Color.OrangeRed;
                }

               
            }
            catch (System.Exception exc)
            {
                OutilsIHM.TraiteException(exc);
            }
            finally
            {
                // The wait form is closed on every exit, including after an exception or a failed
                // dispatch.
                if (vc_SplashScreen.IsSplashFormVisible) vc_SplashScreen.CloseWaitForm();
            }
        }

        /// <summary>
        /// Unlocks the active sheet of the occupation spreadsheet, hides the button and records the
        /// unlocked state in vc_IsOngletIDTUnlock. Nothing happens if the document is null. The
        /// cast uses as, so a sheet that is not a worksheet reaches UnlockOngletIDT as null.
        /// </summary>
        private void cmdUnlockIDT_Click(object sender, EventArgs e)
        {
            if(_ucOccupationIDTTableau.SpreadsheetIDT.Document != null)
            {
                UnlockOngletIDT(_ucOccupationIDTTableau.SpreadsheetIDT.Document.Sheets.ActiveSheet as DevExpress.Spreadsheet.Worksheet);
                cmdUnlockIDT.Visible = false;
                vc_IsOngletIDTUnlock = true;
            }
        }

        #endregion

        #region Chronique
        /// <summary>
        /// Enregistre le statut de la chronique. Le statut "terminé" génère les archives pour le portail.
        /// </summary>
        private void DefinirChroniqueStatut()
        {
            try
            {

                // The status is saved first. The export below runs only afterwards, and only for
                // status 3.
                clsRequetesChronique.DefinirChroniqueStatut(vc_IdEtudeReload, vc_IdStatut);

                //Si on est à l'état terminé, archive la chronique selon le format JSON
                if (vc_IdStatut == 3)
                {
                    // GenereJson returns null when any step of the export throws. In that case
                    // nothing is stored, while the status saved above is kept.
                    var data = GenereJson(vc_IdEtudeReload, vc_Annee);
                    //Enregistre la chronique au format json dans la BDD
                    if(data != null)
                    {
                        clsRequetesChronique.EnregistreReferencePourHistorisation(1, vc_IdEtudeReload, data);
                    }
                }
            }
            catch (System.Exception exc)
            {
                OutilsIHM.TraiteException(exc);
            }
        }

        /// <summary>
        /// Builds the export object for a chronicle and returns it as indented UTF-8 JSON bytes, or
        /// null after reporting any exception through OutilsIHM.TraiteException. It reads, in
        /// order: the Dispatch sheet, the chronicle and site records, the IDT occupation
        /// dictionaries refreshed by ReinitDataOccupationIDT, and the work sheet converted by
        /// ConvertWorksheetTravailToDataTable.
        /// </summary>
        private byte[] GenereJson(int va_I_IdChronique, int va_I_Annee)
        {
            try
            {
                int pf_IdEtude = va_I_IdChronique;
                int pf_Annee = va_I_Annee;

                //Extrait les données de la chronique en les formatant selon le modèle
                var usedRangeDispatch = vc_Workbook.Worksheets["Dispatch"].GetUsedRange().GetReferenceA1();
                var sheetDispatch = vc_Workbook.Worksheets["Dispatch"];

                var rangeDispatch = sheetDispatch.GetUsedRange();
                var lastDispatchRow = rangeDispatch.RowCount;
                var lastDispatchCol = rangeDispatch.ColumnCount;

                // Dispatch columns are located by header text rather than fixed positions: exact
                // whole-cell, case-insensitive matches among the values of row 0.
                SearchOptions opt = new SearchOptions();
                opt.MatchCase = false;
                opt.MatchEntireCellContents = true;
                opt.SearchBy = DevExpress.Spreadsheet.SearchBy.Rows;
                opt.SearchIn = DevExpress.Spreadsheet.SearchIn.Values;

                var resultsNumeroRegle = sheetDispatch.Rows[0].Search(CHAMPS_NUMERO_REGLES, opt);
                var resultsEmballages = sheetDispatch.Rows[0].Search(CHAMPS_CALCULES_COLIS, opt);
                var resultsNombres = sheetDispatch.Rows[0].Search(CHAMPS_CALCULES_NB_COLIS_DISPATCH, opt);
                var resultsIDTAssignes = sheetDispatch.Rows[0].Search(CHAMPS_CALCULES_IDT, opt);
                var resultsExtto = sheetDispatch.Rows[0].Search(WasteCol.exutoire, opt);
                var resultsMoisProd = sheetDispatch.Rows[0].Search(CHAMPS_CALCULES_MOIS_PROD, opt);
                var resultsMoisEvac = sheetDispatch.Rows[0].Search(CHAMPS_CALCULES_MOIS_EVAC_RELLE, opt);

                // First() throws when a header is absent, which sends the export to the catch and
                // returns null.
                var idxNumeroRegle = resultsNumeroRegle.First().ColumnIndex;
                var idxEmballage = resultsEmballages.First().ColumnIndex;
                var idxNbColis = resultsNombres.First().ColumnIndex;
                var idxIDT = resultsIDTAssignes.First().ColumnIndex;
                var idxExto = resultsExtto.First().ColumnIndex;
                var idxMoisProd = resultsMoisProd.First().ColumnIndex;
                var idxMoisEvac = resultsMoisEvac.First().ColumnIndex;

                DataTable dtDonneesChronique = new DataTable();
                dtDonneesChronique.Columns.Add("Emballage", typeof(string));
                dtDonneesChronique.Columns.Add("NbColis", typeof(decimal));
                dtDonneesChronique.Columns.Add("IDT", typeof(string));
                dtDonneesChronique.Columns.Add("Exutoire", typeof(string));
                dtDonneesChronique.Columns.Add("MoisProd", typeof(DateTime));
                dtDonneesChronique.Columns.Add("MoisEvac", typeof(DateTime));
                // Row 0 holds the headers, so data rows run from index 1 to lastDispatchRow - 1.
                // Each one becomes a detail row with package type, count, IDT, exutoire and both
                // month dates.
                for (int i = 1; i < lastDispatchRow; i++)
                {
                    DataRow Row = dtDonneesChronique.NewRow();
                    Row["Emballage"] = sheetDispatch.Rows[i][idxEmballage].Value.TextValue;
                    Row["NbColis"] = sheetDispatch.Rows[i][idxNbColis].Value.NumericValue;
                    Row["IDT"] = sheetDispatch.Rows[i][idxIDT].Value.TextValue;
                    Row["Exutoire"] = sheetDispatch.Rows[i][idxExto].Value.TextValue;
                    Row["MoisProd"] = sheetDispatch.Rows[i][idxMoisProd].Value.DateTimeValue;
                    Row["MoisEvac"] = sheetDispatch.Rows[i][idxMoisEvac].Value.DateTimeValue;
                    dtDonneesChronique.Rows.Add(Row);
                }

               
                //Agrège les emballages quà l'identique hormis numeros regles
                var allByMonthProd = dtDonneesChronique.AsEnumerable()
                                         .GroupBy(r => new { Month = r["MoisProd"], Exto = r["Exutoire"], IDT = r["IDT"], Emballage = r["Emballage"] })
                                         .Select(g =>
                                         {
                                             // New rows come from dtDonneesChronique so they share
                                             // its schema. MoisEvac is never set in this grouping,
                                             // so it stays empty.
                                             DataRow rowAgregee = dtDonneesChronique.NewRow();
                                             rowAgregee["MoisProd"] = g.Key.Month;
                                             rowAgregee["Exutoire"] = g.Key.Exto;
                                             rowAgregee["IDT"] = g.Key.IDT;
                                             rowAgregee["Emballage"] = g.Key.Emballage;
                                             rowAgregee["NbColis"] = g.Sum(s => s.Field<decimal>("NbColis"));
                                             return rowAgregee;
                                         });
                // CopyToDataTable throws on an empty sequence. A Dispatch sheet with no data rows
                // therefore makes the whole export return null.
                var dtResultCP = allByMonthProd.CopyToDataTable();
                // Sorting through DefaultView and then ToTable yields a new table in ascending
                // production-month order.
                dtResultCP.DefaultView.Sort = "MoisProd";
                var sortedDtCP = dtResultCP.DefaultView.ToTable();
                //Agrège les emballages quà l'identique hormis numeros regles
                var allByMonthEvac = dtDonneesChronique.AsEnumerable()
                                     .GroupBy(r => new { Month = r["MoisEvac"], Exto = r["Exutoire"], IDT = r["IDT"], Emballage = r["Emballage"] })
                                     .Select(g =>
                                     {
                                         // Same aggregation keyed on the evacuation month. Here
                                         // MoisProd stays empty in the result rows.
                                         DataRow rowAgregee = dtDonneesChronique.NewRow();
                                         rowAgregee["MoisEvac"] = g.Key.Month;
                                         rowAgregee["Exutoire"] = g.Key.Exto;
                                         rowAgregee["IDT"] = g.Key.IDT;
                                         rowAgregee["Emballage"] = g.Key.Emballage;
                                         rowAgregee["NbColis"] = g.Sum(s => s.Field<decimal>("NbColis"));
                                         return rowAgregee;
                                     });
                var dtResultCE = allByMonthEvac.CopyToDataTable();
                dtResultCE.DefaultView.Sort = "MoisEvac";
                var sortedDtCE = dtResultCE.DefaultView.ToTable();


                var jsonChroniqueData = new clsInterfaceChroniqueEspadon();
                jsonChroniqueData.IdEtude = pf_IdEtude;
                jsonChroniqueData.IdInventaire = -1;
                jsonChroniqueData.Annee = pf_Annee;
                // Description, comment and site are filled only when this query, keyed on
                // vc_IdEtudeReload, returns exactly one row. Otherwise they keep their defaults.
                var dtnfo = Donnees.clsRequetesChronique.ChargerChronique(vc_IdEtudeReload);
                if(dtnfo != null && dtnfo.Rows.Count == 1)
                {
                    // The casts to int here, and to decimal further down, unbox directly, so each
                    // stored value must be of exactly that type.
                    var idSite = (int)dtnfo.Rows[0]["id_site"];
                    jsonChroniqueData.Description = dtnfo.Rows[0]["nom"].ToString();
                    jsonChroniqueData.Commentaire = dtnfo.Rows[0]["commentaires"].ToString();
                    var dtSitesInfo = Donnees.clsRequetesConfig.ChargerSites(-1);
                    // All sites are loaded and then filtered in memory by id. The site is set only
                    // on a single match, using the code when present and non-empty, otherwise the
                    // description.
                    var row = dtSitesInfo.Select("id=" + idSite.ToString());
                    if(row.Length == 1)
                    {
                        if(row[0]["code"] != DBNull.Value && !string.IsNullOrEmpty(row[0]["code"].ToString()))
                        {
                            jsonChroniqueData.Site = row[0]["code"].ToString();
                        }
                        else
                        {
                            jsonChroniqueData.Site = row[0]["description"].ToString();
                        }
                    }
                }

                jsonChroniqueData.Ref_ECM = string.Empty;

                jsonChroniqueData.lstDataCP = new List<clsInterfaceDonneeChronique>();
                // One export entry per aggregated row, with the production month split into
                // separate year and month numbers.
                foreach (DataRow dr in sortedDtCP.Rows)
                {
                    clsInterfaceDonneeChronique lDataCP = new clsInterfaceDonneeChronique();
                    lDataCP.IdEtude = pf_IdEtude;
                    lDataCP.Annee = ((DateTime)dr["MoisProd"]).Year;
                    lDataCP.Mois = ((DateTime)dr["MoisProd"]).Month;
                    lDataCP.Exutoire = dr["Exutoire"].ToString();
                    lDataCP.IDT = dr["IDT"].ToString();
                    lDataCP.Emballage = dr["Emballage"].ToString();
                    lDataCP.NbColis = (decimal)dr["NbColis"];
                    jsonChroniqueData.lstDataCP.Add(lDataCP);
                }

                jsonChroniqueData.lstDataCE = new List<clsInterfaceDonneeChronique>();
                // Same mapping for the evacuation-month table, using MoisEvac for the year and
                // month.
                foreach (DataRow dr in sortedDtCE.Rows)
                {
                    clsInterfaceDonneeChronique lDataCE = new clsInterfaceDonneeChronique();
                    lDataCE.IdEtude = pf_IdEtude;
                    lDataCE.Annee = ((DateTime)dr["MoisEvac"]).Year;
                    lDataCE.Mois = ((DateTime)dr["MoisEvac"]).Month;
                    lDataCE.Exutoire = dr["Exutoire"].ToString();
                    lDataCE.IDT = dr["IDT"].ToString();
                    lDataCE.Emballage = dr["Emballage"].ToString();
                    lDataCE.NbColis = (decimal)dr["NbColis"];
                    jsonChroniqueData.lstDataCE.Add(lDataCE);
                }

                //Agrège les données d'occupation IDT
                ReinitDataOccupationIDT(_ucOccupationIDTTableau.SpreadsheetIDT.Document, true);

                // The dictionaries are read right after ReinitDataOccupationIDT. Each key of
                // vc_dicTauxOccupation is an IDT name and must also exist in
                // vc_dicDetailOccupation, or the lookup throws and the export returns null.
                jsonChroniqueData.lstDataIDT = new List<clsInterfaceOccupIDT>();
                for (int i = 0; i < vc_dicTauxOccupation.Keys.Count; i++)
                {
                    var dtDetail = vc_dicDetailOccupation[vc_dicTauxOccupation.Keys.ElementAt(i)];
                    // Each row of the rate table is one month of that IDT, giving its number of
                    // occupied places.
                    foreach (DataRow dr in vc_dicTauxOccupation[vc_dicTauxOccupation.Keys.ElementAt(i)].Rows)
                    {
                        
                        clsInterfaceOccupIDT lDataIDT = new clsInterfaceOccupIDT();
                        lDataIDT.IdEtude = pf_IdEtude;
                        lDataIDT.Annee = ((DateTime)dr["mois"]).Year;
                        lDataIDT.Mois = ((DateTime)dr["mois"]).Month;
                        lDataIDT.IDT = vc_dicTauxOccupation.Keys.ElementAt(i);
                        lDataIDT.NbEmplacementsOccupes = (decimal)dr["nb_places_occupees"];
                        lDataIDT.lstColisIDT = new List<clsInterfaceColisIDT>();
                        // Detail rows for the same month are chosen with a DataTable filter built
                        // from the month value's text form. They list the package types and counts
                        // present in that IDT that month.
                        foreach (DataRow drDetail in dtDetail.Select("mois='" + dr["mois"]?.ToString() + "'"))
                        {
                            clsInterfaceColisIDT lDataColisIDT = new clsInterfaceColisIDT();
                            lDataColisIDT.Emballage = drDetail["colis"].ToString();
                            lDataColisIDT.NbColis = (decimal)drDetail["nb_present"];
                            lDataIDT.lstColisIDT.Add(lDataColisIDT);
                        }

                        jsonChroniqueData.lstDataIDT.Add(lDataIDT);
                    }
                }


                // The work sheet is converted to a DataTable so each inventory line can be copied
                // field by field into the export.
                var sheet = vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail] as DevExpress.Spreadsheet.Worksheet;
                var dt = ConvertWorksheetTravailToDataTable(sheet);


                jsonChroniqueData.lstDataInventaire = new List<clsInterfaceLigneInventaireDechets>();
                foreach (DataRow dr in dt.Rows)
                {
                    clsInterfaceLigneInventaireDechets lInventaire = new clsInterfaceLigneInventaireDechets();

                    lInventaire.IdEtude = pf_IdEtude;

                    // Every field is optional: it is copied only when the converted table has that
                    // column, otherwise the property keeps its default. Text fields use ToString,
                    // so empty cells become empty strings.
                    if (dt.Columns.Contains(WasteCol.commentaires_sur_evolution_des_donnees))
                        lInventaire.commentaires_sur_evolution_des_donnees = dr[WasteCol.commentaires_sur_evolution_des_donnees].ToString();

                    if (dt.Columns.Contains(WasteCol.debut_de_chantier))
                    {
                        var currVal = dr[WasteCol.debut_de_chantier];
                        // Dates are copied only when the cell value is a DateTime; any other
                        // content leaves the property unset.
                        if (currVal is DateTime)
                        {
                            var val = (DateTime)currVal;
                            lInventaire.debut_de_chantier = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.debut_chroniques))
                    {
                        var currVal = dr[WasteCol.debut_chroniques];
                        if (currVal is DateTime)
                        {
                            var val = (DateTime)currVal;
                            lInventaire.debut_chroniques = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.fin_de_chantier))
                    {
                        var currVal = dr[WasteCol.fin_de_chantier];
                        if (currVal is DateTime)
                        {
                            var val = (DateTime)currVal;
                            lInventaire.fin_de_chantier = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.source_planning))
                    {
                        lInventaire.source_planning = dr[WasteCol.source_planning].ToString();
                    }

                    // The collection year is parsed from text and skipped when the cell is empty
                    // or not an integer. A value such as "abc" is ignored rather than raising an
                    // error.
                    if (dt.Columns.Contains(WasteCol.annee_de_collecte) && dr[WasteCol.annee_de_collecte] != DBNull.Value)
                    {
                        int val;
                        if (int.TryParse(dr[WasteCol.annee_de_collecte].ToString(), out val)) lInventaire.annee_de_collecte = val;
                    }

                    if (dt.Columns.Contains(WasteCol.site))
                    {
                        lInventaire.site = dr[WasteCol.site].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.tranche))
                    {
                        lInventaire.tranche = dr[WasteCol.tranche].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.lot))
                    {
                        lInventaire.lot = dr[WasteCol.lot].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.sous_lot))
                    {
                        lInventaire.sous_lot = dr[WasteCol.sous_lot].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.affaire))
                    {
                        lInventaire.affaire = dr[WasteCol.affaire].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.noms_des_structures_ou_materiels))
                    {
                        lInventaire.noms_des_structures_ou_materiels = dr[WasteCol.noms_des_structures_ou_materiels].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.categorie_radiologique))
                    {
                        lInventaire.categorie_radiologique = dr[WasteCol.categorie_radiologique].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.exutoire))
                    {
                        lInventaire.exutoire = dr[WasteCol.exutoire].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.type))
                    {
                        lInventaire.type = dr[WasteCol.type].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.nature_physique))
                    {
                        lInventaire.nature_physique = dr[WasteCol.nature_physique].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.sous_nature))
                        lInventaire.sous_nature = dr[WasteCol.sous_nature].ToString();

                    if (dt.Columns.Contains(WasteCol.nature_physique_detaillee))
                    {
                        lInventaire.nature_physique_detaillee = dr[WasteCol.nature_physique_detaillee].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.dechet_dangereux))
                    {
                        lInventaire.dechet_dangereux = dr[WasteCol.dechet_dangereux].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.tonnage_a_evacuer_a_fin_exercice_annee))
                    {
                        var currVal = dr[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee];
                        // Quantities are copied only when the boxed value is exactly a decimal. A
                        // double or text value is skipped rather than converted.
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.tonnage_a_evacuer_a_fin_exercice_annee = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.reevaluaation_de_tonnage_a_produire_annee))
                    {
                        var currVal = dr[WasteCol.reevaluaation_de_tonnage_a_produire_annee];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.reevaluaation_de_tonnage_a_produire_annee = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.evacues))
                    {
                        var currVal = dr[WasteCol.evacues];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.evacues = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.entreposes_evacuables_au_31_12))
                    {
                        var currVal = dr[WasteCol.entreposes_evacuables_au_31_12];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.entreposes_evacuables_au_31_12 = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.dnie_au_31_12))
                    {
                        var currVal = dr[WasteCol.dnie_au_31_12];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.dnie_au_31_12 = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.tonnage_a_produire_a_fin_exercice_en_cours))
                    {
                        var currVal = dr[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.tonnage_a_produire_a_fin_exercice_en_cours = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.tonnage_a_reporter_dans_futur_exercice))
                    {
                        var currVal = dr[WasteCol.tonnage_a_reporter_dans_futur_exercice];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.tonnage_a_reporter_dans_futur_exercice = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.tonnage_pour_chroniques))
                    {
                        var currVal = dr[WasteCol.tonnage_pour_chroniques];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.tonnage_pour_chroniques = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.maturite_du_a_produire))
                    {
                        lInventaire.maturite_du_a_produire = dr[WasteCol.maturite_du_a_produire].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.tonnage_incertitude))
                    {
                        var currVal = dr[WasteCol.tonnage_incertitude];
                        if (currVal is decimal)
                        {
                            var val = (decimal)currVal;
                            lInventaire.tonnage_incertitude = val;
                        }
                    }

                    if (dt.Columns.Contains(WasteCol.point_sensible))
                    {
                        lInventaire.point_sensible = dr[WasteCol.point_sensible].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.methode_de_collecte))
                    {
                        lInventaire.methode_de_collecte = dr[WasteCol.methode_de_collecte].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.hypotheses_commentaires))
                    {
                        lInventaire.hypotheses_commentaires = dr[WasteCol.hypotheses_commentaires].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.reference))
                    {
                        lInventaire.reference = dr[WasteCol.reference].ToString();
                    }

                    if (dt.Columns.Contains(WasteCol.orientation_filiere_pour_chroniques))
                    {
                        lInventaire.orientation_filiere_pour_chroniques = dr[WasteCol.orientation_filiere_pour_chroniques].ToString();
                    }

                    // Each work-sheet row gives exactly one inventory line, even when none of the
                    // optional columns exist.
                    jsonChroniqueData.lstDataInventaire.Add(lInventaire);

                }




                var opt2 = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping
                };
                // Serialize data.
                byte[] byteArray;
                // The returned bytes are the UTF-8 form of the same serialization that is written
                // as text just below.
                byteArray = JsonSerializer.SerializeToUtf8Bytes<clsInterfaceChroniqueEspadon>(jsonChroniqueData, opt2);

                // A text copy of the JSON goes to a fixed file name in the temp directory from
                // Communs.Global, replacing any earlier copy. If this write throws, the catch
                // returns null and the caller stores nothing.
                string path = Communs.Global.vg_RepTemp + "TestInterCyreTorEspadon.json";
                string jsonString = JsonSerializer.Serialize(jsonChroniqueData, opt2);
                File.WriteAllText(path, jsonString);
                

                return byteArray;
            }
            catch (System.Exception exc)
            {
                // Every failure in the export ends here, so the caller only ever sees complete
                // bytes or null.
                OutilsIHM.TraiteException(exc);
                       return null;
            }
        }



    #endregion
    }
}
