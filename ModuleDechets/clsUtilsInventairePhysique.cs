/*
 * Checks DIM inventory Excel workbooks against a column configuration loaded from the database,
 * and builds the banded DevExpress grid that shows imported inventory rows. The configuration
 * table is cached in a static field by ChargerColonnesFichiersEntreeDIM, and each method that
 * reads the field calls it first. GetIndexRowAttributes finds the header row by locating the site
 * and local attribute cells. VerifierTrameExcel uses that row to check every configured column and
 * its cells, writing findings into a report table. ChargerIndiceColonnesAttributsInventaire maps
 * configured column ids to sheet column indices. ConfigurerGrid builds the grid columns and
 * editors, and ImporterSpectreDIM reads isotope values from a separate spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System.Data;
using Dictionnaire;
using Donnees;
using IHM_Communs;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils.About;
using DevExpress.XtraGrid.Columns;
namespace ModuleDechets
{
    /// <summary>
    /// Fonctions outils relatifs à l'inventaire physique
    /// </summary>
    public static class clsUtilsInventairePhysique
    {
        /// <summary>
        /// Static cache of the DIM column configuration (rows with id, champs_dim, description,
        /// format_donnees and critical), shared by every method here; it is filled once by
        /// ChargerColonnesFichiersEntreeDIM and then reused for the life of the process.
        /// </summary>
        private static DataTable vc_dtColonnesDIM = null;
        //------------------------------------------------------------------------------------------------------------------
        public static int GetIndexRowAttributes(Worksheet va_I_Worksheet)
        {
            // -1 is the "not found" result for every failure path in this method, and callers test
            // for it.
            if (va_I_Worksheet == null) { return -1; }

            // Charger les infos sur les colonnes de la feuille Excel d'inventaire DIM
            ChargerColonnesFichiersEntreeDIM();

            // Fetches the two configuration rows for the site and local attributes; their
            // champs_dim values are the header texts searched for in the sheet.
            DataRow[] r = vc_dtColonnesDIM.Select(String.Format("id=" + DIMCol.ID_ATT_GENERAL_SITE.ToString() + " OR id = " + DIMCol.ID_ATT_GENERAL_LOCAL.ToString()));
            // Both attributes must be configured, otherwise the header row cannot be identified.
            if (r.Length != 2) { return -1; }

            SearchOptions options = new SearchOptions();
            options.MatchCase = false;
            // Partial matching lets a header cell contain extra text around the attribute name,
            // unlike the exact-match searches used elsewhere in this class.
            options.MatchEntireCellContents = false;
            options.SearchBy = SearchBy.Columns;
            options.SearchIn = SearchIn.Values;
            // The first selected row is taken as site and the second as local; since both must be
            // found on the same row, the returned index is the same whichever way round they are.
            string va_SiteColName = r[0]["champs_dim"].ToString();
            string va_LocalColName = r[1]["champs_dim"].ToString();
            // The search covers the whole worksheet, not a single row, so the header text must
            // appear in exactly one cell of the sheet.
            IEnumerable<Cell> va_itbl_CellsSite = va_I_Worksheet.Search(va_SiteColName, options);
            IEnumerable<Cell> va_itbl_CellsLocal = va_I_Worksheet.Search(va_LocalColName, options);

            // Zero or several matches for either attribute, or matches on different rows, make the
            // header row ambiguous, so -1 is returned.
            if (va_itbl_CellsSite.Count() != 1 || va_itbl_CellsLocal.Count() != 1 || va_itbl_CellsSite.First().RowIndex != va_itbl_CellsLocal.First().RowIndex) { return -1; }

            // Zero-based row index of the header row; data rows start just below it.
            return va_itbl_CellsSite.First().RowIndex;
        }
        //------------------------------------------------------------------------------------------------------------------
        public static String GetChaineJustification()
        {
            // Fixed marker text returned to callers that need the "justification required" label.
            return "[justification requise]";
        }
        //------------------------------------------------------------------------------------------------------------------
        public static DataTable ChargerColonnesFichiersEntreeDIM()
        {
            // Loads the configuration only on first use; later calls return the cached table
            // without a database query.
            if (vc_dtColonnesDIM == null)
            {
                try
                {
                    vc_dtColonnesDIM = clsRequetesInventairesPhysiques.ChargerColonnesFichierEntreeDIM();
                }
                catch (Exception va_Ex)
                {
                    // On failure the exception is handed to the UI handler and the cache stays
                    // null, so null is returned and the next call tries the query again.
                    OutilsIHM.TraiteException(va_Ex);
                }
            }
            return vc_dtColonnesDIM;
        }
        //------------------------------------------------------------------------------------------------------------------
        public static Dictionary<int, int> ChargerIndiceColonnesAttributsInventaire(Worksheet va_I_WorkSheet, int va_I_IndexRowAttributes)
        {
            try
            {
                // Charger les infos sur les colonnes de la feuille Excel d'inventaire DIM
                ChargerColonnesFichiersEntreeDIM();
                // An empty configuration gives a null result rather than an empty dictionary.
                if(vc_dtColonnesDIM.Rows.Count <= 0) { return null; }

                SearchOptions options = new SearchOptions();
                options.MatchCase = false;
                // Exact whole-cell matching here, so a header cell must hold only the attribute
                // name (case ignored).
                options.MatchEntireCellContents = true;
                options.SearchBy = SearchBy.Columns;
                options.SearchIn = SearchIn.Values;

                Dictionary<int, int> va_dicIndice = new Dictionary<int, int>();
                // Every configured id starts at -1, so ids whose header is missing from the sheet
                // keep -1 in the result; a repeated id in the configuration would make Add throw
                // and reach the outer handler.
                foreach (DataRow va_dr in vc_dtColonnesDIM.Rows) { va_dicIndice.Add((int)va_dr["id"], -1); }

                // Iterates over a snapshot of the keys because values are assigned through the
                // indexer inside the loop, which would otherwise invalidate the key enumeration.
                foreach (int va_key in va_dicIndice.Keys.ToList())
                {
                    try
                    {
                        // Looks up the header text for this id in the cached configuration.
                        String va_strAttValue = vc_dtColonnesDIM.Select("id=" + va_key.ToString())[0]["champs_dim"].ToString();
                        // The search is limited to the header row given by the caller, typically
                        // the result of GetIndexRowAttributes.
                        IEnumerable<Cell> va_itbl_CellsAtt = va_I_WorkSheet.Rows[va_I_IndexRowAttributes].Search(va_strAttValue, options);
                        // First() throws when no cell matches; the inner catch reports it and the
                        // entry keeps -1, so one missing header does not stop the other columns.
                        va_dicIndice[va_key] = va_itbl_CellsAtt.First().ColumnIndex;

                    }
                    catch (Exception ex)
                    {
                        OutilsIHM.TraiteException(ex);
                    }
                }
                return va_dicIndice;
            }
            catch (Exception va_Ex)
            {
                // Any other failure is reported and then rethrown to the caller, unlike the
                // per-column failures above.
                OutilsIHM.TraiteException(va_Ex);
                throw;
            }
        }
        //------------------------------------------------------------------------------------------------------------------
        public static bool VerifierTrameExcel(IWorkbook va_I_Workbook, out int va_O_IndiceDebutDonneesTravail, out DataTable va_O_ListeInfosRapportImport, int va_I_IdSite)
        {
            // Set before any early return so callers always get a defined value for the out
            // parameter.
            va_O_IndiceDebutDonneesTravail = -1;

            // The report table is created first so it is returned even when checking stops early.
            va_O_ListeInfosRapportImport = clsUtilsCommunsChroniquesInventaires.InitDataTableInfoErreur();
            // False only means the check could not start (no workbook, or no configuration below);
            // problems found in the sheet itself still return true with entries in the report.
            if (va_I_Workbook == null) { return false; }

            // Charger les infos sur les colonnes de la feuille Excel d'inventaire DIM
            ChargerColonnesFichiersEntreeDIM();
            // Without configured columns there is nothing to check against.
            if (vc_dtColonnesDIM.Rows.Count <= 0) { return false; }

            // Charger les 'valeurs possibles' de certaines colonnes susceptibles de contenir une valeur d'une liste d'attributs possibles
            DataTable va_dtDataColonnesInventaireDIM = clsRequetesInventairesPhysiques.ChargerDataColonnesInventaireDIM();

            // La trame Excel n'a aucun classeur => TEST 1
            if (va_I_Workbook.Worksheets.Count == 0)
            {
                // Report entries carry a code (0 or 1), a row number, a column name and a message;
                // code 0 is used for the blocking cases such as this one.
                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 0, 0, "", "Aucune feuille n'est présente dans la trame Excel");
                // Returns true with the report entry, so callers must inspect the report to know
                // whether the sheet is usable.
                return true;
            }

            // Charger les sites DIM associés aux sites CyreTor
            DataTable va_dtAssociSitesDIMCyreTor = Donnees.clsRequetesInventairesPhysiques.ChargerAssociationSitesDIMCyreTor();

            // Exact, case-insensitive matching of header cells, applied within the header row
            // only.
            SearchOptions options = new SearchOptions();
            options.MatchCase = false;
            options.MatchEntireCellContents = true;
            options.SearchBy = SearchBy.Columns;
            options.SearchIn = SearchIn.Values;

            // -------------------------- Parcours de la 1ère feuille --------------------------
            Worksheet va_I_CurrentWorksheet = va_I_Workbook.Worksheets.First();
            // Row count of the used data range, used as the bottom limit of every column scan
            // below.
            int va_NbLineSheet = va_I_CurrentWorksheet.GetDataRange().RowCount;
            int va_NbColSheet = va_I_CurrentWorksheet.GetDataRange().ColumnCount;

            // Recherche de la ligne des attibuts :
            //  --> la ligne contenant à la fois l'attribut du site et celui du local est considérée comme étant la ligne des attributs
            //  --> retourne -1 si la ligne des attributs n'est pas trouvée
            va_O_IndiceDebutDonneesTravail = GetIndexRowAttributes(va_I_CurrentWorksheet);
            // Only the first worksheet is checked; any others in the workbook are ignored.
            if (va_O_IndiceDebutDonneesTravail == -1)
            {
                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 0, 0, "", "Ligne des attributs non détectée.");
                return true;
            }

            // ----------------------------- 
            //   PARCOURS DES COLONNES 
            // ----------------------------- 
            // Pour chaque colonne du fichier de config --> vérifier s'il est présent dans la trame
            foreach (DataRow va_dr_col in vc_dtColonnesDIM.Rows)
            {
                // The configuration row drives every check below: the expected header text, the
                // data format and whether the column is critical.
                int va_id_column = (int)va_dr_col["id"];
                // Lowercased so it can be compared with the DIM column constants and used as the
                // report column name.
                string va_col_name = va_dr_col["champs_dim"].ToString().ToLower();
                E_Type_Format va_TypeFormat = (E_Type_Format)va_dr_col["format_donnees"];
                bool va_Critical = (bool)va_dr_col["critical"];

                // cellule d'attribut présent dans le fichier de config, mais non présent dans la trame Excel ---> TEST 2 & 3
                IEnumerable<Cell> va_itbl_CellsAtt = va_I_CurrentWorksheet.Rows[va_O_IndiceDebutDonneesTravail].Search(va_col_name, options);
                // A header absent from the row (or present more than once) is reported and its
                // cells are not checked.
                if (va_itbl_CellsAtt.Count() != 1)
                {
                    // Missing critical attributes are reported with code 0, others with code 1.
                    if(va_Critical)
                         clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 0, 0, va_col_name, "Attribut obligatoire non trouvé");
                    else clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, 0, va_col_name, "Attribut non trouvé");
                    // Moves on to the next configured column, since there is no column to scan.
                    continue;
                }

                // Parcours des lignes sur la colonne en cours
                IEnumerable<Cell> va_itbl_Cells = va_I_CurrentWorksheet.Range.FromLTRB(va_itbl_CellsAtt.First().ColumnIndex,
                                                                                       va_O_IndiceDebutDonneesTravail + 1,
                                                                                       va_itbl_CellsAtt.First().ColumnIndex,
                                                                                       va_NbLineSheet - 1);
                // ----------------------------- 
                //   PARCOURS DES LIGNES 
                // ----------------------------- 
                // (On commence par la ligne juste en dessous de la rangée d'attributs, jusqu'à la fin du classeur)
                foreach (Cell va_cell in va_itbl_Cells)
                {
                    // Vérifier que la colonne site correspond au site CyreTor dans l'association des sites DIM
                    if (va_col_name == DIMCol.GENERAL_SITE)
                    {
                        // The site cell passes only when it is text and exactly one association
                        // row links that DIM code to the selected site id.
                        bool va_Ok = false;
                        // Single quotes are doubled so the cell text can sit inside the DataTable
                        // filter expression; a cell "O'x" becomes the filter code_dim='O''x'.
                        if (va_cell.Value.IsText && va_dtAssociSitesDIMCyreTor.Select("code_dim='" + va_cell.Value.ToString().Replace("'", "''") + "' AND id_site=" + va_I_IdSite.ToString()).Length == 1) va_Ok = true;
                        // Row numbers in the report are RowIndex + 1, the one-based row shown in
                        // Excel: a cell at RowIndex 4 is reported on row 5.
                        if(!va_Ok) clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 0, va_cell.RowIndex + 1, va_col_name, "Aucune correspondance Site");
                    }

                    // Vérifier que la valeur de la cellule n'est pas vide --> TEST 4
                    if (va_cell.Value.IsEmpty)
                    { 
                        // Because the site check runs before this test, an empty site cell gets
                        // both a "no site match" and a "no value" entry.
                        if(!va_Critical)
                            clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Aucune valeur");
                        else
                            clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 0, va_cell.RowIndex + 1, va_col_name, "Aucune valeur");
                        // Empty cells skip the format and allowed-value checks.
                        continue; 
                    }

                    // Vérifier le type de format pour chaque colonne (checkbox dans le fichier de config) --> TEST 5
                    switch (va_TypeFormat)
                    {
                        // Booleans accept a native Excel boolean or the text OUI / NON in any
                        // case; string.Equals returns false when TextValue is null, so non-text
                        // values fall through to the report.
                        case E_Type_Format.E_BOOLEEN:
                            if (!va_cell.Value.IsBoolean &&
                                !string.Equals(va_cell.Value.TextValue, "OUI", StringComparison.OrdinalIgnoreCase) &&
                                !string.Equals(va_cell.Value.TextValue, "NON", StringComparison.OrdinalIgnoreCase))
                                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Le format de la valeur n'est pas un booléen");
                            break;
                        // Only real Excel date values pass; a date typed as text is reported.
                        case E_Type_Format.E_DATE:
                            if(!va_cell.Value.IsDateTime)
                                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Le format de la valeur n'est pas une date");
                            break;
                        // Only numeric cell values pass; numbers stored as text are reported.
                        case E_Type_Format.E_NUMERIQUE:
                            if (!va_cell.Value.IsNumeric)
                                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Le format de la valeur n'est pas un numérique");
                            break;
                        // Format problems are always reported with code 1, whether or not the
                        // column is critical.
                        case E_Type_Format.E_TEXT:
                            if (!va_cell.Value.IsText)
                                clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Le format de la valeur n'est pas un texte");
                            break;
                    }

                    // Cas particulier du type E_TEXT : Vérifier si la cellule de la colonne en cours est une valeur parmi celles pour cette colonne dans la BD (attribut list_possible = 1)
                    if (va_TypeFormat == E_Type_Format.E_TEXT)
                    {
                        // Allowed values for this column come from the database; a column with no
                        // listed values accepts any text.
                        DataRow[] ls_valeurs = va_dtDataColonnesInventaireDIM.Select(String.Format("id_column=" + va_id_column.ToString()));
                        // Comparison is case-insensitive through ToUpper; a non-text cell has a
                        // null TextValue, treated as an empty string, so it is usually reported
                        // here as well as by the format check.
                        if (ls_valeurs.Length > 0 &&
                            !ls_valeurs.Select(r => r["valeur"].ToString().ToUpper() == (va_cell.Value.TextValue ?? String.Empty).ToUpper()).Contains(true))
                        {
                            // Code 1 entry with the Excel row number of the rejected value.
                            clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportImport, 1, va_cell.RowIndex + 1, va_col_name, "Valeur non autorisée");
                        }
                    }
                }
            }
            // Reaching this point means the checks ran; the report table holds the outcome.
            return true;
        }
        //------------------------------------------------------------------------------------------------------------------
        public static GridColumn AjouterColonneGrille(DataRow va_I_InfoColonne)
        {
            // The column object is created outside the try so that a partly configured column can
            // still be returned on failure.
            GridColumn va_Column = new GridColumn();
            try
            {
                va_Column.Caption = va_I_InfoColonne["description"].ToString();
                // Field names are the lowercased champs_dim values, the same convention used for
                // DIM columns in ConfigurerGrid.
                va_Column.FieldName = va_I_InfoColonne["champs_dim"].ToString().ToLower();
                va_Column.Name = "col" + va_I_InfoColonne["description"].ToString();
                va_Column.OptionsColumn.AllowEdit = false;
                va_Column.OptionsColumn.ReadOnly = true;
                va_Column.Visible = true;
                // The configuration id doubles as the display position of the column.
                va_Column.VisibleIndex = (int)va_I_InfoColonne["id"];

                return va_Column;
            }
            catch (Exception ex)
            {
                // Errors such as a missing or wrongly typed field are reported, and the column is
                // returned with whatever was set before the failure.
                OutilsIHM.TraiteException(ex);
                return va_Column;
            }
        }
        //------------------------------------------------------------------------------------------------------------------
        public static void ConfigurerGrid(GridControl va_I_GridControl, int va_IdSite)
        {
            // Nettoyage des selections GridView
            va_I_GridControl.DataSource = null;
            // Editors from a previous configuration are removed so repeated calls do not
            // accumulate repository items.
            va_I_GridControl.RepositoryItems.Clear();

            BandedGridView va_I_BandedGridView = va_I_GridControl.MainView as BandedGridView;
            // Grids whose main view is not banded are left with no data source and no editors, and
            // nothing else is built.
            if (va_I_BandedGridView == null) return;

            // Bands and columns are rebuilt from scratch on every call.
            va_I_BandedGridView.Bands.Clear();
            va_I_BandedGridView.Columns.Clear();

            // Création des bandes de chaque type de colonne (CyreTor associé, calculé ou DIM)
            GridBand va_I_Band1 = new GridBand { Caption = "Données de la Configuration CyreTor", VisibleIndex = 0 };
            // Calculated values get their own band between the CyreTor configuration band and the
            // DIM band.
            GridBand va_I_Band2 = new GridBand { Caption = "Données calculées", VisibleIndex = 1 };
            GridBand va_I_Band3 = new GridBand { Caption = "Données DIM", VisibleIndex = 2 };

            // The band order set here fixes the layout: CyreTor configuration, then calculated
            // data, then DIM data.
            va_I_BandedGridView?.Bands.Add(va_I_Band1);
            va_I_BandedGridView?.Bands.Add(va_I_Band2);
            va_I_BandedGridView?.Bands.Add(va_I_Band3);

            // Couleurs
            Color UneCouleur = Color.FromArgb(240, 248, 255);  // Bleu très pâle
            // Cell colours: pale blue for the CyreTor band, pale green for the calculated band,
            // pale grey for DIM columns.
            Color DeuxCouleur = Color.FromArgb(240, 255, 240);  // Vert très pâle
            Color TroisCouleur = Color.FromArgb(245, 245, 245);  // Gris très pâle

            // Association des couleurs deaux colonnes
            va_I_Band1.AppearanceHeader.BackColor = Color.FromArgb(230, 238, 245);  // Bleu pâle acier
            // Band header colours are slightly darker than the cell colours of the same band.
            va_I_Band2.AppearanceHeader.BackColor = Color.FromArgb(230, 245, 230);  // Vert pâle citron vert
            va_I_Band3.AppearanceHeader.BackColor = Color.FromArgb(235, 235, 235);  // Gris pâle


            // Configuration des bandes
            foreach (GridBand band in va_I_BandedGridView.Bands)
            {
                // Header styling common to the three bands.
                band.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                band.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            }

            // Nom des colonnes et de quelle bande elle font partie
            var tuple_NomsColonnes = new List<Tuple<String, String, Type, GridBand>>();
            // Each tuple holds caption, field name, data type and target band; ten columns go to
            // the CyreTor band and the six from IRAS onwards go to the calculated band.
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Site", DIMCol.CYRETOR_id_site, DIMCol.TYPEOF_CYRETOR_id_site, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Tranche", DIMCol.CYRETOR_tranche, DIMCol.TYPEOF_CYRETOR_tranche, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Local", DIMCol.CYRETOR_id_local, DIMCol.TYPEOF_CYRETOR_id_local, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Affaire technique", DIMCol.CYRETOR_id_affaire, DIMCol.TYPEOF_CYRETOR_id_affaire, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Phase travaux", DIMCol.CYRETOR_id_phase, DIMCol.TYPEOF_CYRETOR_id_phase, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Nature de déchets", DIMCol.CYRETOR_id_nature, DIMCol.TYPEOF_CYRETOR_id_nature, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Sous-nature", DIMCol.CYRETOR_id_sous_nature, DIMCol.TYPEOF_CYRETOR_id_sous_nature, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Macro-nature", DIMCol.CYRETOR_id_macro_nature, DIMCol.TYPEOF_CYRETOR_id_macro_nature, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Spectre de contamination", DIMCol.CYRETOR_id_spectre, DIMCol.TYPEOF_CYRETOR_id_spectre, va_I_Band1));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Composition chimique", DIMCol.CYRETOR_id_compo_chimique, DIMCol.TYPEOF_CYRETOR_id_compo_chimique, va_I_Band1));
            // Calculated band entries start here.
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("IRAS calculé", DIMCol.CYRETOR_iras, DIMCol.TYPEOF_CYRETOR_iras, va_I_Band2));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Précatégorisation", DIMCol.CYRETOR_id_precat, DIMCol.TYPEOF_CYRETOR_id_precat, va_I_Band2));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Infos précatégorisation", DIMCol.CYRETOR_infos_precat, DIMCol.TYPEOF_CYRETOR_infos_precat, va_I_Band2));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Exutoire", DIMCol.CYRETOR_id_exutoire, DIMCol.TYPEOF_CYRETOR_id_exutoire, va_I_Band2));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Colis prévisionnel", DIMCol.CYRETOR_id_conteneur, DIMCol.TYPEOF_CYRETOR_id_conteneur, va_I_Band2));
            tuple_NomsColonnes.Add(new Tuple<String, String, Type, GridBand>("Résultat parcours logigramme", DIMCol.CYRETOR_infos_conteneur, DIMCol.TYPEOF_CYRETOR_infos_conteneur, va_I_Band2));

            // Liste des tables pour les colonnes où il faudra réaliser des LookupEdit
            Dictionary<string, DataTable> va_W_dico_listTables = new Dictionary<string, DataTable>();
            // Lookup sources keyed by field name; twelve of the sixteen CyreTor and calculated
            // columns have one, and the site-dependent tables are filtered by va_IdSite.
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_site, clsRequetesConfig.ChargerSites());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_local, clsRequetesConfig.ChargerLocauxSite(va_IdSite));
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_affaire, clsRequetesConfig.ChargerAffairesSite(va_IdSite));
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_phase, clsRequetesConfig.ChargerPhasesAffairesSite(va_IdSite));
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_nature, clsRequetesChronique.ChargerNatures());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_sous_nature, clsRequetesChronique.ChargerSousNatures());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_macro_nature, clsRequetesChronique.ChargerMacroNatures());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_spectre, Donnees.clsRequetesInventairesPhysiques.ChargerSpectresDIM(va_IdSite));
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_compo_chimique, Donnees.clsRequetesInventairesPhysiques.ChargerCompoChimique(va_IdSite));
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_precat, clsRequetesChronique.ChargerTypologiesDechet());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_exutoire, clsRequetesConfig.ChargerExutoires());
            va_W_dico_listTables.Add(DIMCol.CYRETOR_id_conteneur, clsRequetesConfig.ChargerContainers(false));

            // Configuration GridControl associé aux colonnes CyreTor et calculées
            int aaaa = 0;
            // A single counter numbers the visible positions across these sixteen columns and then
            // the DIM columns, so the first DIM column gets position 16.
            foreach (var va_tuple in tuple_NomsColonnes)
            {
                // Ajout d'une colonne
                BandedGridColumn va_gridColumn = new BandedGridColumn();
                va_gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                va_gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                va_gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                va_gridColumn.AppearanceHeader.Options.UseBackColor = true;
                // Any column outside the CyreTor band takes the green colour, which here means the
                // calculated band.
                va_gridColumn.AppearanceHeader.BackColor = va_tuple.Item4 == va_I_Band1 ? UneCouleur : DeuxCouleur;
                va_gridColumn.AppearanceCell.Options.UseBackColor = true;
                va_gridColumn.AppearanceCell.BackColor = va_tuple.Item4 == va_I_Band1 ? UneCouleur : DeuxCouleur;

                va_gridColumn.Caption = va_tuple.Item1;
                va_gridColumn.FieldName = va_tuple.Item2;
                va_gridColumn.Name = "col" + va_gridColumn.FieldName;
                va_gridColumn.OptionsColumn.AllowEdit = false;
                va_gridColumn.OptionsColumn.ReadOnly = true;
                // Post-increment: the first column gets 0 and the counter moves on.
                va_gridColumn.VisibleIndex = aaaa++;
                // Adding the column to its band places it under that band header in the banded
                // view.
                va_tuple.Item4.Columns.Add(va_gridColumn);

                // Cas des colonnes avec une liste de toutes les valeurs d'attributs possibles et cas des chiffres numériques
                if (va_W_dico_listTables.ContainsKey(va_tuple.Item2))
                {
                    // Lookup columns display the description of the id stored in the row, so each
                    // source table needs id and description columns.
                    DataTable va_dt = va_W_dico_listTables[va_tuple.Item2];
                    RepositoryItemLookUpEdit va_lookUpEdit = new RepositoryItemLookUpEdit();
                    va_lookUpEdit.AutoHeight = false;
                    va_lookUpEdit.Name = "repoItemLookUp" + va_gridColumn.FieldName;
                    va_lookUpEdit.NullText = "";
                    va_lookUpEdit.DataSource = va_dt;
                    // The grid value is the id; the description is what the user sees.
                    va_lookUpEdit.ValueMember = "id";
                    va_lookUpEdit.DisplayMember = "description";

                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo1 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "Id", 100) { SortOrder = DevExpress.Data.ColumnSortOrder.Ascending };
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo columnInfo2 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100) { SortOrder = DevExpress.Data.ColumnSortOrder.Ascending };

                    va_lookUpEdit.Columns.Add(columnInfo1);
                    va_lookUpEdit.Columns.Add(columnInfo2);
                    // The id column is kept for sorting but hidden in the dropdown list.
                    va_lookUpEdit.Columns["id"].Visible = false;

                    // Registering the editor with the grid control is what makes it usable as a
                    // ColumnEdit.
                    va_I_GridControl.RepositoryItems.Add(va_lookUpEdit);
                    va_gridColumn.ColumnEdit = va_lookUpEdit;
                }
                else if (va_tuple.Item3 == typeof(int) || va_tuple.Item3 == typeof(decimal))
                {
                    // Columns without a lookup whose declared type is int or decimal get a numeric
                    // display and input mask; other types keep the default editor.
                    RepositoryItemTextEdit spinEdit = new RepositoryItemTextEdit(); // Ou un autre type d'éditeur comme RepositoryItemSpinEdit
                    spinEdit.DisplayFormat.FormatType = FormatType.Numeric; // can be FormatType.Numeric, DateTime, etc.
                    spinEdit.EditFormat.FormatType = FormatType.Numeric; // pareil que dessus
                    spinEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    // "N" is the standard .NET numeric format mask, with group separators.
                    spinEdit.Mask.EditMask = "N";
                    va_gridColumn.ColumnEdit = spinEdit;
                }
            }

            // Ajout et configuration des colonnes DIM
            ChargerColonnesFichiersEntreeDIM();
            // Possible values for every DIM column, filtered per column below by id_column.
            DataTable dt_allAttribDIM = clsRequetesInventairesPhysiques.ChargerDataColonnesInventaireDIM();

            // One read-only grid column per configured DIM attribute, in configuration order,
            // appended to the DIM band.
            foreach (DataRow va_drDIM in vc_dtColonnesDIM.Rows)
            {
                BandedGridColumn va_gridColumn = new BandedGridColumn();
                va_gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                va_gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                va_gridColumn.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                // UseBackColor is not set on this header appearance, unlike the CyreTor columns.
                // The band color is copied here but may not be applied.
                va_gridColumn.AppearanceHeader.BackColor = va_I_Band3.AppearanceHeader.BackColor;
                va_gridColumn.AppearanceCell.Options.UseBackColor = true;
                // DIM cells use the grey colour.
                va_gridColumn.AppearanceCell.BackColor = TroisCouleur;

                va_gridColumn.Caption = va_drDIM["description"].ToString();
                // The field name must match the lowercased DIM column name used in the bound data.
                va_gridColumn.FieldName = va_drDIM["champs_dim"].ToString().ToLower();
                va_gridColumn.Name = "col" + va_drDIM["description"].ToString();
                va_gridColumn.OptionsColumn.AllowEdit = false;
                va_gridColumn.OptionsColumn.ReadOnly = true;
                va_gridColumn.Visible = true;
                // Continues the shared counter after the CyreTor and calculated columns.
                va_gridColumn.VisibleIndex = aaaa++;
                va_I_Band3.Columns.Add(va_gridColumn);

                // Cas des colonnes avec une liste de toutes les valeurs d'attributs possibles
                DataRow[] va_W_dr_liste_toutes_valeurs = dt_allAttribDIM.Select(String.Format("id_column=" + (int)va_drDIM["id"]));
                // Columns with listed values get a combo box holding those values.
                if (va_W_dr_liste_toutes_valeurs.Length > 0)
                {
                    var va_W_ls_valeurs = new List<String>();
                    for (int i = 0; i < va_W_dr_liste_toutes_valeurs.Length; i++) va_W_ls_valeurs.Add(va_W_dr_liste_toutes_valeurs[i]["valeur"].ToString());
                    // Combo box editor listing the allowed values for this column.
                    RepositoryItemComboBox spinEdit = new RepositoryItemComboBox();
                    spinEdit.AutoHeight = false;
                    spinEdit.NullText = "";
                    spinEdit.Items.AddRange(va_W_ls_valeurs);
                    va_I_GridControl.RepositoryItems.Add(spinEdit);
                    // Set first, so the numeric check below can replace it.
                    va_gridColumn.ColumnEdit = spinEdit;
                }

                // // Cas spécifique des colonnes avec uniquement des chiffres numériques
                if ((int)va_drDIM["format_donnees"] == (int)E_Type_Format.E_NUMERIQUE)
                {
                    // A numeric column gets a numeric mask editor, which replaces the combo box if
                    // one was set just above.
                    RepositoryItemTextEdit spinEdit = new RepositoryItemTextEdit(); // Ou un autre type d'éditeur comme RepositoryItemSpinEdit
                    spinEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    spinEdit.Mask.EditMask = "N";
                    // The last assignment wins, so a numeric column with listed values shows the
                    // numeric editor.
                    va_gridColumn.ColumnEdit = spinEdit;
                }
            }

            // Ajout des colonnes des éléments chimiques des isotopes
            List<String> va_W_ls_IsotopeEltForInventory = GetListElementsChimiques();
            // One hidden column per distinct chemical element code, added to the CyreTor band.
            foreach(string va_isotope in va_W_ls_IsotopeEltForInventory)
            {
                // Ajout d'une colonne d'un élément chimique
                BandedGridColumn va_gridColumn = new BandedGridColumn();
                // Caption shows the unit mg/kg next to the element code.
                va_gridColumn.Caption = va_isotope + " (mg/kg)";
                va_gridColumn.FieldName = va_isotope;
                va_gridColumn.Name = va_isotope;
                va_gridColumn.OptionsColumn.AllowEdit = false;
                va_gridColumn.OptionsColumn.ReadOnly = true;
                // Not visible by default and given no visible position.
                va_gridColumn.Visible = false;
                // The column belongs to the CyreTor band, even though it is built after the DIM
                // columns.
                va_I_Band1.Columns.Add(va_gridColumn);

                RepositoryItemTextEdit spinEdit = new RepositoryItemTextEdit(); // Ou un autre type d'éditeur comme RepositoryItemSpinEdit
                spinEdit.DisplayFormat.FormatType = FormatType.Numeric; // can be FormatType.Numeric, DateTime, etc.
                spinEdit.EditFormat.FormatType = FormatType.Numeric; // pareil que dessus
                spinEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                spinEdit.Mask.EditMask = "N";
                // Same numeric display and mask as the numeric CyreTor columns.
                va_gridColumn.ColumnEdit = spinEdit;
            }
        }
        //------------------------------------------------------------------------------------------------------------------
        public static Dictionary<int, double> ImporterSpectreDIM()
        {
            // Result maps isotope id to the value read from the sheet; empty when the user cancels
            // or an error occurs.
            var va_W_Dico_Spectre = new Dictionary<int, double>();
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                // Only .XLSX files are offered in the dialog.
                openFileDialog.Filter = "*.XLSX(*.XLSX)|*.XLSX";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                // Boite de dialogue'ouverture pour sélectionner le fichier Excel
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Charger les ID d'isotope qui nous intéressent
                    DataTable va_W_dt_isotopes = clsRequetesChantier.ChargerIsotopes();
                    // Maps an uppercase isotope symbol to its database id, used to match the
                    // spreadsheet rows.
                    var WW_dict_soltopeInDim = new Dictionary<string, int>(); // dico de tous les isotopes que noys utilisons
                    foreach (DataRow va_W_dr in va_W_dt_isotopes.Rows)
                    {
                        // The symbol is the element code followed by the atomic number: code Co
                        // with num_atom 60 gives CO60 after uppercasing.
                        var WW_symbole = va_W_dr["code"].ToString() + va_W_dr["num_atom"].ToString();
                        // When two isotopes give the same symbol, the first id read is kept.
                        if (!WW_dict_soltopeInDim.ContainsKey(WW_symbole.ToUpper()))
                            WW_dict_soltopeInDim.Add(WW_symbole.ToUpper(), (int)va_W_dr["id"]);
                    }

                    // A spreadsheet control is created only to load and read the file.
                    DevExpress.XtraSpreadsheet.SpreadsheetControl va_W_spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                    va_W_spreadsheetControl.LoadDocument(openFileDialog.FileName);
                    IWorkbook va_W_Workbook = va_W_spreadsheetControl.Document;

                    // Récupération des informations de la première feuille : Identifiants et valeurs du spectre
                    if (va_W_Workbook.Worksheets.Count != 0)
                    {
                        // Only the first worksheet is read, over its used data range.
                        CellRange va_W_DataRange = (va_W_Workbook.Worksheets[0].GetDataRange());
                        for (int i = 0; i < va_W_DataRange.RowCount; i++)
                        {
                            // Each row must hold a text symbol in the first range column and a
                            // number in the second; other rows are skipped.
                            if (va_W_DataRange[i, 0].Value.IsText && va_W_DataRange[i, 1].Value.IsNumeric)
                            {
                                var WW_symbole = va_W_DataRange[i, 0].Value.TextValue.ToUpper();
                                var WW_IAS = va_W_DataRange[i, 1].Value.NumericValue;
                                // Symbols unknown to the database are ignored; a symbol listed
                                // twice in the file makes Add throw, which empties the whole
                                // result in the catch below.
                                if (WW_dict_soltopeInDim.ContainsKey(WW_symbole)) va_W_Dico_Spectre.Add(WW_dict_soltopeInDim[WW_symbole], WW_IAS);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the partial result is discarded, so the caller gets either a full
                // import or nothing.
                va_W_Dico_Spectre.Clear();
                OutilsIHM.TraiteException(ex);
            }

            // Empty dictionary when the dialog was cancelled, the sheet held no matching rows, or
            // an error occurred.
            return va_W_Dico_Spectre;
        }
        //------------------------------------------------------------------------------------------------------------------
        public static List<String> GetListElementsChimiques()
        {
            // Reads all isotopes and keeps only their element codes.
            DataTable va_dtIsotopes = clsRequetesChantier.ChargerIsotopes();
            var elementsDistincts = new HashSet<string>();

            foreach (DataRow row in va_dtIsotopes.Rows)
            {
                // The HashSet removes repeats, so isotopes Co58 and Co60 both give the single
                // element Co; the cast needs every code to be a non-null string.
                elementsDistincts.Add((string)row["code"]);
            }

            // Distinct element codes used by ConfigurerGrid as field names of the hidden
            // concentration columns.
            return elementsDistincts.ToList<string>();
        }
        //------------------------------------------------------------------------------------------------------------------
    }
}
