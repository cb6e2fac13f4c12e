/*
 * Compares and locates inventory column names in Excel templates, serialises one inventory to
 * JSON, and builds the inventory grid's columns. Every method reads the same column configuration
 * from clsRequetesChronique.ChargerColonnesInventaireDechets, which holds the col_inventory key,
 * the nom label and the format flags. GetIndexRowAttributes scores sheet cells through
 * CompareStringTrameExcel. GenereJsonByte writes each value through EcrireValeur, so the column
 * types decide which JSON token is produced. ConfigurerGrid clears the grid's data source,
 * repository items, bands and columns before rebuilding them, so calling it again replaces the
 * earlier setup instead of adding to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Dictionnaire;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// Fonctions outils relatives aux inventaires déchets
    /// </summary>
    public static class clsUtilsInventaireDechets
    {
        /// <summary>
        /// Statuts d'un inventaire déchets (id_statut) ; les étapes du statut affichées commencent à EN_COURS.
        /// </summary>
        public enum STATUT_INVENTAIRE_DECHETS
        {
            /// <summary>
            /// Each member is an explicit integer compared with id_statut, so renumbering a member
            /// changes which stored status it stands for.
            /// </summary>
            NOUVEAU = 0,
            EN_COURS = 1,
            A_VALIDER = 2,
            DE_REFERENCE = 3,
            ANCIEN = 4
        }

        //------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Compare un nom de colonne lu dans une trame Excel avec un nom attendu, sans tenir compte de la casse, des
        /// accents, de la ponctuation ni des espaces : "Début  de chantier" et "debut de chantier" sont égaux.
        /// </summary>
        public static bool CompareStringTrameExcel(string va_I_Chaine1, string va_I_Chaine2)
        {
            // Both sides go through the same normalisation, so the test is symmetric. A null
            // string counts as empty and so equals "" or any text made only of spaces and
            // punctuation.
            return NormaliserNomColonne(va_I_Chaine1) == NormaliserNomColonne(va_I_Chaine2);
        }

        private static string NormaliserNomColonne(string va_I_Chaine)
        {
            StringBuilder vl_Resultat = new StringBuilder();
            // FormD splits "é" into "e" followed by a combining acute accent, so the accent can be
            // dropped on its own.
            foreach (char c in (va_I_Chaine ?? string.Empty).Normalize(NormalizationForm.FormD))
            {
                // Non-spacing marks are the combining accents that FormD produces; skipping them
                // turns "Début" into "Debut".
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                    continue;
                // '@' is kept so the "@ANNEE" placeholder in labels still matches the
                // year-substituted cell text. ToLowerInvariant keeps the result independent of the
                // current culture.
                if (char.IsLetterOrDigit(c) || c == '@')
                    vl_Resultat.Append(char.ToLowerInvariant(c));
            }
            return vl_Resultat.ToString();
        }

        //------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Index (base 0) de la ligne d'attributs d'une trame : parmi les 30 premières lignes, celle où l'on reconnaît le
        /// plus de noms de colonnes d'inventaire (au moins deux). Les noms cherchés sont les clés col_inventory quand
        /// va_I_NomsChamps est vrai (trame de travail), sinon les libellés (fichier saisi par l'utilisateur, l'année
        /// pouvant remplacer @ANNEE). -1 si aucune ligne ne convient.
        /// </summary>
        public static int GetIndexRowAttributes(Worksheet va_I_Worksheet, bool va_I_NomsChamps)
        {
            // A null sheet returns -1 before the column configuration is queried.
            if (va_I_Worksheet == null) { return -1; }

            DataTable vl_dtColonnes = clsRequetesChronique.ChargerColonnesInventaireDechets();
            // One list holds either the field keys or the user-facing labels, depending on the
            // flag. Both kinds are matched through the same normalisation.
            List<string> vl_Noms = vl_dtColonnes.AsEnumerable().Select(r => (va_I_NomsChamps ? r["col_inventory"] : r["nom"]).ToString()).ToList();

            CellRange vl_Plage = va_I_Worksheet.GetUsedRange();
            int vl_MeilleureLigne = -1;
            // Starting the best score at 1 means a row must match at least two names to be chosen.
            int vl_MeilleurScore = 1;
            // Scans at most 30 rows, starting at the first used row. If the used range starts at
            // row 3, rows 3 to 32 are read. Every used column of each row is checked.
            for (int i = vl_Plage.TopRowIndex; i <= Math.Min(vl_Plage.BottomRowIndex, vl_Plage.TopRowIndex + 29); i++)
            {
                int vl_Score = 0;
                for (int j = vl_Plage.LeftColumnIndex; j <= vl_Plage.RightColumnIndex; j++)
                {
                    // DisplayText is the formatted text shown in the cell, so a number or date is
                    // compared as it is displayed.
                    string vl_Texte = va_I_Worksheet.Cells[i, j].DisplayText.Trim();
                    if (vl_Texte.Length == 0)
                        continue;
                    // Each standalone four-digit group becomes "@ANNEE", so "Stock 2024" can match
                    // a label written as "Stock @ANNEE". Because of \b, "20245" is left unchanged.
                    string vl_TexteAnnee = Communs.RegexUtils.Replace(vl_Texte, @"\b\d{4}\b", "@ANNEE", System.Text.RegularExpressions.RegexOptions.None);
                    // A cell adds at most one point, even when it matches several names. Both the
                    // raw text and the year-substituted text are tried.
                    if (vl_Noms.Any(n => CompareStringTrameExcel(vl_Texte, n) || CompareStringTrameExcel(vl_TexteAnnee, n)))
                        vl_Score++;
                }
                // The comparison is strict, so when two rows tie the first one scanned is kept.
                if (vl_Score > vl_MeilleurScore)
                {
                    vl_MeilleurScore = vl_Score;
                    vl_MeilleureLigne = i;
                }
            }
            // The value is an absolute worksheet row index, not an offset inside the used range.
            return vl_MeilleureLigne;
        }

        //------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Instantané JSON (UTF-8) d'un inventaire déchets pour son historisation : l'en-tête puis ses lignes, chaque
        /// colonne nommée par sa clé col_inventory. Rend null si l'inventaire n'existe pas.
        /// </summary>
        public static byte[] GenereJsonByte(int va_I_IdInventaireDechets)
        {
            // Filters the full inventory list on its id. Zero matches or duplicate matches both
            // give null, and the line query is then never run.
            DataRow[] vl_Entete = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets().Select("id=" + va_I_IdInventaireDechets.ToString());
            if (vl_Entete.Length != 1)
                return null;

            // The lines are read with every configured col_inventory column, so the JSON keys
            // follow the column configuration.
            List<string> vl_Colonnes = clsRequetesChronique.ChargerColonnesInventaireDechets().AsEnumerable().Select(r => r["col_inventory"].ToString()).ToList();
            DataTable vl_dtLignes = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(vl_Colonnes, va_I_IdInventaireDechets, false);

            using (MemoryStream vl_Flux = new MemoryStream())
            {
                // The writer is disposed at the end of this block, which flushes its buffer into
                // the stream. That is why ToArray is called only after the block closes.
                using (Utf8JsonWriter vl_Json = new Utf8JsonWriter(vl_Flux, new JsonWriterOptions { Indented = true }))
                {
                    // Shape: {header fields..., "lignes": [{line fields...}, ...]}. The header's
                    // columns become top-level properties.
                    vl_Json.WriteStartObject();
                    foreach (DataColumn vl_Col in vl_Entete[0].Table.Columns)
                        EcrireValeur(vl_Json, vl_Col.ColumnName, vl_Entete[0][vl_Col]);
                    vl_Json.WriteStartArray("lignes");
                    // An inventory with no lines still gets an empty "lignes" array.
                    foreach (DataRow vl_Ligne in vl_dtLignes.Rows)
                    {
                        vl_Json.WriteStartObject();
                        foreach (DataColumn vl_Col in vl_dtLignes.Columns)
                            EcrireValeur(vl_Json, vl_Col.ColumnName, vl_Ligne[vl_Col]);
                        vl_Json.WriteEndObject();
                    }
                    vl_Json.WriteEndArray();
                    vl_Json.WriteEndObject();
                }
                return vl_Flux.ToArray();
            }
        }

        private static void EcrireValeur(Utf8JsonWriter va_I_Json, string va_I_Nom, object va_I_Valeur)
        {
            // The runtime type picks the JSON token. DBNull and null become JSON null, int, long,
            // decimal and double become numbers, bool becomes true or false, DateTime becomes an
            // ISO 8601 string. Any other type is written as its ToString text.
            switch (va_I_Valeur)
            {
                case DBNull _: va_I_Json.WriteNull(va_I_Nom); break;
                case int i: va_I_Json.WriteNumber(va_I_Nom, i); break;
                case long l: va_I_Json.WriteNumber(va_I_Nom, l); break;
                case decimal d: va_I_Json.WriteNumber(va_I_Nom, d); break;
                // Utf8JsonWriter throws for a NaN or infinite double, because JSON has no token
                // for them.
                case double d: va_I_Json.WriteNumber(va_I_Nom, d); break;
                case bool b: va_I_Json.WriteBoolean(va_I_Nom, b); break;
                case DateTime dt: va_I_Json.WriteString(va_I_Nom, dt); break;
                // A null reference reaches this branch, and WriteString with a null value writes a
                // JSON null.
                default: va_I_Json.WriteString(va_I_Nom, va_I_Valeur?.ToString()); break;
            }
        }

        //------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Construit les colonnes de la grille d'un inventaire déchets, toutes dans une même bande, d'après la configuration
        /// des colonnes : les colonnes à table dédiée choisissent un id dans leur table (sites, affaires du site...), les
        /// colonnes qui ont des valeurs possibles les proposent, les colonnes numériques et dates sont formatées.
        /// </summary>
        public static void ConfigurerGrid(GridControl va_I_GridControl, int va_I_IdSite)
        {
            // The old data source and editors are dropped first, so no earlier column keeps
            // pointing to a removed repository item.
            va_I_GridControl.DataSource = null;
            va_I_GridControl.RepositoryItems.Clear();

            BandedGridView vl_View = va_I_GridControl.MainView as BandedGridView;
            // Any other view type leaves the grid with no data source and no editors.
            if (vl_View == null) return;

            // BeginUpdate and EndUpdate group the whole rebuild into a single refresh of the view.
            vl_View.BeginUpdate();
            vl_View.Bands.Clear();
            vl_View.Columns.Clear();

            GridBand vl_Bande = new GridBand { Caption = "Inventaire déchets", VisibleIndex = 0 };
            vl_View.Bands.Add(vl_Bande);

            // Tables des colonnes à table dédiée
            DataTable vl_dtAffaires = clsRequetesConfig.ChargerAffairesSite(va_I_IdSite);
            // Keys are col_inventory field names, and a column found here gets a lookup editor.
            // Affaires are limited to the site passed in. All these tables are loaded once per
            // call, whether or not their column is configured.
            Dictionary<string, DataTable> vl_Tables = new Dictionary<string, DataTable>
            {
                { WasteCol.site, clsRequetesConfig.ChargerSites() },
                { WasteCol.affaire, vl_dtAffaires },
                { WasteCol.categorie_radiologique, clsRequetesChronique.ChargerTypologiesDechet() },
                { WasteCol.exutoire, clsRequetesConfig.ChargerExutoires() },
                { WasteCol.nature_physique, clsRequetesChronique.ChargerNatures() },
                { WasteCol.sous_nature, clsRequetesChronique.ChargerSousNatures() },
                { WasteCol.maturite_du_a_produire, clsRequetesChronique.ChargerMaturitesIncertitudesDechet() }
            };

            // The possible values of all columns are loaded once and filtered per column at each
            // iteration.
            DataTable vl_dtValeurs = clsRequetesChronique.ChargerDataColonnesInventaireDechets();
            int vl_Index = 0;
            // Columns appear in the order of the configuration rows, with VisibleIndex counting 0,
            // 1, 2 and so on.
            foreach (DataRow vl_InfoColonne in clsRequetesChronique.ChargerColonnesInventaireDechets().Rows)
            {
                string vl_Champ = vl_InfoColonne["col_inventory"].ToString();
                BandedGridColumn vl_Colonne = new BandedGridColumn
                {
                    Caption = vl_InfoColonne["nom"].ToString(),
                    FieldName = vl_Champ,
                    Name = "col" + vl_Champ,
                    VisibleIndex = vl_Index++
                };
                vl_Colonne.AppearanceHeader.Options.UseTextOptions = true;
                vl_Colonne.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // Every column is read-only; the editors set below only change how values are
                // displayed, for example a lookup shows a description in place of an id.
                vl_Colonne.OptionsColumn.AllowEdit = false;
                vl_Colonne.OptionsColumn.ReadOnly = true;
                // Calculated columns get a pale green background (240, 255, 240). The flag is cast
                // directly, so it must be a non-null boolean.
                if ((bool)vl_InfoColonne["calculee"])
                {
                    vl_Colonne.AppearanceCell.Options.UseBackColor = true;
                    vl_Colonne.AppearanceCell.BackColor = Color.FromArgb(240, 255, 240);
                }
                vl_Bande.Columns.Add(vl_Colonne);

                DataRow[] vl_Valeurs = vl_dtValeurs.Select("id_column=" + vl_InfoColonne["id"].ToString());
                // Only one rule applies per column, checked in order: dedicated table, then
                // possible values, then numeric, then date, then free text.
                if (vl_Tables.ContainsKey(vl_Champ))
                {
                    RepositoryItemLookUpEdit vl_LookUp = new RepositoryItemLookUpEdit { Name = "repoItemLookUp" + vl_Champ, NullText = "" };
                    // The lookup stores "id" and displays "description", so each dedicated table
                    // must provide both columns.
                    OutilsIHM.ConfigRepoLookUpEdit(vl_LookUp, vl_Tables[vl_Champ], "id", "description");
                    va_I_GridControl.RepositoryItems.Add(vl_LookUp);
                    vl_Colonne.ColumnEdit = vl_LookUp;
                }
                else if (vl_Valeurs.Length > 0)
                {
                    RepositoryItemComboBox vl_Combo = new RepositoryItemComboBox { NullText = "" };
                    // Items keep the order of the value rows.
                    foreach (DataRow vl_Valeur in vl_Valeurs)
                        vl_Combo.Items.Add(vl_Valeur["valeur"].ToString());
                    va_I_GridControl.RepositoryItems.Add(vl_Combo);
                    vl_Colonne.ColumnEdit = vl_Combo;
                }
                else if ((int)vl_InfoColonne["format_donnees"] == (int)E_Type_Format.E_NUMERIQUE)
                {
                    vl_Colonne.DisplayFormat.FormatType = FormatType.Numeric;
                    // "n2" shows two decimals with group separators, for example 1234.5 shown as
                    // 1,234.50 in an English culture.
                    vl_Colonne.DisplayFormat.FormatString = "n2";
                }
                else if ((int)vl_InfoColonne["format_donnees"] == (int)E_Type_Format.E_DATE)
                {
                    vl_Colonne.DisplayFormat.FormatType = FormatType.DateTime;
                    // "d" is the current culture's short date pattern.
                    vl_Colonne.DisplayFormat.FormatString = "d";
                }
                else if ((bool)vl_InfoColonne["champ_libre"])
                {
                    // Free-text columns use a memo editor, so multi-line text can be shown.
                    RepositoryItemMemoEdit vl_Memo = new RepositoryItemMemoEdit();
                    va_I_GridControl.RepositoryItems.Add(vl_Memo);
                    vl_Colonne.ColumnEdit = vl_Memo;
                }
            }
            vl_View.EndUpdate();
        }
    }
}
