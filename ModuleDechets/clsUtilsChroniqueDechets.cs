/*
 * Prepares the working sheet of a chronicle Excel template and turns waste masses into package
 * counts. CompleteTrameExcel is the main pass. It finds the attribute row, maps each expected
 * column key to a sheet column through ChargerIndiceColonnesAttributs, then walks every data row
 * below it. On each row it fills or swaps missing production dates and resolves typology, nature,
 * sub-nature and outlet texts to ids. It returns one rule row per in-scope line plus a report of
 * what was completed or missing. ConvertFormulaToValue and MajNomColonnesTrameExcel rewrite a
 * sheet in place, CalculeNombreColis computes a package count, and ChargerControleFichierEntree
 * loads the input-format XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Communs;
using DevExpress.Data.Helpers;
using DevExpress.Spreadsheet;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// The four sheet names below are public and not readonly, so assigning one changes the tab
    /// that every later caller looks up.
    /// </summary>
    public static class clsUtilsChroniqueDechets
    {
        public static string _NomOngletOriginal = "Traitement initial";
        /// <summary>
        /// CompleteTrameExcel reads and modifies only this tab, and a workbook without it makes
        /// that method return false.
        /// </summary>
        public static string _NomOngletTravail = "Modification des données";
        public static string _NomOngletChroniqueProd = "Chronique de production";
        public static string _NomOngletChroniqueEvac = "Chronique d'évacuation";

        /// <summary>
        /// Type d'une étude de chroniques (type_etude) : 0 APS, 1 APD.
        /// </summary>
        public enum TypeEtude
        {
            EtudeAPS = 0,
            EtudeAPD = 1
        }

        /// <summary>
        /// Création du datatable '_DataRegles' qui contiendra les infos traduites pour chaque ligne excel
        /// </summary>
        /// <returns></returns>
        private static DataTable InitDataTableRegles()
        {
            // Returns an empty table with the nine columns that CompleteTrameExcel fills, one row
            // per in-scope Excel line; if building it fails, the error is reported and null is
            // returned.
            try
            {
                return new DataTable()
                {
                    Columns =
                    {
                        {"num_ligne_excel", typeof(int) },
                        {"traitee", typeof(bool) },
                        {"id_typologie", typeof(int) },
                        {"id_nature", typeof(int) },
                        {"id_sous_nature", typeof(int) },
                        {"type", typeof(string) },
                        {"id_exutoire", typeof(int) },
                        {"tonnage_a_produire", typeof(decimal) },
                        {"tonnage_entrepose", typeof(decimal) }
                    }
                };
            }
            catch (Exception exc)
            {
                OutilsIHM.TraiteException(exc);
                return null;
            }
        }

        /// <summary>
        /// Remplacement des formules de la feuille par leurs valeurs affichées
        /// </summary>
        /// <param name="va_I_WorkSheet"></param>
        public static void ConvertFormulaToValue(Worksheet va_I_WorkSheet)
        {
            // GetExistingCells yields every existing cell, not only formula cells, and the
            // HasFormula test below picks those out. BeginUpdate and EndUpdate group all edits
            // into one update.
            IEnumerable<Cell> lstCellsWithFormula = va_I_WorkSheet.GetExistingCells();
            va_I_WorkSheet.Workbook.BeginUpdate();
            foreach (Cell cell in lstCellsWithFormula)
            {
                if (cell.HasFormula)
                {
                    // The cell receives the text as displayed, so the stored value follows the
                    // display format and is re-parsed from it; e.g. 3.14159 shown as "3.14" is
                    // stored as 3.14.
                    cell.SetValueFromText(cell.DisplayText);
                    cell.Formula = String.Empty;
                }
            }
            va_I_WorkSheet.Workbook.EndUpdate();
        }

        /// <summary>
        /// Mise à jour des noms des colonnes utilisées dans la trame excel à partir des colonnes des tables
        /// </summary>
        /// <param name="va_I_WorkSheet"></param>
        public static void MajNomColonnesTrameExcel(Worksheet va_I_WorkSheet)
        {
            try
            {
                // Each row gives a label to find in the sheet ("nom") and the key that replaces it
                // ("col_inventory").
                DataTable dtColAttributes = clsRequetesChronique.ChargerColonnesInventaireDechets();
                SearchOptions recherchePoint = new SearchOptions();
                recherchePoint.MatchCase = true;
                recherchePoint.MatchEntireCellContents = false;
                recherchePoint.SearchBy = SearchBy.Rows;
                recherchePoint.SearchIn = SearchIn.Values;
                foreach (DataRow drColAttributes in dtColAttributes.Rows)
                {
                    string _I_RecherchedString = drColAttributes["nom"].ToString();
                    // A label carrying the @ANNEE marker is searched only by the text before it,
                    // so "Tonnage @ANNEE" is searched as "Tonnage " and a header with anything
                    // after that prefix still matches.
                    if (_I_RecherchedString.Contains("@ANNEE"))
                    {
                        _I_RecherchedString = _I_RecherchedString.Substring(0, _I_RecherchedString.IndexOf("@ANNEE"));
                    }
                    // The search is case-sensitive, runs row by row over cell values, and matches
                    // cells that merely contain the text.
                    IEnumerable<Cell> cells = va_I_WorkSheet.Search(_I_RecherchedString, recherchePoint);
                    if (cells.Count() > 0)
                    {
                        // Only the first hit is renamed, to the lowercase key, and a label that is
                        // not found leaves the sheet unchanged. Errors are reported and then
                        // rethrown to the caller.
                        cells.First().SetValueFromText(drColAttributes["col_inventory"].ToString().ToLower());
                    }
                }
            }
            catch (Exception exc)
            {
                OutilsIHM.TraiteException(exc);
                throw;
            }
        }

        /// <summary>
        /// Création dictionnaire où les Keys sont les colonnes attendues de la trame Excel
        /// </summary>
        /// <param name="va_I_WorkSheet"></param>
        /// <param name="va_I_IndexRowAttributes"></param>
        /// <returns>Dictionaire contenant le numéro de colonnes attendues suivant les clés</returns>
        public static Dictionary<string, int> ChargerIndiceColonnesAttributs(Worksheet va_I_WorkSheet, int va_I_IndexRowAttributes)
        {
            try
            {
                // Returns null when no column definitions exist. Otherwise every key is present,
                // and a key whose header is not found in the attribute row keeps the value -1.
                DataTable dtColonnesAttributs = clsRequetesChronique.ChargerColonnesInventaireDechets();
                if (dtColonnesAttributs.Rows.Count <= 0)
                {
                    return null;
                }

                Dictionary<string, int> lstIndexColonnes = new Dictionary<string, int>();
                foreach (DataRow row in dtColonnesAttributs.Rows)
                {
                    // A duplicated col_inventory value makes Add throw, and that error is reported
                    // and rethrown below.
                    lstIndexColonnes.Add(row["col_inventory"].ToString(), -1);
                }

                List<string> lstKeys = lstIndexColonnes.Keys.ToList();
                foreach (string s in lstKeys)
                {
                    // Every column of the used range is checked and the loop does not stop at a
                    // match, so when several headers match the same key the rightmost column wins.
                    for (int j = va_I_WorkSheet.GetDataRange().LeftColumnIndex; j < va_I_WorkSheet.GetDataRange().RightColumnIndex + 1; j++)
                    {
                        int idCol = -1;
                        string s1 = va_I_WorkSheet.Cells[va_I_IndexRowAttributes, j].DisplayText.Trim();
                        // Header text is trimmed and empty cells are skipped. The match itself is
                        // decided by clsUtilsInventaireDechets.CompareStringTrameExcel.
                        if (!string.IsNullOrEmpty(s1) && idCol == -1 && clsUtilsInventaireDechets.CompareStringTrameExcel(s1, s))
                        {
                            lstIndexColonnes[s] = j;
                        }
                    }
                }

                return lstIndexColonnes;
            }
            catch (Exception exc)
            {
                OutilsIHM.TraiteException(exc);
                throw;
            }
        }

        /// <summary>
        /// Complète la trame excel aux emplacements manquants
        /// </summary>
        /// <param name="va_I_Workbook"></param>
        /// <param name="va_O_dtDataPourFiltre"></param>
        /// <param name="va_O_ListeInfosRapportCompletion"></param>
        public static bool CompleteTrameExcel(IWorkbook va_I_Workbook, out DataTable va_O_dtDataPourFiltre, out DataTable va_O_ListeInfosRapportCompletion)
        {
            // Both outputs are created before any check, so the caller gets usable tables even
            // when the method returns false.
            va_O_dtDataPourFiltre = InitDataTableRegles();
            va_O_ListeInfosRapportCompletion = clsUtilsCommunsChroniquesInventaires.InitDataTableInfoErreur();

            // Returns false without touching the sheet when the workbook is null, the working tab
            // is missing or no column definitions load.
            if (va_I_Workbook == null)
            {
                return false;
            }
            if (!va_I_Workbook.Worksheets.Contains(_NomOngletTravail))
            {
                return false;
            }

            //Recuperation des données du fichier Excel
            Worksheet va_I_WorkSheet = va_I_Workbook.Worksheets[_NomOngletTravail];
            // RowCount bounds the loop below, and rows are addressed relative to the used range
            // through GetDataRange()[row, column].
            var lastRow = va_I_WorkSheet.GetDataRange().RowCount;
            var lastCol = va_I_WorkSheet.GetDataRange().ColumnCount;

            //Récupération des colonnes nécessaires au traitement
            int indiceAttributes = clsUtilsInventaireDechets.GetIndexRowAttributes(va_I_WorkSheet, true);    //first value = 0 -> Pour 1ère ligne alors que en réalité sera 1er index apres header...
            // Every WasteCol key read in the loop must be in this dictionary, or the indexer
            // throws KeyNotFoundException.
            Dictionary<string, int> lstColonnes = ChargerIndiceColonnesAttributs(va_I_WorkSheet, indiceAttributes);
            if (lstColonnes == null)
            {
                return false;
            }

            //Charge les natures, sous-natures, typologies
            DataTable dtNature = clsRequetesChronique.ChargerNatures();
            DataTable dtSoustNature = clsRequetesChronique.ChargerSousNatures();
            DataTable dtTypo = clsRequetesChronique.ChargerTypologiesDechet();
            // Holds the typology ids whose rows are greyed out and kept out of the rule table.
            List<int> _I_ListTypologiesHorsPerimetre = clsRequetesChronique.ChargerTypologiesDechetHorsPerimetre();

            //Charge les exutoires
            DataTable dtExutoire = clsRequetesConfig.ChargerExutoires();

            // Starts on the first row after the attribute row. iRowExcel stays zero-based here,
            // while report line numbers use iRowExcel + 1.
            for (int iRowExcel = indiceAttributes + 1; iRowExcel < lastRow; iRowExcel++)
            {
                var cellNature = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.nature_physique]];
                var cellSoustNature = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.sous_nature]];
                var cellCategRadioAffaire = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.categorie_radiologique]];
                var cellExutoire = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.exutoire]];
                var cellType = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.type]];
                var cellDebut = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.debut_chroniques]];
                var cellFin = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.fin_de_chantier]];
                var cellTonnageProd = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]];
                var cellTonnageEntrepose = va_I_WorkSheet.GetDataRange()[iRowExcel, lstColonnes[WasteCol.entreposes_evacuables_au_31_12]];

                // A start that is empty or "NC" takes the end value when that end is a real date;
                // otherwise it is left as is. Example: start "NC" and end date D give start D,
                // painted light green, plus one INFO line.
                if (cellDebut.Value.IsEmpty || cellDebut.Value.TextValue == "NC")
                {
                    if (cellFin.Value.IsDateTime)
                    {
                        cellDebut.Value = cellFin.Value;
                        cellDebut.FillColor = Color.LightGreen;
                        clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.INFO, iRowExcel + 1, "Date de début de production estimée", "Valeur complétée");
                    }
                }
                // Same rule the other way round. Because the start is filled first, a row with
                // only one usable date ends with both dates equal and is not swapped below.
                if (cellFin.Value.IsEmpty || cellFin.Value.TextValue == "NC")
                {
                    if (cellDebut.Value.IsDateTime)
                    {
                        cellFin.Value = cellDebut.Value;
                        cellFin.FillColor = Color.LightGreen;
                        clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.INFO, iRowExcel + 1, "Date de fin de production estimée", "Valeur complétée");
                    }
                }
                // Reversed dates are swapped so the start is never after the end. The old start is
                // kept in dtDebut because cellDebut is overwritten first.
                if (cellFin.Value.DateTimeValue < cellDebut.Value.DateTimeValue)
                {
                    var dtDebut = cellDebut.Value.DateTimeValue;

                    cellDebut.Value = cellFin.Value;
                    cellFin.Value = dtDebut;

                    cellDebut.FillColor = Color.LightGreen;
                    cellFin.FillColor = Color.LightGreen;
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.INFO, iRowExcel + 1, "Date de début/fin de production estimée", "Valeurs complétées");
                }

                // An id stays 0 when its text matches no row or several rows.
                int typo = 0, nat = 0, soustNat = 0, exutoire = 0;
                // Single quotes are doubled to escape them inside the Select filter literal. A
                // null text concatenates as empty, so an empty cell looks for an empty
                // description.
                DataRow[] drTypo = dtTypo.Select("description='" + (cellCategRadioAffaire.Value.TextValue)?.Replace("'", "''") + "'"),
                        drNat = dtNature.Select("description='" + (cellNature.Value.TextValue)?.Replace("'", "''") + "'"),
                        drSoustNat = dtSoustNature.Select("description='" + (cellSoustNature.Value.TextValue)?.Replace("'", "''") + "'"),
                        drExutoire = dtExutoire.Select("description='" + (cellExutoire.Value.TextValue)?.Replace("'", "''") + "'");

                // An id is taken only when exactly one row matches.
                if (drTypo.Length == 1) { typo = (int)drTypo[0]["id"]; }
                if (drNat.Length == 1) { nat = (int)drNat[0]["id"]; }
                if (drSoustNat.Length == 1) { soustNat = (int)drSoustNat[0]["id"]; }
                if (drExutoire.Length == 1) { exutoire = (int)drExutoire[0]["id"]; }

                // Only a missing typology or nature is reported, as WARNING, quoting the cell text
                // if there is any. An unknown sub-nature or outlet, or a text matching several
                // rows, gives id 0 with no message.
                if (drTypo.Length == 0)
                {
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.WARNING, iRowExcel + 1, "Typologie", "Donnée manquante ou inexploitable." + (cellCategRadioAffaire.Value.IsEmpty ? "" : " (\"" + cellCategRadioAffaire.Value.TextValue + "\")"));
                }
                if (drNat.Length == 0)
                {
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.WARNING, iRowExcel + 1, "Nature", "Donnée manquante ou inexploitable." + (cellNature.Value.IsEmpty ? "" : " (\"" + cellNature.Value.TextValue + "\")"));
                }

                //Si la typologie est dans la liste des non exploitables alors on colore la ligne du tableaux en gris
                if (_I_ListTypologiesHorsPerimetre != null && _I_ListTypologiesHorsPerimetre.Contains(typo))
                {
                    // The whole sheet row is greyed and set in italics, and it is left out of the
                    // rule table. An unmatched typology gives 0, so such rows are also out of
                    // scope when the list contains 0.
                    va_I_WorkSheet.Rows[iRowExcel].FillColor = Color.LightGray;
                    va_I_WorkSheet.Rows[iRowExcel].Font.Italic = true;
                    clsUtilsCommunsChroniquesInventaires.EnregistreInfoRapport(va_O_ListeInfosRapportCompletion, (int)clsUtilsCommunsChroniquesInventaires.TYPE_INFO_RAPPORT.INFO, iRowExcel + 1, "Typologie", "Donnée hors périmètre");
                }
                else
                {
                    //Ligne valide
                    DataRow drFiltre = va_O_dtDataPourFiltre.NewRow();
                    // Stores the zero-based row, while the report shows iRowExcel + 1.
                    drFiltre["num_ligne_excel"] = iRowExcel;
                    drFiltre["traitee"] = false;
                    drFiltre["id_typologie"] = typo;
                    drFiltre["id_nature"] = nat;
                    drFiltre["id_sous_nature"] = soustNat;
                    drFiltre["type"] = cellType.Value.TextValue;
                    drFiltre["id_exutoire"] = exutoire;
                    // Non-numeric tonnages count as 0.
                    drFiltre["tonnage_a_produire"] = cellTonnageProd.Value.IsNumeric ? cellTonnageProd.Value.NumericValue : 0;
                    drFiltre["tonnage_entrepose"] = cellTonnageEntrepose.Value.IsNumeric ? cellTonnageEntrepose.Value.NumericValue : 0;
                    va_O_dtDataPourFiltre.Rows.Add(drFiltre);
                }
            }
            // Returns true once all rows are walked, whatever warnings were reported.
            return true;
        }

        /// <summary>
        /// Fonction qui va calculer le nombre de colis requis pour un ligne a un instant t.
        /// </summary>
        /// <param name="va_I_MethodeCalcul">Méthode de jumelage : 0=Massique, 1=Volumique</param>
        /// <param name="va_I_MasseDechetKg">Masse de déchets</param>
        /// <param name="va_I_DensiteMin">Densité min de la forme initiale</param>
        /// <param name="va_I_DensiteMoyMin">Densité min en m3 calculée sur les volumes frappés et PRV au minimum</param>
        /// <param name="va_I_LigneColis">Datarow contenant les propriétés du colis à calculer</param>
        /// <returns>Nombre de colis associés</returns>
        public static int CalculeNombreColis(int va_I_MethodeCalcul, double va_I_MasseDechetKg, double va_I_DensiteMin, double va_I_DensiteMoyMin, DataRow va_I_LigneColis)
        {
            try
            {
                // Stays 0 when no package row is given, or when the method is neither 0 nor 1.
                int nbColisFichierAbaque = 0;
                //Si on a bien une colis associé à la ligne du tableur
                if (va_I_LigneColis != null)
                {
                    //Colis sans masse
                    if ((int)va_I_LigneColis["id"] == 0)
                    {
                        // A package row with id 0 always gives exactly one package, whatever the
                        // mass.
                        return 1;
                    }

                    //Recuperation données des tables
                    double masse_max_conteneur = Convert.ToDouble(va_I_LigneColis["masse_max"]);
                    // The massic method needs masse_max and the initial density, and the volumic
                    // method needs volume_max and the package density, all strictly positive.
                    // Otherwise -1 signals that no count can be computed.
                    double volume_max_conteneur = Convert.ToDouble(va_I_LigneColis["volume_max"]);
                    if (((va_I_MethodeCalcul == 0) && (masse_max_conteneur <= 0 || va_I_DensiteMin <= 0)) ||            // On contrôle les données minimales pour appliquer un jumelage massique c'est à dire la capacité du colis et la densité initial dans le cas massique et la capacité du colis et la densé colis dans le cas volumique
                        ((va_I_MethodeCalcul == 1) && (volume_max_conteneur <= 0 || va_I_DensiteMoyMin <= 0)))
                    {
                        return -1;
                    }
                    // Massic: ceil(mass / (masse_max × DensiteMin)); e.g. 2500 kg, masse_max 1000,
                    // density 1 give ceil(2.5) = 3. Volumic: ceil(mass / (volume_max ×
                    // DensiteMoyMin × 1000)); e.g. 2500 kg, 1.2, density 1 give ceil(2500 / 1200)
                    // = 3. A zero mass gives 0.
                    if (va_I_MethodeCalcul == 0)
                    {
                        //Jumelage massique
                        nbColisFichierAbaque = (int)(Math.Ceiling(va_I_MasseDechetKg / (masse_max_conteneur * va_I_DensiteMin)));
                    }
                    else if (va_I_MethodeCalcul == 1)
                    {
                        //Jumelage volumique
                        nbColisFichierAbaque = (int)(Math.Ceiling(va_I_MasseDechetKg / (volume_max_conteneur * va_I_DensiteMoyMin * 1000d)));
                    }
                }
                return nbColisFichierAbaque;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing column or an id that is not a boxed int, is
                // reported and returns -1, the same value used for invalid data.
                OutilsIHM.TraiteException(e, string.Empty, false);
                return -1;
            }
        }

        public static clsXMLFormatInputFile ChargerControleFichierEntree()
        {
            clsXMLFormatInputFile c_Tab = null;
            // The XML file sits next to the executable. When it is absent the method returns null
            // without any message.
            string cstrChemin = Application.StartupPath + @"/FormatInputFile.xml";
            if (System.IO.File.Exists(cstrChemin))
            {
                // XmlSerializer wraps malformed or mismatched XML in InvalidOperationException,
                // which shows a warning and logs the error; other errors go to TraiteException. In
                // both cases the result stays null.
                XmlSerializer xmlSerial = new XmlSerializer(typeof(clsXMLFormatInputFile));
                using (System.IO.StreamReader IoStremReadFileOut = new System.IO.StreamReader(cstrChemin, Encoding.UTF8))
                {
                    try
                    {
                        c_Tab = xmlSerial.Deserialize(IoStremReadFileOut) as clsXMLFormatInputFile;
                    }
                    catch (InvalidOperationException ex)
                    {
                        MessageBox.Show($"Pb. de configuration du fichier de contrôle.\r\n{Dictionnaire.DictionnaireAppli.GetValeur("Contact_Administrator")}.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Traces.vg_log.Error("Exception Deserialization XML ", ex);
                    }
                    catch (Exception exc)
                    {
                        OutilsIHM.TraiteException(exc);
                    }
                }
            }
            return c_Tab;
        }

    }
}
