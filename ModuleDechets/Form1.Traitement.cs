/*
 * Runs a waste chronicle study on a spreadsheet workbook. It loads the input file as the working
 * sheet, keeps a copy of its values, checks the mandatory columns and appends the computed ones,
 * and then PiloteTraitementChronique chains the steps. ChargerDonneesColisDansTrameCalcul picks a
 * packaging rule for each line and writes the package, IDT and package counts into the working
 * sheet. TraiteDispatch spreads those counts over months in the Dispatch sheet, and the chronicle
 * sheets, the IDT occupation workbook, the pivot grids and the planning chart are all rebuilt from
 * that sheet. Form fields carry state between steps: vc_dtDataPourFiltre lists the valid lines,
 * vc_dicValeursCalculees keeps the computed values for the gap lists, and vc_dtDonneesDispatch
 * keeps the previous dispatch so that real evacuations can be carried over.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using Dictionnaire;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// Traitement d'une étude de chroniques : chargement de la trame, affectation des règles de conditionnement
    /// (onglet Dispatch : une ligne par ligne de déchets et par mois de production), chroniques de production et
    /// d'évacuation, occupation mensuelle des IDT, écarts, tableaux croisés et graphiques.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Name of the sheet written by TraiteDispatch and read back by DonneesDispatch; Reinit
        /// removes it before each run.
        /// </summary>
        private const string NOM_ONGLET_DISPATCH = "Dispatch";

        // Valeurs calculées par le dispatch pour chaque ligne de la trame de travail : colis, nombre de colis, IDT, exutoire
        private Dictionary<int, Tuple<string, int, string, string>> vc_dicValeursCalculees = new Dictionary<int, Tuple<string, int, string, string>>();

        // Trame de travail en table, pour le planning
        private DataTable vc_dtTravailPlanning;

        #region Accès

        /// <summary>Le graphique de l'onglet affiché (production, évacuation, occupation IDT, sinon planning).</summary>
        public ChartControl GetChart()
        {
            // The choice follows vc_TabCourant, and any other tab, the planning one included, gets
            // chartPlanning.
            if (vc_TabCourant == xtraTabPageProduction) return _ucChroniqueProductionGraphique.ChartChroniqueProd;
            if (vc_TabCourant == xtraTabPageChroniqueEvac) return _ucChroniqueEvacuationGraphique.ChartChroniqueEvac;
            if (vc_TabCourant == xtraTabPageIDT) return _ucOccupationIDTGraphique.ChartOccupationIDT;
            return chartPlanning;
        }

        private void cmdFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Id de l'IDT du site dont le nom est celui de l'onglet, -1 sinon.</summary>
        private int GetIdIDTByName(string va_I_NomIDT)
        {
            // Matches on the exact description text. While vc_dtIDT is null the ?. gives null and
            // the result is -1.
            DataRow vl_IDT = vc_dtIDT?.AsEnumerable().FirstOrDefault(r => r["description"].ToString() == va_I_NomIDT);
            return vl_IDT == null ? -1 : (int)vl_IDT["id"];
        }

        /// <summary>Charge les données de configuration du site : règles de conditionnement, colis, filières, IDT.</summary>
        private void ChargerDataTableConfig()
        {
            // Must run before ChargerDonneesColisDansTrameCalcul and TraiteDispatch, which read
            // these four tables. Reloading them on each file load means every study uses the
            // current configuration of the site.
            vc_dtRegles = new clsDataConfigChronique(5, vc_IdSite).DtSource;
            vc_dtColis = clsRequetesConfig.ChargerContainers(true);
            vc_dtFilieresDechet = clsRequetesChronique.ChargerFilieresDechet();
            vc_dtIDT = clsRequetesConfig.ChargerIDTSite(vc_IdSite);
        }

        #endregion

        #region Chargement de la trame

        /// <summary>
        /// Charge le classeur d'entrée (un inventaire exporté avec les noms de champs, ou un fichier saisi avec les libellés des
        /// colonnes) comme trame de travail, en garde une copie (traitement initial), la complète puis lance le traitement.
        /// </summary>
        private void TraiteDonneesFichier(string va_I_NomFichier, bool va_I_DepuisInventaire)
        {
            try
            {
                // An empty name returns before any wait form is shown, so nothing has to be
                // closed.
                if (string.IsNullOrEmpty(va_I_NomFichier)) return;
                ShowWaitForm("Chargement des données...");

                // The file is opened as xlsx in spcData. Its first sheet becomes the working sheet
                // and is renamed to the name every later step uses to find it.
                spcData.LoadDocument(va_I_NomFichier, DocumentFormat.Xlsx);
                vc_Workbook = spcData.Document;
                Worksheet vl_Travail = vc_Workbook.Worksheets[0];
                vl_Travail.Name = clsUtilsChroniqueDechets._NomOngletTravail;
                if (!va_I_DepuisInventaire)
                {
                    // Les libellés de l'utilisateur deviennent les noms de champs
                    clsUtilsChroniqueDechets.MajNomColonnesTrameExcel(vl_Travail);
                }
                clsUtilsChroniqueDechets.ConvertFormulaToValue(vl_Travail);

                // The column configuration and the site tables are loaded before the checks,
                // because the missing-column message and the later steps read them.
                vc_dtColonnesFichierInput = clsRequetesChronique.ChargerColonnesInventaireDechets();
                ChargerDataTableConfig();

                // Index of the attribute row that holds the field names; ColonneTravail and the
                // conversion to a table read names from this row, and -1 means no such row was
                // found.
                vc_IndiceLigneAttribut = clsUtilsInventaireDechets.GetIndexRowAttributes(vl_Travail, true);
                if (vc_IndiceLigneAttribut == -1)
                {
                    CloseWaitForm();
                    MessageBox.Show("Ligne d'attributs non trouvée dans le fichier.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Colonnes lues par le traitement : le fichier est refusé s'il en manque une
                Dictionary<string, int> vl_Colonnes = clsUtilsChroniqueDechets.ChargerIndiceColonnesAttributs(vl_Travail, vc_IndiceLigneAttribut);
                string[] vl_Obligatoires = { WasteCol.nature_physique, WasteCol.sous_nature, WasteCol.categorie_radiologique, WasteCol.exutoire, WasteCol.type,
                                             WasteCol.debut_chroniques, WasteCol.fin_de_chantier, WasteCol.tonnage_a_produire_a_fin_exercice_en_cours, WasteCol.entreposes_evacuables_au_31_12 };
                // A field counts as missing when the dictionary lacks it or maps it to -1; a null
                // dictionary makes every field missing.
                List<string> vl_Manquantes = vl_Obligatoires.Where(c => vl_Colonnes == null || !vl_Colonnes.ContainsKey(c) || vl_Colonnes[c] == -1).ToList();
                if (vl_Manquantes.Count > 0)
                {
                    CloseWaitForm();
                    // Each missing field is shown with its nom from the column configuration when
                    // a col_inventory row matches, and otherwise under its raw name.
                    MessageBox.Show("Colonnes obligatoires absentes du fichier :\n" + string.Join("\n", vl_Manquantes.Select(c => vc_dtColonnesFichierInput.Select("col_inventory='" + c + "'").Select(r => r["nom"].ToString()).FirstOrDefault() ?? c)),
                                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Copie des données d'origine
                Worksheet vl_Original = vc_Workbook.Worksheets.Contains(clsUtilsChroniqueDechets._NomOngletOriginal)
                                        ? vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletOriginal]
                                        : vc_Workbook.Worksheets.Insert(0, clsUtilsChroniqueDechets._NomOngletOriginal);
                // The original sheet is reused when it already exists and inserted at index 0
                // otherwise. The copy is taken before the computed columns are added, so it holds
                // the values as loaded.
                CopierValeurs(vl_Travail, vl_Original);

                // The computed columns are appended before any rule runs, because later steps find
                // them by name through ColonneTravail.
                MajColonnesTrameTravail(vc_Workbook, vl_Travail);

                // Produces the table of valid lines and a report. A non-empty report is shown, and
                // any answer other than OK stops before processing.
                clsUtilsChroniqueDechets.CompleteTrameExcel(vc_Workbook, out vc_dtDataPourFiltre, out DataTable vl_Rapport);
                // Freezes the rows down to the attribute row so that the field names stay in view
                // while scrolling.
                vl_Travail.FreezeRows(vc_IndiceLigneAttribut);
                CloseWaitForm();
                if (vl_Rapport != null && vl_Rapport.Rows.Count > 0)
                {
                    using (frmRapportImportTrame vl_FrmRapport = new frmRapportImportTrame(vl_Rapport, true, true))
                    {
                        if (vl_FrmRapport.ShowDialog(this) != DialogResult.OK) return;
                    }
                }

                // false passes on the valid-lines table just built, so PiloteTraitementChronique
                // does not rebuild it.
                PiloteTraitementChronique(vc_Workbook, vc_dtDataPourFiltre, false);
            }
            catch (Exception ex)
            {
                // The early returns above close the wait form themselves, and an exception could
                // leave it open, so it is closed here as well.
                CloseWaitForm();
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// Copies values only, cell by cell over the used range of the source, keeping the same row
        /// and column indexes; formats are not copied.
        /// </summary>
        private static void CopierValeurs(Worksheet va_I_Source, Worksheet va_I_Destination)
        {
            CellRange vl_Plage = va_I_Source.GetUsedRange();
            for (int i = vl_Plage.TopRowIndex; i <= vl_Plage.BottomRowIndex; i++)
            {
                for (int j = vl_Plage.LeftColumnIndex; j <= vl_Plage.RightColumnIndex; j++)
                {
                    va_I_Destination.Cells[i, j].Value = va_I_Source.Cells[i, j].Value;
                }
            }
        }

        /// <summary>Ajoute en fin de ligne d'attributs les colonnes calculées qui manquent à la trame de travail.</summary>
        private void MajColonnesTrameTravail(IWorkbook va_I_Workbook, Worksheet va_I_Travail)
        {
            // The eight computed columns, in the order in which any missing ones are appended.
            string[] vl_Calculees = { CHAMPS_NUMERO_REGLES, CHAMPS_CALCULES_COLIS, CHAMPS_CALCULES_IDT, CHAMPS_CALCULES_DENSITE_MIN, CHAMPS_CALCULES_DENSITE_MOY_MIN,
                                      CHAMPS_CALCULES_DELAI_EVACUATION, CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE, CHAMPS_CALCULES_NB_COLIS_ENTREPOSES };
            // Appending starts after the last used column, and each missing name takes the next
            // free one. Example: with the used range ending at column 20 and two names missing,
            // they go to columns 21 and 22.
            int vl_Derniere = va_I_Travail.GetUsedRange().RightColumnIndex;
            foreach (string vl_Nom in vl_Calculees)
            {
                // A name already present in the attribute row keeps its column, so reloading a
                // processed file adds no duplicate.
                if (ColonneTravail(va_I_Travail, vl_Nom) != -1) continue;
                vl_Derniere++;
                va_I_Travail.Cells[vc_IndiceLigneAttribut, vl_Derniere].Value = vl_Nom;
                clsUtilsSpreadsheet.FormatLigneAttributs(va_I_Travail.Cells[vc_IndiceLigneAttribut, vl_Derniere]);
            }
        }

        /// <summary>Colonne d'un attribut dans la ligne d'attributs de la trame de travail, -1 sinon.</summary>
        private int ColonneTravail(Worksheet va_I_Travail, string va_I_Nom)
        {
            // Compares the trimmed display text of each cell in the attribute row. The first match
            // wins, so a repeated name resolves to its leftmost column.
            CellRange vl_Plage = va_I_Travail.GetUsedRange();
            for (int j = vl_Plage.LeftColumnIndex; j <= vl_Plage.RightColumnIndex; j++)
            {
                if (va_I_Travail.Cells[vc_IndiceLigneAttribut, j].DisplayText.Trim() == va_I_Nom) return j;
            }
            return -1;
        }

        /// <summary>Trame de travail en table : une colonne par attribut (les nombres en decimal, les dates en DateTime).</summary>
        private DataTable ConvertWorksheetTravailToDataTable(Worksheet va_I_Travail)
        {
            DataTable vl_Table = new DataTable();
            CellRange vl_Plage = va_I_Travail.GetUsedRange();
            Dictionary<int, string> vl_Colonnes = new Dictionary<int, string>();
            for (int j = vl_Plage.LeftColumnIndex; j <= vl_Plage.RightColumnIndex; j++)
            {
                string vl_Nom = va_I_Travail.Cells[vc_IndiceLigneAttribut, j].DisplayText.Trim();
                // Empty headers and repeated names are skipped, so each name gives one column,
                // taken from its leftmost cell.
                if (vl_Nom.Length == 0 || vl_Table.Columns.Contains(vl_Nom)) continue;
                // Quotes in the name are doubled for the Select filter. Without a column
                // configuration no row matches and the column becomes text.
                DataRow[] vl_Config = vc_dtColonnesFichierInput?.Select("col_inventory='" + vl_Nom.Replace("'", "''") + "'") ?? new DataRow[0];
                // The type is decided only by a single configuration row that is not table_dediee;
                // otherwise the column is text. Example: format_donnees 1 gives decimal, 3 gives
                // DateTime, and 0 or 2 give string.
                int vl_Format = vl_Config.Length == 1 && !(bool)vl_Config[0]["table_dediee"] ? (int)vl_Config[0]["format_donnees"] : (int)E_Type_Format.E_TEXT;
                vl_Table.Columns.Add(vl_Nom, vl_Format == (int)E_Type_Format.E_NUMERIQUE ? typeof(decimal) : vl_Format == (int)E_Type_Format.E_DATE ? typeof(DateTime) : typeof(string));
                vl_Colonnes.Add(j, vl_Nom);
            }
            // Data rows run from just below the attribute row to the last used row, blank rows
            // included.
            for (int i = vc_IndiceLigneAttribut + 1; i <= vl_Plage.BottomRowIndex; i++)
            {
                DataRow vl_Ligne = vl_Table.NewRow();
                foreach (KeyValuePair<int, string> vl_Colonne in vl_Colonnes)
                {
                    CellValue vl_Valeur = va_I_Travail.Cells[i, vl_Colonne.Key].Value;
                    Type vl_Type = vl_Table.Columns[vl_Colonne.Value].DataType;
                    // An empty cell leaves the field DBNull, and so does text in a numeric column
                    // or a non-date in a date column. Text columns take the displayed text, so
                    // numbers keep their sheet formatting.
                    if (vl_Valeur.IsEmpty) continue;
                    if (vl_Type == typeof(decimal)) { if (vl_Valeur.IsNumeric) vl_Ligne[vl_Colonne.Value] = (decimal)vl_Valeur.NumericValue; }
                    else if (vl_Type == typeof(DateTime)) { if (vl_Valeur.IsDateTime) vl_Ligne[vl_Colonne.Value] = vl_Valeur.DateTimeValue; }
                    else vl_Ligne[vl_Colonne.Value] = va_I_Travail.Cells[i, vl_Colonne.Key].DisplayText;
                }
                vl_Table.Rows.Add(vl_Ligne);
            }
            return vl_Table;
        }

        #endregion

        #region Traitement

        /// <summary>
        /// Enchaîne le traitement de l'étude : affectation des règles (Dispatch), chroniques, occupation des IDT, écarts,
        /// tableaux croisés et graphiques. Un recalcul relit d'abord les lignes de la trame de travail.
        /// </summary>
        private void PiloteTraitementChronique(IWorkbook va_I_Workbook, DataTable va_I_dtDataPourFiltre, bool va_I_Recalcul)
        {
            try
            {
                ShowWaitForm("Application des règles d'affectation...");
                // Every sheet is unprotected before anything is written, and ProtegeOnglets
                // protects them again at the end of TraiteOngletChronique.
                LeveProtectionOnglets();
                vc_dtDataPourFiltre = va_I_dtDataPourFiltre;
                // A recalculation always rebuilds the valid-lines table from the current sheet; a
                // first run reuses the table it was given unless that table is null.
                if (va_I_Recalcul || vc_dtDataPourFiltre == null)
                {
                    clsUtilsChroniqueDechets.CompleteTrameExcel(va_I_Workbook, out vc_dtDataPourFiltre, out DataTable _);
                }
                // Reinit saves the previous Dispatch rows before removing the computed sheets, so
                // that TraiteDispatch can add a new Dispatch sheet.
                Reinit(va_I_Workbook);
                DataTable vl_Erreurs = clsUtilsCommunsChroniquesInventaires.InitDataTableInfoErreur();
                // Stops when no rule exists, after TraiteDispatch has shown its message; the
                // finally block still closes the wait form.
                if (!TraiteDispatch(va_I_Workbook, vl_Erreurs, false))
                {
                    return;
                }
                ShowWaitForm("Mise à jour Chronique...");
                TraiteOngletChronique(va_I_Workbook);

                Worksheet vl_Travail = va_I_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail];
                // Must follow TraiteDispatch, which fills vc_dicValeursCalculees through
                // ChargerDonneesColisDansTrameCalcul.
                ChargerListeEcartTrameCalcul(va_I_Workbook, vl_Travail);
                ShowWaitForm("Initialisation Tableaux croisés dynamiques...");
                InitPivotGrid(va_I_Workbook);
                // The planning is drawn from a fresh typed copy of the working sheet, which is
                // also kept for the filter handlers.
                TraceGanttAffaires(ConvertWorksheetTravailToDataTable(vl_Travail));
                vc_ModificationsNonEnregistrees = true;
                // Warnings gathered during the run, such as an unknown package or IDT, an
                // unreadable condition or an uncomputed count, are shown after processing and do
                // not stop it.
                if (vl_Erreurs.Rows.Count > 0)
                {
                    CloseWaitForm();
                    using (frmRapportImportTrame vl_FrmRapport = new frmRapportImportTrame(vl_Erreurs, false, true))
                    {
                        vl_FrmRapport.ShowDialog(this);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception skips the remaining steps and is passed to
                // OutilsIHM.TraiteException.
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>Supprime les onglets calculés (le dispatch est gardé dans vc_dtDonneesDispatch) avant un nouveau traitement.</summary>
        private void Reinit(IWorkbook va_I_Workbook)
        {
            // Must run before the Dispatch sheet is removed. DonneesDispatch reads that sheet into
            // vc_dtDonneesDispatch, which ReprendEvacuationsSaisies later matches against.
            vc_dtDonneesDispatch = DonneesDispatch(va_I_Workbook);
            foreach (string vl_Onglet in new[] { NOM_ONGLET_DISPATCH, clsUtilsChroniqueDechets._NomOngletChroniqueProd, clsUtilsChroniqueDechets._NomOngletChroniqueEvac })
            {
                if (va_I_Workbook.Worksheets.Contains(vl_Onglet)) va_I_Workbook.Worksheets.Remove(va_I_Workbook.Worksheets[vl_Onglet]);
            }
            // The computed values are cleared so that lines no longer valid do not reach the gap
            // lists.
            vc_dicValeursCalculees = new Dictionary<int, Tuple<string, int, string, string>>();
        }

        /// <summary>
        /// Onglet Dispatch : une ligne par ligne valide de la trame et par mois de production, avec l'emballage, l'IDT et les
        /// nombres de colis de la trame (ChargerDonneesColisDansTrameCalcul) et l'exutoire de la ligne, à défaut celui des
        /// règles filières. Les colis à produire sont répartis sur les mois du début des chroniques à la fin de chantier, les
        /// colis entreposés au 31/12 comptent en décembre de l'année précédant l'étude ; le mois d'évacuation est le mois de
        /// production plus le délai d'évacuation de la ligne (en jours, 0 sans délai). Depuis une saisie dans l'occupation d'un
        /// IDT, les évacuations réelles sont reprises et ajustées (ReprendEvacuationsSaisies). Rend faux sans aucune règle.
        /// </summary>
        private bool TraiteDispatch(IWorkbook va_I_Workbook, DataTable va_I_dtErreurs, bool va_I_DepuisEvacuation)
        {
            Worksheet vl_Travail = va_I_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail];
            // -1 processes every valid line. The call also refreshes the rule, package, IDT and
            // count columns that the loop below reads.
            if (!ChargerDonneesColisDansTrameCalcul(-1, va_I_dtErreurs))
            {
                MessageBox.Show("Aucune règle de conditionnement ni règle par défaut pour ce site.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Dictionary<string, int> vl_Colonnes = clsUtilsChroniqueDechets.ChargerIndiceColonnesAttributs(vl_Travail, vc_IndiceLigneAttribut);
            int vl_ColRegle = ColonneTravail(vl_Travail, CHAMPS_NUMERO_REGLES);
            int vl_ColColis = ColonneTravail(vl_Travail, CHAMPS_CALCULES_COLIS);
            int vl_ColIDT = ColonneTravail(vl_Travail, CHAMPS_CALCULES_IDT);
            int vl_ColNb = ColonneTravail(vl_Travail, CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE);
            int vl_ColNbEntreposes = ColonneTravail(vl_Travail, CHAMPS_CALCULES_NB_COLIS_ENTREPOSES);
            int vl_ColDelai = ColonneTravail(vl_Travail, CHAMPS_CALCULES_DELAI_EVACUATION);
            List<object[]> vl_Lignes = new List<object[]>();
            // Only lines of vc_dtDataPourFiltre are dispatched. num_ligne_excel is their
            // zero-based row index in the working sheet, and the Ligne column shows it plus one.
            foreach (DataRow vl_Filtre in vc_dtDataPourFiltre.Rows)
            {
                int vl_NumLigne = (int)vl_Filtre["num_ligne_excel"];
                string vl_Colis = vl_Travail.Cells[vl_NumLigne, vl_ColColis].DisplayText;
                string vl_IDT = vl_Travail.Cells[vl_NumLigne, vl_ColIDT].DisplayText;
                // A line whose package is not in vc_dtColis, or whose IDT is not an IDT of the
                // site, is reported, left out of the dispatch and not marked traitee.
                if (!vc_dtColis.AsEnumerable().Any(c => c["description"].ToString() == vl_Colis) || GetIdIDTByName(vl_IDT) == -1)
                {
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_I_dtErreurs, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.WARNING, vl_NumLigne + 1, CHAMPS_CALCULES_COLIS, "Emballage \"" + vl_Colis + "\" ou IDT \"" + vl_IDT + "\" introuvable pour ce site");
                    continue;
                }
                // A non-zero id_exutoire keeps the outlet typed on the line. 0 takes the outlet
                // expected from the filière rules (Item4), which may be empty.
                string vl_Exutoire = (int)vl_Filtre["id_exutoire"] != 0 ? Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.exutoire) : vc_dicValeursCalculees[vl_NumLigne].Item4;

                // Colis entreposés au 31/12 puis colis à produire répartis sur les mois de production
                List<Tuple<DateTime, int>> vl_Productions = new List<Tuple<DateTime, int>>();
                // Stored packages all count as a single production in December of the year before
                // the study year. Example: a study year N puts them in December of N-1.
                int vl_NbEntreposes = (int)vl_Travail.Cells[vl_NumLigne, vl_ColNbEntreposes].Value.NumericValue;
                if (vl_NbEntreposes > 0) vl_Productions.Add(Tuple.Create(new DateTime(vc_Annee - 1, 12, 1), vl_NbEntreposes));
                int vl_NbColis = (int)vl_Travail.Cells[vl_NumLigne, vl_ColNb].Value.NumericValue;
                DateTime vl_Debut = vl_Travail.Cells[vl_NumLigne, vl_Colonnes[WasteCol.debut_chroniques]].Value.DateTimeValue;
                DateTime vl_Fin = vl_Travail.Cells[vl_NumLigne, vl_Colonnes[WasteCol.fin_de_chantier]].Value.DateTimeValue;
                // A missing start (DateTime.MinValue) means 1 January of the study year. An end
                // before the start is moved to the start, so there is always at least one month.
                if (vl_Debut == DateTime.MinValue) vl_Debut = new DateTime(vc_Annee, 1, 1);
                if (vl_Fin < vl_Debut) vl_Fin = vl_Debut;
                vl_Debut = new DateTime(vl_Debut.Year, vl_Debut.Month, 1);
                // Months are counted inclusively. Example: a start in March and an end in June of
                // the same year give 0 × 12 + 6 − 3 + 1 = 4 months.
                int vl_NbMois = (vl_Fin.Year - vl_Debut.Year) * 12 + vl_Fin.Month - vl_Debut.Month + 1;
                for (int m = 0; m < vl_NbMois; m++)
                {
                    // This integer split always adds up to vl_NbColis: month m gets
                    // floor((m+1)·N/M) − floor(m·N/M). Example: 10 packages over 4 months give 2,
                    // 3, 2 and 3, and months that get 0 are skipped. The long products keep large
                    // counts from overflowing.
                    int vl_Part = (int)((long)(m + 1) * vl_NbColis / vl_NbMois - (long)m * vl_NbColis / vl_NbMois);
                    if (vl_Part > 0) vl_Productions.Add(Tuple.Create(vl_Debut.AddMonths(m), vl_Part));
                }
                // Without a delay column, or with a non-numeric delay, the delay is 0 days and
                // evacuation falls in the production month.
                CellValue vl_Delai = vl_ColDelai == -1 ? CellValue.Empty : vl_Travail.Cells[vl_NumLigne, vl_ColDelai].Value;
                int vl_DelaiJours = vl_Delai.IsNumeric ? (int)vl_Delai.NumericValue : 0;
                foreach (Tuple<DateTime, int> vl_Production in vl_Productions)
                {
                    // The delay in days is added to the first day of the production month, and the
                    // result is brought back to the first of its month. Example: production in
                    // January with a 45-day delay gives 15 February, so evacuation is in February.
                    DateTime vl_MoisEvac = vl_Production.Item1.AddDays(vl_DelaiJours);
                    vl_MoisEvac = new DateTime(vl_MoisEvac.Year, vl_MoisEvac.Month, 1);
                    // The order must match vl_Entete below. The planned evacuation month is
                    // written twice, as planned and as real, and ReprendEvacuationsSaisies changes
                    // only the real one at index 8.
                    vl_Lignes.Add(new object[] { vl_NumLigne + 1, vl_Travail.Cells[vl_NumLigne, vl_ColRegle].DisplayText, vl_Colis, vl_IDT, vl_Exutoire, vl_Production.Item2,
                                                 vl_Production.Item1, vl_MoisEvac, vl_MoisEvac, Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.categorie_radiologique),
                                                 Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.affaire), Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.orientation_filiere_pour_chroniques),
                                                 Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.nature_physique), Texte(vl_Travail, vl_NumLigne, vl_Colonnes, WasteCol.sous_nature) });
                }
                vl_Filtre["traitee"] = true;
            }
            // Only a call coming from an evacuation edit carries over real evacuations;
            // PiloteTraitementChronique passes false.
            if (va_I_DepuisEvacuation)
            {
                vl_Lignes = ReprendEvacuationsSaisies(vl_Lignes);
            }

            // Adds a new Dispatch sheet. In PiloteTraitementChronique, Reinit has already removed
            // the previous one.
            Worksheet vl_Dispatch = va_I_Workbook.Worksheets.Add(NOM_ONGLET_DISPATCH);
            string[] vl_Entete = { "Ligne", CHAMPS_NUMERO_REGLES, CHAMPS_CALCULES_COLIS, CHAMPS_CALCULES_IDT, WasteCol.exutoire, CHAMPS_CALCULES_NB_COLIS_DISPATCH,
                                   CHAMPS_CALCULES_MOIS_PROD, CHAMPS_CALCULES_MOIS_EVAC, CHAMPS_CALCULES_MOIS_EVAC_RELLE, WasteCol.categorie_radiologique, WasteCol.affaire,
                                   WasteCol.orientation_filiere_pour_chroniques, WasteCol.nature_physique, WasteCol.sous_nature };
            for (int j = 0; j < vl_Entete.Length; j++)
            {
                vl_Dispatch.Cells[0, j].Value = vl_Entete[j];
            }
            clsUtilsSpreadsheet.FormatLigneAttributs(vl_Dispatch.Range.FromLTRB(0, 0, vl_Entete.Length - 1, 0));
            // Row i of vl_Lignes goes to sheet row i + 1, below the header. SetValue keeps numbers
            // and dates typed so that DonneesDispatch can read them back.
            for (int i = 0; i < vl_Lignes.Count; i++)
            {
                for (int j = 0; j < vl_Entete.Length; j++)
                {
                    vl_Dispatch.Cells[i + 1, j].SetValue(vl_Lignes[i][j]);
                }
            }
            vl_Dispatch.Columns.AutoFit(0, vl_Entete.Length - 1);
            return true;
        }

        /// <summary>
        /// Évacuations réelles saisies dans l'occupation des IDT : celles du dispatch précédent sont reprises pour les lignes
        /// inchangées, puis la saisie en cours (colis d'un emballage présents dans l'IDT à la fin de chaque mois, jusqu'au mois
        /// modifié) est appliquée : chaque mois, les colis en trop sortent, les premiers prévus d'abord, et ceux qui doivent
        /// rester sortent au plus tôt le mois suivant.
        /// </summary>
        private List<object[]> ReprendEvacuationsSaisies(List<object[]> va_I_Lignes)
        {
            // The key of a dispatch row is made of its line, package, IDT, production month and
            // planned evacuation month, but not the real one, so a row keeps its key after its
            // real evacuation moves.
            string Cle(object[] l) => string.Join("|", l[0], l[2], l[3], l[6], l[7]);
            // Groups the previous dispatch rows by key. string.Join gives the same text for the
            // int line number here and for its text form read back from the sheet. Without a
            // previous dispatch the lookup is empty.
            ILookup<string, DataRow> vl_Avant = (vc_dtDonneesDispatch ?? new DataTable()).AsEnumerable().ToLookup(r => Cle(r.ItemArray));
            List<object[]> vl_Lignes = va_I_Lignes.SelectMany(l =>
            {
                List<DataRow> vl_Prec = vl_Avant[Cle(l)].ToList();
                // Previous rows are reused only if their counts add up to the new count; otherwise
                // the new row stays as it is, with its real month equal to the planned one.
                // Example: a row now giving 5 packages, previously split 3 + 2 across two real
                // months, keeps that split.
                if (vl_Prec.Count == 0 || vl_Prec.Sum(r => (decimal)r[5]) != (int)l[5]) return new[] { l };
                return vl_Prec.Select(r => { object[] c = (object[])l.Clone(); c[5] = (int)(decimal)r[5]; c[8] = r[8]; return c; }).ToArray();
            }).ToList();
            // The edit is applied only when exactly one edit row is pending; none or several leave
            // the carried-over rows as they are.
            if (vc_dtInfoEvacModifiee == null || vc_dtInfoEvacModifiee.Rows.Count != 1) return vl_Lignes;

            DataRow vl_Saisie = vc_dtInfoEvacModifiee.Rows[0];
            string vl_IDT = vl_Saisie["IDT"].ToString();
            // The month cells of the edited IDT are found through the named range that
            // ConstruireOccupationIDT builds from the IDT id.
            CellRange vl_RangeMois = _ucOccupationIDTTableau.SpreadsheetIDT.Document.Worksheets[vl_IDT].Range[NAMMED_CELL_RANGE_MOIS + GetIdIDTByName(vl_IDT)];
            // Only rows of the edited IDT and package type are adjusted; every other row passes
            // through unchanged.
            List<object[]> vl_Groupe = vl_Lignes.Where(l => (string)l[3] == vl_IDT && (string)l[2] == vl_Saisie["Type_colis"].ToString()).ToList();
            // Un élément par colis : sa ligne de dispatch et son mois d'évacuation réelle
            List<object[]> vl_Unites = vl_Groupe.SelectMany(l => Enumerable.Range(0, (int)l[5]).Select(i => new object[] { l, l[8] })).ToList();
            // Edit columns named 0, 1, 2 and so on hold one value per month index, and the two
            // other columns are not months. The loop stops at whichever is shorter, the month
            // values or the month range.
            for (int m = 0; m < vc_dtInfoEvacModifiee.Columns.Count - 2 && m < vl_RangeMois.Count(); m++)
            {
                DateTime vl_Mois = vl_RangeMois[m].Value.DateTimeValue;
                // A package is in stock during month m if it was produced in or before m and its
                // real evacuation is not earlier than m. Stock is sorted by real evacuation month
                // and then by production month, so packages planned to leave first come first.
                List<object[]> vl_Stock = vl_Unites.Where(u => (DateTime)((object[])u[0])[6] <= vl_Mois && (DateTime)u[1] >= vl_Mois)
                                                   .OrderBy(u => (DateTime)u[1]).ThenBy(u => (DateTime)((object[])u[0])[6]).ToList();
                // The typed value is the number of packages left at the end of the month, and the
                // excess leaves this month. A value above the stock moves nothing out. Example: 8
                // in stock with 5 typed gives 3 leaving.
                int vl_Sortants = Math.Max(0, vl_Stock.Count - Convert.ToInt32(vl_Saisie[m.ToString()]));
                for (int i = 0; i < vl_Stock.Count; i++)
                {
                    // The first vl_Sortants packages leave this month. The others keep a later
                    // evacuation month, or are pushed to the next month if they were due in this
                    // one.
                    vl_Stock[i][1] = i < vl_Sortants ? vl_Mois : (DateTime)vl_Stock[i][1] > vl_Mois ? vl_Stock[i][1] : vl_Mois.AddMonths(1);
                }
            }
            // The adjusted packages are grouped back by dispatch row and real month into counted
            // rows. These are merged with the untouched rows and sorted by line, production month
            // and real evacuation month.
            return vl_Lignes.Except(vl_Groupe).Concat(vl_Unites.GroupBy(u => new { Ligne = (object[])u[0], Evac = (DateTime)u[1] }).Select(g =>
            {
                object[] c = (object[])g.Key.Ligne.Clone();
                c[5] = g.Count();
                c[8] = g.Key.Evac;
                return c;
            })).OrderBy(l => (int)l[0]).ThenBy(l => (DateTime)l[6]).ThenBy(l => (DateTime)l[8]).ToList();
        }

        /// <summary>
        /// A field absent from the column map, or mapped to -1, gives an empty string.
        /// </summary>
        private static string Texte(Worksheet va_I_Feuille, int va_I_Ligne, Dictionary<string, int> va_I_Colonnes, string va_I_Champ) =>
            va_I_Colonnes.TryGetValue(va_I_Champ, out int vl_Col) && vl_Col != -1 ? va_I_Feuille.Cells[va_I_Ligne, vl_Col].DisplayText : string.Empty;

        /// <summary>
        /// Returns null when no row matches. Equals compares the boxed values, so an int id never
        /// matches a long one.
        /// </summary>
        private static string Description(DataTable va_I_Table, object va_I_Id) =>
            va_I_Table.AsEnumerable().Where(r => Equals(r["id"], va_I_Id)).Select(r => r["description"].ToString()).FirstOrDefault();

        /// <summary>Tous les mois du premier au dernier des dates données.</summary>
        private static List<DateTime> MoisContinus(IEnumerable<DateTime> va_I_Dates)
        {
            List<DateTime> vl_Mois = new List<DateTime>();
            if (!va_I_Dates.Any()) return vl_Mois;
            // Steps a month at a time from the earliest date to the latest inclusive, keeping the
            // day of the earliest date; the dispatch dates are always firsts of months.
            for (DateTime d = va_I_Dates.Min(); d <= va_I_Dates.Max(); d = d.AddMonths(1)) vl_Mois.Add(d);
            return vl_Mois;
        }

        /// <summary>Lignes de l'onglet Dispatch en table typée (nombres, dates).</summary>
        private DataTable DonneesDispatch(IWorkbook va_I_Workbook)
        {
            DataTable vl_Table = new DataTable();
            // Without a Dispatch sheet the table is empty and has no columns.
            if (!va_I_Workbook.Worksheets.Contains(NOM_ONGLET_DISPATCH)) return vl_Table;
            Worksheet vl_Dispatch = va_I_Workbook.Worksheets[NOM_ONGLET_DISPATCH];
            CellRange vl_Plage = vl_Dispatch.GetUsedRange();
            // Column types follow the header text: the dispatched count is decimal, the three
            // month columns are DateTime, and the rest, the line number included, are strings.
            for (int j = 0; j <= vl_Plage.RightColumnIndex; j++)
            {
                string vl_Nom = vl_Dispatch.Cells[0, j].DisplayText;
                vl_Table.Columns.Add(vl_Nom, vl_Nom == CHAMPS_CALCULES_NB_COLIS_DISPATCH ? typeof(decimal)
                                           : vl_Nom == CHAMPS_CALCULES_MOIS_PROD || vl_Nom == CHAMPS_CALCULES_MOIS_EVAC || vl_Nom == CHAMPS_CALCULES_MOIS_EVAC_RELLE ? typeof(DateTime) : typeof(string));
            }
            for (int i = 1; i <= vl_Plage.BottomRowIndex; i++)
            {
                DataRow vl_Ligne = vl_Table.NewRow();
                for (int j = 0; j < vl_Table.Columns.Count; j++)
                {
                    CellValue vl_Valeur = vl_Dispatch.Cells[i, j].Value;
                    // An empty month cell leaves the field DBNull, which the month filters later
                    // skip through their is DateTime tests.
                    if (vl_Table.Columns[j].DataType == typeof(decimal)) vl_Ligne[j] = (decimal)vl_Valeur.NumericValue;
                    else if (vl_Table.Columns[j].DataType == typeof(DateTime)) { if (vl_Valeur.IsDateTime) vl_Ligne[j] = vl_Valeur.DateTimeValue; }
                    else vl_Ligne[j] = vl_Dispatch.Cells[i, j].DisplayText;
                }
                vl_Table.Rows.Add(vl_Ligne);
            }
            return vl_Table;
        }

        /// <summary>Onglets des chroniques de production et d'évacuation : nombre de colis par colis, IDT et exutoire (lignes) et par mois
        /// (colonnes), puis l'occupation des IDT.</summary>
        private void TraiteOngletChronique(IWorkbook va_I_Workbook)
        {
            // Both sheets are rebuilt from the Dispatch rows: production by production month and
            // evacuation by real evacuation month.
            DataTable vl_Dispatch = DonneesDispatch(va_I_Workbook);
            foreach (var vl_Onglet in new[] { Tuple.Create(clsUtilsChroniqueDechets._NomOngletChroniqueProd, CHAMPS_CALCULES_MOIS_PROD), Tuple.Create(clsUtilsChroniqueDechets._NomOngletChroniqueEvac, CHAMPS_CALCULES_MOIS_EVAC_RELLE) })
            {
                // The sheet is reused if present; after Reinit it has been removed, so it is added
                // again.
                Worksheet vl_Feuille = va_I_Workbook.Worksheets.Contains(vl_Onglet.Item1) ? va_I_Workbook.Worksheets[vl_Onglet.Item1] : va_I_Workbook.Worksheets.Add(vl_Onglet.Item1);
                // The month columns cover every month between the first and last date of that
                // sheet, months without packages included.
                List<DateTime> vl_Mois = MoisContinus(vl_Dispatch.AsEnumerable().Where(r => r[vl_Onglet.Item2] is DateTime).Select(r => (DateTime)r[vl_Onglet.Item2]));
                string[] vl_Cles = { CHAMPS_CALCULES_COLIS, CHAMPS_CALCULES_IDT, WasteCol.exutoire };
                for (int j = 0; j < vl_Cles.Length; j++) vl_Feuille.Cells[0, j].Value = vl_Cles[j];
                for (int m = 0; m < vl_Mois.Count; m++)
                {
                    vl_Feuille.Cells[0, vl_Cles.Length + m].SetValue(vl_Mois[m]);
                    vl_Feuille.Cells[0, vl_Cles.Length + m].NumberFormat = "mmm yyyy";
                }
                clsUtilsSpreadsheet.FormatLigneAttributs(vl_Feuille.Range.FromLTRB(0, 0, vl_Cles.Length + Math.Max(0, vl_Mois.Count - 1), 0));
                int vl_Ligne = 1;
                // One sheet row for each distinct package, IDT and outlet, in order of first
                // appearance in the Dispatch rows.
                foreach (var vl_Groupe in vl_Dispatch.AsEnumerable().GroupBy(r => new { Colis = r[CHAMPS_CALCULES_COLIS].ToString(), IDT = r[CHAMPS_CALCULES_IDT].ToString(), Exutoire = r[WasteCol.exutoire].ToString() }))
                {
                    vl_Feuille.Cells[vl_Ligne, 0].Value = vl_Groupe.Key.Colis;
                    vl_Feuille.Cells[vl_Ligne, 1].Value = vl_Groupe.Key.IDT;
                    vl_Feuille.Cells[vl_Ligne, 2].Value = vl_Groupe.Key.Exutoire;
                    for (int m = 0; m < vl_Mois.Count; m++)
                    {
                        // Equals matches each row's month to the column month; a month without
                        // rows gives 0.
                        decimal vl_Nombre = vl_Groupe.Where(r => Equals(r[vl_Onglet.Item2], vl_Mois[m])).Sum(r => (decimal)r[CHAMPS_CALCULES_NB_COLIS_DISPATCH]);
                        vl_Feuille.Cells[vl_Ligne, vl_Cles.Length + m].SetValue((double)vl_Nombre);
                    }
                    vl_Ligne++;
                }
            }
            // The IDT occupation workbook is rebuilt from the same Dispatch rows before its first
            // sheet's chart is drawn.
            ConstruireOccupationIDT(va_I_Workbook);
            ReinitDataOccupationIDT(_ucOccupationIDTTableau.SpreadsheetIDT.Document);
            string vl_OngletIDT = _ucOccupationIDTTableau.SpreadsheetIDT.Document.Worksheets[0].Name;
            // The chart is drawn only if occupation rates are known for the first IDT sheet.
            if (vc_dicTauxOccupation.ContainsKey(vl_OngletIDT)) CreeGraphiqueOccupationIDT(vl_OngletIDT, vc_dicTauxOccupation[vl_OngletIDT]);
            // Protects the main workbook's sheets again, except the working sheet.
            ProtegeOnglets();
        }

        /// <summary>
        /// Classeur d'occupation des IDT : un onglet par IDT du site, à partir de B3 : les mois (RangeMois + id), une ligne par
        /// colis avec le nombre de colis présents à la fin du mois (produits et pas encore évacués), puis les places occupées
        /// (RangeTauxOccup + id), en orange ou en rouge quand il reste moins de seuil_orange ou seuil_rouge places ; la capacité
        /// de l'IDT est la cellule nommée CapaIDT + id : celle déjà saisie dans l'onglet, sinon celle de l'IDT.
        /// </summary>
        private void ConstruireOccupationIDT(IWorkbook va_I_Workbook)
        {
            DataTable vl_Dispatch = DonneesDispatch(va_I_Workbook);
            IWorkbook vl_Classeur = _ucOccupationIDTTableau.SpreadsheetIDT.Document;
            // Capacities typed in the previous workbook are read from their named cells before
            // CreateNewDocument clears them. Only IDT whose name exists are kept, and a cell with
            // no range counts as 0.
            Dictionary<int, double> vl_Capacites = vc_dtIDT.AsEnumerable().Select(r => (int)r["id"]).Where(id => vl_Classeur.DefinedNames.Contains(NAMMED_CELL_RANGE_CAPACITE_IDT + id))
                                                          .ToDictionary(id => id, id => vl_Classeur.DefinedNames.GetDefinedName(NAMMED_CELL_RANGE_CAPACITE_IDT + id).Range?.Value.NumericValue ?? 0);
            // The document and its defined names are cleared, so each run rebuilds one sheet per
            // IDT from nothing.
            vl_Classeur.CreateNewDocument();
            vl_Classeur.DefinedNames.Clear();
            // One month axis is shared by every IDT sheet, running from the earliest production
            // month to the latest real evacuation month.
            List<DateTime> vl_Mois = MoisContinus(vl_Dispatch.AsEnumerable().SelectMany(r => new[] { r[CHAMPS_CALCULES_MOIS_PROD], r[CHAMPS_CALCULES_MOIS_EVAC_RELLE] }).OfType<DateTime>());
            bool vl_Premier = true;
            foreach (DataRow vl_IDT in vc_dtIDT.Rows)
            {
                int vl_Id = (int)vl_IDT["id"];
                string vl_Nom = vl_IDT["description"].ToString();
                // The first sheet of the new document is reused and renamed for the first IDT;
                // every other IDT gets an added sheet.
                Worksheet vl_Feuille = vl_Premier ? vl_Classeur.Worksheets[0] : vl_Classeur.Worksheets.Add(vl_Nom);
                vl_Feuille.Name = vl_Nom;
                vl_Premier = false;
                // Quotes in the IDT name are doubled for the Select filter.
                DataRow[] vl_Lignes = vl_Dispatch.Select("[" + CHAMPS_CALCULES_IDT + "]='" + vl_Nom.Replace("'", "''") + "'");
                List<string> vl_Colis = vl_Lignes.Select(r => r[CHAMPS_CALCULES_COLIS].ToString()).Distinct().OrderBy(c => c).ToList();

                vl_Feuille.Cells[0, 1].Value = "Capacité";
                vl_Classeur.DefinedNames.Add(NAMMED_CELL_RANGE_CAPACITE_IDT + vl_Id, "'" + vl_Nom + "'!$C$1");
                vl_Feuille.Cells[2, 1].Value = "Mois";
                // Package rows start at zero-based row 3, one per package, and the occupied-places
                // row follows after one blank row. Example: 2 packages use rows 3 and 4, and
                // occupation goes on row 6.
                int vl_LigneTaux = 3 + vl_Colis.Count + 1;
                vl_Feuille.Cells[vl_LigneTaux, 1].Value = "Places occupées";
                List<decimal> vl_Places = new List<decimal>();
                for (int m = 0; m < vl_Mois.Count; m++)
                {
                    Cell vl_CelluleMois = vl_Feuille.Cells[2, 2 + m];
                    vl_CelluleMois.SetValue(vl_Mois[m]);
                    vl_CelluleMois.NumberFormat = "mmm yyyy";
                    decimal vl_Total = 0;
                    for (int c = 0; c < vl_Colis.Count; c++)
                    {
                        // A package is present at month m if it was produced in or before m and
                        // not evacuated in or before m; a row without a real evacuation month
                        // stays present.
                        decimal vl_Presents = vl_Lignes.Where(r => r[CHAMPS_CALCULES_COLIS].ToString() == vl_Colis[c] && r[CHAMPS_CALCULES_MOIS_PROD] is DateTime vl_P && vl_P <= vl_Mois[m]
                                                                   && !(r[CHAMPS_CALCULES_MOIS_EVAC_RELLE] is DateTime vl_E && vl_E <= vl_Mois[m]))
                                                       .Sum(r => (decimal)r[CHAMPS_CALCULES_NB_COLIS_DISPATCH]);
                        vl_Feuille.Cells[3 + c, 1].Value = vl_Colis[c];
                        vl_Feuille.Cells[3 + c, 2 + m].SetValue((double)vl_Presents);
                        vl_Total += vl_Presents;
                    }
                    vl_Feuille.Cells[vl_LigneTaux, 2 + m].SetValue((double)vl_Total);
                    vl_Places.Add(vl_Total);
                }
                // Sans capacité (ni saisie ni sur l'IDT), l'IDT est supposé juste assez grand pour le pic d'occupation
                double vl_Capacite = vl_Capacites.TryGetValue(vl_Id, out double vl_Saisie) && vl_Saisie > 0 ? vl_Saisie
                                   : vl_IDT["capacite"] != DBNull.Value && Convert.ToDouble(vl_IDT["capacite"]) > 0 ? Convert.ToDouble(vl_IDT["capacite"])
                                   : (double)Math.Max(1m, Math.Ceiling(vl_Places.DefaultIfEmpty(0).Max()));
                // The capacity goes in C1, the cell the NAMMED_CELL_RANGE_CAPACITE_IDT name points
                // at, so the next run reads it back as a typed capacity.
                vl_Feuille.Cells[0, 2].SetValue(vl_Capacite);
                for (int m = 0; m < vl_Places.Count; m++)
                {
                    // Free places are the capacity minus the occupied places rounded up. Example:
                    // a capacity of 100 with 93.2 occupied gives 100 − 94 = 6 free, so with
                    // seuil_rouge 5 and seuil_orange 10 the cell turns orange.
                    double vl_Libres = vl_Capacite - (double)Math.Ceiling(vl_Places[m]);
                    if (vl_IDT["seuil_rouge"] != DBNull.Value && vl_Libres < Convert.ToDouble(vl_IDT["seuil_rouge"])) vl_Feuille.Cells[vl_LigneTaux, 2 + m].FillColor = Color.Red;
                    else if (vl_IDT["seuil_orange"] != DBNull.Value && vl_Libres < Convert.ToDouble(vl_IDT["seuil_orange"])) vl_Feuille.Cells[vl_LigneTaux, 2 + m].FillColor = Color.Orange;
                }
                // Takes the column letters of the last month cell by trimming the row digits from
                // its A1 reference: C3 gives C and AB3 gives AB. With no month, it falls back to
                // C.
                string vl_Derniere = vl_Mois.Count == 0 ? "C" : vl_Feuille.Range.FromLTRB(2 + vl_Mois.Count - 1, 2, 2 + vl_Mois.Count - 1, 2).GetReferenceA1().TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                // Each range is named after the IDT id. The months are on row 3 from column C, and
                // vl_LigneTaux + 1 turns the zero-based occupation row into A1 numbering.
                // ReprendEvacuationsSaisies reads the month name.
                vl_Classeur.DefinedNames.Add(NAMMED_CELL_RANGE_MOIS + vl_Id, "'" + vl_Nom + "'!$C$3:$" + vl_Derniere + "$3");
                vl_Classeur.DefinedNames.Add(NAMMED_CELL_RANGE_TAUX_OCCUPATION + vl_Id, "'" + vl_Nom + "'!$C$" + (vl_LigneTaux + 1) + ":$" + vl_Derniere + "$" + (vl_LigneTaux + 1));
                // The first character of vc_RefCelluleDepartIDT is taken as the column and the
                // rest as the row, which gives an absolute reference.
                vl_Classeur.DefinedNames.Add(NAMMED_CELL_DEBUT + vl_Id, "'" + vl_Nom + "'!$" + vc_RefCelluleDepartIDT.Substring(0, 1) + "$" + vc_RefCelluleDepartIDT.Substring(1));
                clsUtilsSpreadsheet.FormatLigneAttributs(vl_Feuille.Range.FromLTRB(1, 2, 1 + Math.Max(1, vl_Mois.Count), 2));
                vl_Feuille.Columns.AutoFit(1, 1);
                // Each sheet is locked and vc_IsOngletIDTUnlock is reset, so editing evacuations
                // needs an explicit unlock.
                LockOngletIDT(vl_Feuille);
            }
        }

        /// <summary>
        /// Règle de conditionnement de chaque ligne valide de la trame (ou d'une seule) : la première règle active du site dont la
        /// condition porte sur la ligne, sinon la règle par défaut. Complète les colonnes calculées (règle, emballage, IDT,
        /// densités du déchet et du colis, nombres de colis à produire et entreposés, calculés avec l'emballage et les densités de
        /// la ligne), sauf les cellules modifiées par l'utilisateur (en orange), qui priment. Garde pour les écarts l'emballage et
        /// l'IDT de la règle, le nombre de colis calculé et l'exutoire des règles filières. Rend faux sans aucune règle.
        /// </summary>
        private bool ChargerDonneesColisDansTrameCalcul(int va_I_NumLigne = -1, DataTable va_I_dtErreurs = null)
        {
            Worksheet vl_Travail = vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail];
            // Builds the valid-lines table on demand when no earlier step has produced it.
            if (vc_dtDataPourFiltre == null)
            {
                clsUtilsChroniqueDechets.CompleteTrameExcel(vc_Workbook, out vc_dtDataPourFiltre, out DataTable _);
            }
            DataTable vl_dtRegleDefaut = clsRequetesChronique.ChargerRegleDefautSite(vc_IdSite);
            // A default rule is used only when exactly one row comes back.
            DataRow vl_RegleDefaut = vl_dtRegleDefaut.Rows.Count == 1 ? vl_dtRegleDefaut.Rows[0] : null;
            List<Tuple<DataRow, CriteriaOperator>> vl_Regles = new List<Tuple<DataRow, CriteriaOperator>>();
            foreach (DataRow vl_Regle in vc_dtRegles.Rows)
            {
                // Skips deleted rows and rules with regle_desactivee set; a null flag keeps the
                // rule.
                if (vl_Regle.RowState == DataRowState.Deleted || (vl_Regle["regle_desactivee"] is bool vl_Desactivee && vl_Desactivee)) continue;
                try
                {
                    // Each condition is parsed once. An unreadable one is reported and its rule
                    // dropped. A rule whose parsed condition is null matches every line in the
                    // search below.
                    vl_Regles.Add(new Tuple<DataRow, CriteriaOperator>(vl_Regle, CriteriaOperator.Parse(vl_Regle["condition"].ToString())));
                }
                catch (FormatException)
                {
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_I_dtErreurs, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.WARNING, 0, CHAMPS_NUMERO_REGLES, "Condition illisible : " + vl_Regle["condition"]);
                }
            }
            // With neither an active rule nor a default one, nothing is written and the caller
            // stops.
            if (vl_Regles.Count == 0 && vl_RegleDefaut == null) return false;

            DataTable vl_dtFilieres = clsRequetesInventairesPhysiques.ChargerConfReglesFilieres();
            DataTable vl_dtSousNatures = clsRequetesChronique.ChargerSousNatures();
            // Colonne de l'exutoire des règles filières pour chaque typologie (ids 1 à 5)
            string[] vl_ColonnesFiliere = { "id_exutoire_tfa", "id_exutoire_fma_vc", "id_exutoire_fma_diff", "id_exutoire_ma_vl", "id_exutoire_fa_vl" };
            // Column indexes of the seven computed columns, used below as vl_Col[0] to vl_Col[6]
            // in this order.
            int[] vl_Col = new[] { CHAMPS_NUMERO_REGLES, CHAMPS_CALCULES_COLIS, CHAMPS_CALCULES_IDT, CHAMPS_CALCULES_DENSITE_MIN, CHAMPS_CALCULES_DENSITE_MOY_MIN,
                                   CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE, CHAMPS_CALCULES_NB_COLIS_ENTREPOSES }.Select(c => ColonneTravail(vl_Travail, c)).ToArray();
            foreach (DataRow vl_Filtre in vc_dtDataPourFiltre.Rows)
            {
                int vl_NumLigne = (int)vl_Filtre["num_ligne_excel"];
                // With a line number only that line is recomputed; -1 recomputes every valid line.
                if (va_I_NumLigne != -1 && vl_NumLigne != va_I_NumLigne) continue;
                // Rules are tried in table order and the first whose condition fits wins. A field
                // name that the valid-lines table lacks evaluates to null.
                Tuple<DataRow, CriteriaOperator> vl_Trouvee = vl_Regles.FirstOrDefault(r => r.Item2 == null || r.Item2.Fit(n => vl_Filtre.Table.Columns.Contains(n) ? vl_Filtre[n] : null));
                DataRow vl_Regle = vl_Trouvee?.Item1 ?? vl_RegleDefaut;
                string vl_ColisRegle = vl_Regle == null ? null : Description(vc_dtColis, vl_Regle["id_colis"]);
                string vl_IDTRegle = vl_Regle == null ? null : Description(vc_dtIDT, vl_Regle["id_idt"]);
                // The rule column gets the rule id, "Défaut" for the default rule, or nothing when
                // no rule applies.
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[0], vl_Trouvee != null ? vl_Trouvee.Item1["id"].ToString() : vl_Regle != null ? "Défaut" : null);
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[1], vl_ColisRegle);
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[2], vl_IDTRegle);

                // The package is looked up from the sheet cell rather than from the rule, so a
                // package changed by the user in an orange cell drives the densities and counts.
                DataRow vl_Colis = vc_dtColis.AsEnumerable().FirstOrDefault(c => c["description"].ToString() == vl_Travail.Cells[vl_NumLigne, vl_Col[1]].DisplayText);
                // The minimum density comes from the line's sub-nature and the package's average
                // density is written next to it; orange cells keep their value.
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[3], vl_dtSousNatures.AsEnumerable().Where(s => Equals(s["id"], vl_Filtre["id_sous_nature"])).Select(s => s["densite"]).FirstOrDefault());
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[4], vl_Colis?["densite_moy"]);
                // Both densities are read back from the sheet, so values typed by the user are the
                // ones used.
                double vl_DensiteMin = vl_Travail.Cells[vl_NumLigne, vl_Col[3]].Value.NumericValue;
                double vl_DensiteMoyMin = vl_Travail.Cells[vl_NumLigne, vl_Col[4]].Value.NumericValue;
                // Tonnages (t) convertis en kg, selon la méthode de calcul de l'étude
                int vl_NbColis = clsUtilsChroniqueDechets.CalculeNombreColis(vc_IdMethodeCalculColis, Convert.ToDouble(vl_Filtre["tonnage_a_produire"]) * 1000d, vl_DensiteMin, vl_DensiteMoyMin, vl_Colis);
                int vl_NbEntreposes = clsUtilsChroniqueDechets.CalculeNombreColis(vc_IdMethodeCalculColis, Convert.ToDouble(vl_Filtre["tonnage_entrepose"]) * 1000d, vl_DensiteMin, vl_DensiteMoyMin, vl_Colis);
                // A negative count from CalculeNombreColis is reported and then written as 0.
                if (vl_NbColis < 0 || vl_NbEntreposes < 0)
                {
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_I_dtErreurs, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.WARNING, vl_NumLigne + 1, CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE, "Capacité du colis \"" + vl_Colis["description"] + "\" ou densité non renseignée : nombre de colis non calculé");
                }
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[5], Math.Max(0, vl_NbColis));
                Ecrire(vl_Travail, vl_NumLigne, vl_Col[6], Math.Max(0, vl_NbEntreposes));

                // Finds the filière rule for the line's nature and sub-nature. The expected outlet
                // is kept only when exactly one rule matches and the typology id is between 1 and
                // 5.
                DataRow[] vl_Filiere = vl_dtFilieres.Select("id_nature=" + vl_Filtre["id_nature"] + " AND id_sous_nature=" + vl_Filtre["id_sous_nature"]);
                int vl_Typologie = (int)vl_Filtre["id_typologie"];
                // The typology id picks the outlet column. Example: typology 3 reads
                // id_exutoire_fma_diff.
                string vl_ExutoireAttendu = vl_Filiere.Length == 1 && vl_Typologie >= 1 && vl_Typologie <= 5 ? Description(vc_dtFilieresDechet, vl_Filiere[0][vl_ColonnesFiliere[vl_Typologie - 1]]) : null;
                // Stores the package and IDT of the rule, not the sheet values, so that
                // ChargerListeEcartTrameCalcul can flag lines the user has changed.
                vc_dicValeursCalculees[vl_NumLigne] = new Tuple<string, int, string, string>(vl_ColisRegle ?? string.Empty, Math.Max(0, vl_NbColis), vl_IDTRegle ?? string.Empty, vl_ExutoireAttendu ?? string.Empty);
            }
            return true;
        }

        /// <summary>Écrit une valeur calculée dans la trame de travail, sauf dans une cellule modifiée par l'utilisateur (en orange).</summary>
        private static void Ecrire(Worksheet va_I_Travail, int va_I_Ligne, int va_I_Colonne, object va_I_Valeur)
        {
            Cell vl_Cellule = va_I_Travail.Cells[va_I_Ligne, va_I_Colonne];
            // Colours are compared as ARGB values, so only a cell filled exactly with Color.Orange
            // keeps its value.
            if (vl_Cellule.FillColor.ToArgb() != Color.Orange.ToArgb()) vl_Cellule.SetValue(va_I_Valeur);
        }

        /// <summary>Lignes de la trame de travail dont l'emballage, le nombre de colis ou l'IDT diffère de la valeur calculée, ou dont
        /// l'exutoire n'est pas celui des règles filières.</summary>
        private void ChargerListeEcartTrameCalcul(IWorkbook va_I_Workbook, Worksheet va_I_Travail)
        {
            // The four lists are rebuilt on each run, with one entry per row index whose value
            // differs.
            vc_lstNumLigneEcartColis = new List<int>();
            vc_lstNumLigneEcartNombreColis = new List<int>();
            vc_lstNumLigneEcartIDT = new List<int>();
            vc_lstNumLigneEcartExutorie = new List<int>();
            int vl_ColColis = ColonneTravail(va_I_Travail, CHAMPS_CALCULES_COLIS);
            int vl_ColIDT = ColonneTravail(va_I_Travail, CHAMPS_CALCULES_IDT);
            int vl_ColNb = ColonneTravail(va_I_Travail, CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE);
            int vl_ColExutoire = ColonneTravail(va_I_Travail, WasteCol.exutoire);
            foreach (KeyValuePair<int, Tuple<string, int, string, string>> vl_Calcul in vc_dicValeursCalculees)
            {
                if (vl_ColColis != -1 && va_I_Travail.Cells[vl_Calcul.Key, vl_ColColis].DisplayText != vl_Calcul.Value.Item1) vc_lstNumLigneEcartColis.Add(vl_Calcul.Key);
                // The count compared is the number of packages to produce, checked against the
                // computed count clamped at 0.
                if (vl_ColNb != -1 && va_I_Travail.Cells[vl_Calcul.Key, vl_ColNb].Value.NumericValue != vl_Calcul.Value.Item2) vc_lstNumLigneEcartNombreColis.Add(vl_Calcul.Key);
                if (vl_ColIDT != -1 && va_I_Travail.Cells[vl_Calcul.Key, vl_ColIDT].DisplayText != vl_Calcul.Value.Item3) vc_lstNumLigneEcartIDT.Add(vl_Calcul.Key);
                // An outlet is compared only when the filière rules gave one, so an empty expected
                // outlet never counts as a gap.
                if (vl_ColExutoire != -1 && vl_Calcul.Value.Item4.Length > 0 && va_I_Travail.Cells[vl_Calcul.Key, vl_ColExutoire].DisplayText != vl_Calcul.Value.Item4) vc_lstNumLigneEcartExutorie.Add(vl_Calcul.Key);
            }
            // The filter group is visible only while the working sheet is the active one.
            grbFiltre.Visible = va_I_Workbook.Worksheets.ActiveWorksheet.Name == clsUtilsChroniqueDechets._NomOngletTravail;
        }

        #endregion

        #region Protection des onglets

        private void ProtegeOnglets()
        {
            // Protects every sheet except the working one with an empty password and default
            // permissions, so only the working sheet stays editable.
            foreach (Worksheet vl_Feuille in vc_Workbook.Worksheets.Where(f => f.Name != clsUtilsChroniqueDechets._NomOngletTravail && !f.IsProtected))
            {
                vl_Feuille.Protect(string.Empty, WorksheetProtectionPermissions.Default);
            }
        }

        private void LeveProtectionOnglets()
        {
            // Does nothing before the first file load, when no workbook exists yet.
            if (vc_Workbook == null) return;
            foreach (Worksheet vl_Feuille in vc_Workbook.Worksheets.Where(f => f.IsProtected))
            {
                vl_Feuille.Unprotect(string.Empty);
            }
        }

        /// <summary>Verrouille l'onglet d'occupation d'un IDT : la saisie des évacuations demande de le déverrouiller.</summary>
        private void LockOngletIDT(Worksheet va_I_Feuille)
        {
            if (va_I_Feuille != null && !va_I_Feuille.IsProtected)
            {
                // While locked, the sheet allows only the selection of cells.
                va_I_Feuille.Protect(string.Empty, WorksheetProtectionPermissions.SelectLockedCells | WorksheetProtectionPermissions.SelectUnlockedCells);
            }
            vc_IsOngletIDTUnlock = false;
        }

        /// <summary>
        /// vc_IsOngletIDTUnlock is not changed here; only LockOngletIDT resets it.
        /// </summary>
        private void UnlockOngletIDT(Worksheet va_I_Feuille)
        {
            if (va_I_Feuille != null && va_I_Feuille.IsProtected)
            {
                va_I_Feuille.Unprotect(string.Empty);
            }
        }

        #endregion

        #region Tableaux croisés et graphiques

        /// <summary>Tableaux croisés de production et d'évacuation sur les lignes de l'onglet Dispatch.</summary>
        private void InitPivotGrid(IWorkbook va_I_Workbook)
        {
            // Both pivot grids share one Dispatch table. Their fields are cleared and recreated
            // between BeginUpdate and EndUpdate, so each grid recalculates once.
            DataTable vl_Dispatch = DonneesDispatch(va_I_Workbook);
            foreach (PivotGridControl vl_Pivot in new[] { _ucChroniqueProductionTableau.PivotProduction, _ucChroniqueEvacuationTableau.PivotEvacuation })
            {
                vl_Pivot.BeginUpdate();
                vl_Pivot.Fields.Clear();
                InitChampsPivotGrid(vl_Pivot);
                vl_Pivot.DataSource = vl_Dispatch;
                vl_Pivot.EndUpdate();
            }
        }

        /// <summary>Les graphiques de production et d'évacuation suivent leur tableau croisé.</summary>
        private void InitGraphe()
        {
            // Asks each chart to reload its data.
            _ucChroniqueProductionGraphique.ChartChroniqueProd.RefreshData();
            _ucChroniqueEvacuationGraphique.ChartChroniqueEvac.RefreshData();
        }

        /// <summary>Taux d'occupation mensuel de l'IDT de l'onglet (en %).</summary>
        private void CreeGraphiqueOccupationIDT(string va_I_NomOnglet, DataTable va_I_dtTaux)
        {
            ChartControl vl_Graphique = _ucOccupationIDTGraphique.ChartOccupationIDT;
            vl_Graphique.Series.Clear();
            Series vl_Serie = new Series("Taux d'occupation " + va_I_NomOnglet + " (%)", ViewType.Bar);
            foreach (DataRow vl_Ligne in va_I_dtTaux.Rows)
            {
                // Rates are stored as decimal fractions and plotted as percentages: 0.85 shows as
                // 85. Month labels use the current culture.
                vl_Serie.Points.Add(new SeriesPoint(((DateTime)vl_Ligne["mois"]).ToString("MMM yyyy", Global.vg_CultureCourante), (double)((decimal)vl_Ligne["taux"] * 100)));
            }
            vl_Graphique.Series.Add(vl_Serie);
            vl_Graphique.Titles[0].Text = "Taux d'occupation de " + va_I_NomOnglet;
        }

        private void spreadsheetIDT_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            // Switching to another IDT sheet redraws the chart when that sheet's rates are known;
            // the unlock button is shown only on the IDT tab.
            if (vc_dicTauxOccupation != null && vc_dicTauxOccupation.ContainsKey(e.NewActiveSheetName))
            {
                CreeGraphiqueOccupationIDT(e.NewActiveSheetName, vc_dicTauxOccupation[e.NewActiveSheetName]);
            }
            vc_CurrentWorksheetIDTName = e.NewActiveSheetName;
            cmdUnlockIDT.Visible = vc_TabCourant == xtraTabPageIDT;
        }

        /// <summary>
        /// Planning : une série par affaire ; en production le tonnage à produire réparti sur les mois de début des chroniques à
        /// fin de chantier, en évacuation le nombre de colis évacués par mois (onglet Dispatch). Le filtre garde les affaires cochées.
        /// </summary>
        private void TraceGanttAffaires(DataTable va_I_dtTravail)
        {
            // The table is kept even when it cannot be drawn, so the filter handlers redraw from
            // the latest one.
            vc_dtTravailPlanning = va_I_dtTravail;
            if (va_I_dtTravail == null || !va_I_dtTravail.Columns.Contains(WasteCol.affaire)) return;
            List<string> vl_Affaires = va_I_dtTravail.AsEnumerable().Select(r => r[WasteCol.affaire].ToString()).Distinct().OrderBy(a => a).ToList();
            // The check list is rebuilt, with everything checked, only when the number of affaires
            // changes; otherwise the user's choices are kept.
            if (chkListFiltre.Properties.Items.Count != vl_Affaires.Count)
            {
                chkListFiltre.Properties.Items.Clear();
                foreach (string vl_Affaire in vl_Affaires)
                {
                    chkListFiltre.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(vl_Affaire, vl_Affaire, CheckState.Checked));
                }
            }
            List<string> vl_Cochees = chkListFiltre.Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value.ToString()).ToList();

            chartPlanning.Series.Clear();
            foreach (string vl_Affaire in vl_Cochees)
            {
                // Production bars are drawn unless only evacuation is selected.
                if (!optEvac.Checked && va_I_dtTravail.Columns.Contains(WasteCol.tonnage_a_produire_a_fin_exercice_en_cours))
                {
                    Series vl_Serie = new Series(vl_Affaire + " - production (t)", ViewType.Bar);
                    var vl_Tonnages = new SortedDictionary<DateTime, double>();
                    foreach (DataRow vl_Ligne in va_I_dtTravail.Select("[" + WasteCol.affaire + "]='" + vl_Affaire.Replace("'", "''") + "'"))
                    {
                        // Lines without a start date or a decimal tonnage are skipped.
                        if (!(vl_Ligne[WasteCol.debut_chroniques] is DateTime vl_Debut) || !(vl_Ligne[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] is decimal vl_Tonnage)) continue;
                        DateTime vl_Fin = vl_Ligne[WasteCol.fin_de_chantier] is DateTime vl_F && vl_F >= vl_Debut ? vl_F : vl_Debut;
                        // The tonnage is split evenly over the months, counted inclusively.
                        // Example: 12 t from January to March adds 4 t to each of the three
                        // months.
                        int vl_NbMois = (vl_Fin.Year - vl_Debut.Year) * 12 + vl_Fin.Month - vl_Debut.Month + 1;
                        for (int m = 0; m < vl_NbMois; m++)
                        {
                            DateTime vl_Mois = new DateTime(vl_Debut.Year, vl_Debut.Month, 1).AddMonths(m);
                            vl_Tonnages[vl_Mois] = (vl_Tonnages.TryGetValue(vl_Mois, out double t) ? t : 0) + (double)vl_Tonnage / vl_NbMois;
                        }
                    }
                    // SortedDictionary keeps the points in month order, and values are rounded to
                    // 2 decimals.
                    foreach (KeyValuePair<DateTime, double> vl_Point in vl_Tonnages) vl_Serie.Points.Add(new SeriesPoint(vl_Point.Key.ToString("yyyy-MM"), Math.Round(vl_Point.Value, 2)));
                    chartPlanning.Series.Add(vl_Serie);
                }
                // The evacuation line is drawn unless only production is selected. It sums the
                // dispatched packages of the affaire by real evacuation month.
                if (!optProd.Checked && vc_Workbook != null)
                {
                    Series vl_Serie = new Series(vl_Affaire + " - colis évacués", ViewType.Line);
                    foreach (var vl_Mois in DonneesDispatch(vc_Workbook).AsEnumerable().Where(r => r[WasteCol.affaire].ToString() == vl_Affaire && r[CHAMPS_CALCULES_MOIS_EVAC_RELLE] is DateTime)
                                                                 .GroupBy(r => (DateTime)r[CHAMPS_CALCULES_MOIS_EVAC_RELLE]).OrderBy(g => g.Key))
                    {
                        vl_Serie.Points.Add(new SeriesPoint(vl_Mois.Key.ToString("yyyy-MM"), (double)vl_Mois.Sum(r => (decimal)r[CHAMPS_CALCULES_NB_COLIS_DISPATCH])));
                    }
                    chartPlanning.Series.Add(vl_Serie);
                }
            }
        }

        private void chkListFiltre_EditValueChanged(object sender, EventArgs e)
        {
            TraceGanttAffaires(vc_dtTravailPlanning);
        }

        /// <summary>
        /// Each option handler redraws only when its own option becomes checked, so switching
        /// options redraws once and not again for the option being cleared.
        /// </summary>
        private void optProd_CheckedChanged(object sender, EventArgs e)
        {
            if (optProd.Checked) TraceGanttAffaires(vc_dtTravailPlanning);
        }

        private void optEvac_CheckedChanged(object sender, EventArgs e)
        {
            if (optEvac.Checked) TraceGanttAffaires(vc_dtTravailPlanning);
        }

        private void optProdEvac_CheckedChanged(object sender, EventArgs e)
        {
            if (optProdEvac.Checked) TraceGanttAffaires(vc_dtTravailPlanning);
        }

        #endregion

        #region Attente

        private void ShowWaitForm(string va_I_Description)
        {
            // Opens the wait form only when it is not already visible, so consecutive steps just
            // change its text.
            if (!vc_SplashScreen.IsSplashFormVisible)
            {
                vc_SplashScreen.ShowWaitForm();
            }
            vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
            vc_SplashScreen.SetWaitFormDescription(va_I_Description);
        }

        private void CloseWaitForm()
        {
            // Does nothing when no wait form is visible, which lets error paths call it every
            // time.
            if (vc_SplashScreen.IsSplashFormVisible)
            {
                vc_SplashScreen.CloseWaitForm();
            }
        }

        #endregion
    }
}
