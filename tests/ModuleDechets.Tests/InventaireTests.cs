/*
 * Drives the waste-inventory screens end to end against the seeded database. Each test either
 * starts from the main MDI window's menu, or first writes an inventory with InventaireEnBase and
 * opens it through the list with Ouvrir. It then reads results from the forms' private fields,
 * through Ecran's reflection helpers, and from the database through the request classes. Every
 * action that may open a message box is wrapped in a Repondre call. Dispose removes each inventory
 * described as NOM, while rows in other tables (historisation_reference, interface_wasteapp) are
 * removed inside the tests that create them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Donnees;
using Npgsql;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>Waste inventories of the test site (Site Bêta, id 2) on the seeded database: each test removes what it creates.</summary>
    public class InventaireTests : IDisposable
    {
        /// <summary>
        /// Description given to every inventory the tests create and the key Inventaires and
        /// Dispose use to find them, so a leftover from an interrupted run is also found and
        /// deleted.
        /// </summary>
        private const string NOM = "Inventaire de test ModuleDechets";
        /// <summary>
        /// Written both into the creation form's site lookup, as its EditValue rather than its
        /// displayed text, and into each seeded line.
        /// </summary>
        private const int SITE = 2;
        /// <summary>
        /// Header row of the generated workbook; the tonnage title is also looked up by exact text
        /// in the grid export of AnalyseEtExports.
        /// </summary>
        private static readonly string[] ENTETE = { "Site", "Affaire", "Catégorie radiologique", "Type", "Exutoire", "Nature physique",
            "Tonnage à évacuer à fin exercice (2025)", "Évacués (2025)", "Point sensible", "Maturité du à produire", "Noms des structures ou matériels" };

        /// <summary>
        /// Filters the full inventory list on the description, so the count it returns is the
        /// number of inventories the tests currently own.
        /// </summary>
        private static List<DataRow> Inventaires() =>
            clsRequetesInventairesDechets.ChargerTousLesInventairesDechets().AsEnumerable().Where(r => (string)r["description"] == NOM).ToList();

        /// <summary>
        /// Asks for exactly the columns listed by ChargerColonnesInventaireDechets (col_inventory);
        /// InventaireEnBase calls it with -1 only to get a table of that shape to fill.
        /// </summary>
        private static DataTable Lignes(int va_I_IdInventaire) =>
            clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(clsRequetesChronique.ChargerColonnesInventaireDechets().AsEnumerable().Select(r => (string)r["col_inventory"]).ToList(), va_I_IdInventaire, false);

        /// <summary>
        /// xUnit calls this after each test on its own instance, so every test starts without
        /// inventories named NOM.
        /// </summary>
        public void Dispose()
        {
            foreach (DataRow vl_Inventaire in Inventaires()) clsRequetesInventairesDechets.SupprimerInventaireDechets((int)vl_Inventaire["id"]);
        }

        /// <summary>
        /// The window is shown and messages are pumped (five DoEvents with 20 ms pauses) so its
        /// load code has run before tests read its fields.
        /// </summary>
        private static mdiModuleDechetsPrincipal FenetrePrincipale()
        {
            Dialogues.Preparer();
            var vl_Mdi = new mdiModuleDechetsPrincipal();
            vl_Mdi.Show();
            Ecran.Attendre();
            return vl_Mdi;
        }

        /// <summary>"New inventory" in the menu: the creation window, filled with the site and a name.</summary>
        private static frmCreerInventaireDechets Creation(mdiModuleDechetsPrincipal va_I_Mdi)
        {
            // The accInventaire element is clicked before accInventaireNew, in the order a user
            // reaches it.
            Ecran.Cliquer(Ecran.Champ<AccordionControl>(va_I_Mdi, "accMenu"), Ecran.Champ<AccordionControlElement>(va_I_Mdi, "accInventaire"));
            Ecran.Cliquer(Ecran.Champ<AccordionControl>(va_I_Mdi, "accMenu"), Ecran.Champ<AccordionControlElement>(va_I_Mdi, "accInventaireNew"));
            // Single throws unless the click left exactly one creation window owned by the MDI
            // form.
            frmCreerInventaireDechets vl_Creation = va_I_Mdi.OwnedForms.OfType<frmCreerInventaireDechets>().Single();
            Ecran.Champ<LookUpEdit>(vl_Creation, "cboSite").EditValue = SITE;
            Ecran.Champ<TextEdit>(vl_Creation, "teNom").Text = NOM;
            return vl_Creation;
        }

        /// <summary>An inventory of the test site with two lines (70 t TFA metals, 40 t FMA-VC rubble), saved in the database.</summary>
        private static int InventaireEnBase(int va_I_Annee, int va_I_Statut)
        {
            // Creates the inventory row first so its id can be written into each line.
            int vl_Id = clsRequetesInventairesDechets.CreerInventaireDechets(NOM, va_I_Annee, va_I_Statut, SITE, string.Empty);
            // The two added rows start from NewRow's column defaults before the loop fills them.
            DataTable vl_Lignes = Lignes(-1);
            vl_Lignes.Rows.Add(vl_Lignes.NewRow().ItemArray);
            vl_Lignes.Rows.Add(vl_Lignes.NewRow().ItemArray);
            // Each tuple is row, radiological category, physical nature, outlet, tonnage to
            // evacuate: 70 t on the first line, 40 t on the second.
            foreach (var (vl_Ligne, vl_Cat, vl_Nat, vl_Exu, vl_Tonnage) in new[] { (vl_Lignes.Rows[0], 1, 1, 1, 70m), (vl_Lignes.Rows[1], 2, 2, 2, 40m) })
            {
                // Both lines share the inventory id, the test site and the same affaire value.
                vl_Ligne["id_inventaire_dechets"] = vl_Id;
                vl_Ligne[WasteCol.site] = SITE;
                vl_Ligne[WasteCol.affaire] = 3;
                vl_Ligne[WasteCol.categorie_radiologique] = vl_Cat;
                vl_Ligne[WasteCol.nature_physique] = vl_Nat;
                vl_Ligne[WasteCol.exutoire] = vl_Exu;
                vl_Ligne[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] = vl_Tonnage;
            }
            // Lines are saved through the same request class the screens use, so the opened form
            // reads them back as stored data.
            clsRequetesInventairesDechets.EnregistrerNouvellesLignes(vl_Lignes);
            return vl_Id;
        }

        /// <summary>Opens an inventory from the list of the main window, as a double-click on it does.</summary>
        private static frmInventairesDechets Ouvrir(mdiModuleDechetsPrincipal va_I_Mdi, int va_I_IdInventaire)
        {
            // Reloads the main list so an inventory written straight to the database after the
            // window opened can be found in it.
            typeof(mdiModuleDechetsPrincipal).GetMethod("ChargerInventairesDechets", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(va_I_Mdi, null);
            GridView vl_Liste = Ecran.Champ<GridView>(va_I_Mdi, "gridViewInventairesDechets");
            // First throws if the id is missing from the reloaded list, so a seeding failure stops
            // here.
            vl_Liste.FocusedRowHandle = Enumerable.Range(0, vl_Liste.RowCount).First(i => (int)vl_Liste.GetRowCellValue(i, "id") == va_I_IdInventaire);
            // The double-click handler runs under Repondre so any message box it raises is
            // answered instead of blocking.
            Ecran.Repondre(() => typeof(mdiModuleDechetsPrincipal).GetMethod("gridViewInventairesDechets_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                                                  .Invoke(va_I_Mdi, new object[] { vl_Liste, EventArgs.Empty }));
            return va_I_Mdi.MdiChildren.OfType<frmInventairesDechets>().Single();
        }

        /// <summary>
        /// Clicks a named button without collecting messages; callers wrap it in Repondre or
        /// Dialogues.Repondre.
        /// </summary>
        private static void Cliquer(Form va_I_Form, string va_I_Bouton) => Ecran.Champ<SimpleButton>(va_I_Form, va_I_Bouton).PerformClick();

        [Fact]
        public void NouvelInventaireVide_SOuvreAuStatutNouveauEtDisparaitSiOnLeQuitteSansEnregistrer()
        {
            using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
            {
                frmCreerInventaireDechets vl_Creation = Creation(vl_Mdi);
                // OK creates the inventory and opens it; message boxes are answered so the call
                // returns.
                Ecran.Repondre(() => Ecran.Champ<Button>(vl_Creation, "cmdOK").PerformClick());

                frmInventairesDechets vl_Inventaire = vl_Mdi.MdiChildren.OfType<frmInventairesDechets>().Single();
                // Site and status are compared as one tuple, so a failure shows both values.
                Assert.Equal((SITE, (int)clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.NOUVEAU), (vl_Inventaire.IdSite, vl_Inventaire.IdStatut));
                Assert.Single(Inventaires());

                // Closing an unsaved new inventory raises exactly one message box; once it is
                // answered with its default button, the inventory row is gone.
                Assert.Single(Ecran.Repondre(() => vl_Inventaire.Close()));
                Assert.Empty(Inventaires());
            }
        }

        [Fact]
        public void ImportExcel_UnLibelleInconnuEstAssocieEtLesLignesIdentiquesSontFusionneesALEnregistrement()
        {
            using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
            {
                // The first two rows differ only in tonnage, evacuated mass and equipment name;
                // the third carries an outlet the database does not know.
                string vl_Fichier = Dialogues.Classeur("inventaire.xlsx", ENTETE,
                    new object[] { "Site Bêta", "Reprise des déchets anciens", "TFA", "Vrac", "CIRES", "Métaux", 50, 10, "NON", "Moyenne", "Pompe" },
                    new object[] { "Site Bêta", "Reprise des déchets anciens", "TFA", "Vrac", "CIRES", "Métaux", 30, 0, "NON", "Moyenne", "Vanne" },
                    new object[] { "Site Bêta", "Reprise des déchets anciens", "FMA-VC", "Conditionné", "Décharge X", "Gravats", 7, 0, "OUI", "Faible", "Gaine" });
                // A blank first row: the sheet's used range starts below it.
                var vl_Classeur = new DevExpress.Spreadsheet.Workbook();
                vl_Classeur.LoadDocument(vl_Fichier);
                vl_Classeur.Worksheets[0].Rows.Insert(0, 1);
                vl_Classeur.SaveDocument(vl_Fichier, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                frmCreerInventaireDechets vl_Creation = Creation(vl_Mdi);
                // The source is chosen through the radio group's value and the file path is
                // written straight into the label OK reads it from.
                Ecran.Champ<RadioGroup>(vl_Creation, "rgSourceDonnees").EditValue = 1;
                Ecran.Champ<Label>(vl_Creation, "lblNomFichier").Text = vl_Fichier;

                List<string> vl_Libelles = null;
                // The handler runs on the association dialog when it appears and fills it in as a
                // user would.
                Dialogues.Repondre(() => Ecran.Champ<Button>(vl_Creation, "cmdOK").PerformClick(), ("frmAssociationDonneesImport", f =>
                {
                    // The unknown outlet "Décharge X" is associated to the conventional outlet (id 5) in the list of the dialog.
                    GridView vl_Vue = Ecran.Champ<GridView>(f, "grdViewRecuperationLibellesImport");
                    // Unknown labels are captured before any edit so the assertion sees what the
                    // dialog proposed.
                    vl_Libelles = Enumerable.Range(0, vl_Vue.RowCount).Select(i => (string)vl_Vue.GetRowCellValue(i, "libelle_ko")).ToList();
                    // This GridView keeps its cells in a DataGridView field, so the edit is made
                    // through that grid.
                    DataGridView vl_Cellules = Ecran.Champ<DataGridView>(vl_Vue, "_grille");
                    vl_Cellules.Focus();
                    // Row 0 is the single unknown label; column 1 holds the value chosen for it.
                    vl_Cellules.CurrentCell = vl_Cellules.Rows[0].Cells[1];
                    vl_Cellules.BeginEdit(true);
                    ((ComboBox)vl_Cellules.EditingControl).SelectedValue = 5;
                    // EndEdit commits the combo's value to the row before OK reads the
                    // associations.
                    vl_Cellules.EndEdit();
                    Ecran.Champ<Button>(f, "cmdOK").PerformClick();
                }));

                Assert.Equal(new[] { "Décharge X" }, vl_Libelles);
                frmInventairesDechets vl_Inventaire = vl_Mdi.MdiChildren.OfType<frmInventairesDechets>().Single();
                DataTable vl_Grille = Ecran.Champ<DataTable>(vl_Inventaire, "vc_dtDonneesInventaireDechets");
                // The known outlet of the first two rows maps to 1; the third row gets the 5
                // chosen in the dialog.
                Assert.Equal(new object[] { 1, 1, 5 }, vl_Grille.AsEnumerable().Select(r => r[WasteCol.exutoire]));
                // Computed on import: 50 t to evacuate minus 10 t evacuated gives 40 t still to
                // produce.
                Assert.Equal(40m, vl_Grille.Rows[0][WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]);

                Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdSave"));
                // Saving a new inventory moves it to EN_COURS.
                Assert.Equal((int)clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.EN_COURS, vl_Inventaire.IdStatut);
                // Rows are sorted by id so they compare in import order.
                DataRow[] vl_Enregistrees = Lignes(Ecran.Champ<int>(vl_Inventaire, "vc_IdInventaireDechets")).Select(string.Empty, "id");
                // Identical lines merge on save: names join with "|" and tonnages add, 50 + 30 =
                // 80, while the different third line keeps 7.
                Assert.Equal(new[] { "Pompe|Vanne", "Gaine" }, vl_Enregistrees.Select(r => (string)r[WasteCol.noms_des_structures_ou_materiels]));
                Assert.Equal(new[] { 80m, 7m }, vl_Enregistrees.Select(r => (decimal)r[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee]));
                // The kept line's computed columns are those of a single line holding the summed inputs (80 t, 10 t evacuated).
                Assert.Equal(70m, vl_Enregistrees[0][WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]);
                // A one-row copy of the merged line is recomputed by MajDonneesInventaireDechets
                // with the site and year, and its computed columns must equal the saved ones.
                DataTable vl_Seule = vl_Enregistrees[0].Table.Clone();
                vl_Seule.ImportRow(vl_Enregistrees[0]);
                vl_Inventaire.MajDonneesInventaireDechets(vl_Seule, SITE, Ecran.Champ<int>(vl_Inventaire, "vc_Annee"));
                foreach (string vl_Colonne in new[] { WasteCol.tonnage_a_reporter_dans_futur_exercice, WasteCol.tonnage_pour_chroniques, WasteCol.tonnage_incertitude })
                    Assert.Equal(vl_Seule.Rows[0][vl_Colonne], vl_Enregistrees[0][vl_Colonne]);
            }
        }

        [Fact]
        public void ImportExcel_SansLigneDAttributs_EstRefuseSansCreerDInventaire()
        {
            using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
            {
                frmCreerInventaireDechets vl_Creation = Creation(vl_Mdi);
                Ecran.Champ<RadioGroup>(vl_Creation, "rgSourceDonnees").EditValue = 1;
                Ecran.Champ<Label>(vl_Creation, "lblNomFichier").Text = Dialogues.Classeur("sans_entete.xlsx", new[] { "Colonne A", "Colonne B" }, new object[] { "x", 1 });

                // With no row matching the expected headers, OK only reports the error.
                List<string> vl_Messages = Ecran.Repondre(() => Ecran.Champ<Button>(vl_Creation, "cmdOK").PerformClick());

                Assert.Contains(vl_Messages, m => m.Contains("Ligne d'attributs non trouvée"));
                // No inventory window and no database row are left behind after the refusal.
                Assert.Empty(vl_Mdi.MdiChildren);
                Assert.Empty(Inventaires());
            }
        }

        [Fact]
        public void Statuts_LInventaireAvanceJusquALaReferenceQuiEstHistoriseeEtUniqueParSiteEtAnnee()
        {
            // Two inventories of the same site and year, at statuses 1 and 2.
            int vl_Id = InventaireEnBase(2023, 1);
            int vl_Autre = InventaireEnBase(2023, 2);
            using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
            {
                frmInventairesDechets vl_Inventaire = Ouvrir(vl_Mdi, vl_Id);
                // Each click advances the status one step: 1 to 2, then 2 to 3.
                Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdModifierStatut"));
                Assert.Equal(2, vl_Inventaire.IdStatut);
                Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdModifierStatut"));
                Assert.Equal(3, vl_Inventaire.IdStatut);
                // At status 3 the button is disabled and the progress bar shows its third step
                // (index 2).
                Assert.False(Ecran.Champ<SimpleButton>(vl_Inventaire, "cmdModifierStatut").Enabled);
                Assert.Equal(2, Ecran.Champ<StepProgressBar>(vl_Inventaire, "spbStatut").SelectedItemIndex);
                using (var vl_Cnx = new NpgsqlConnection(clsConnexion.ChaineConnexion))
                {
                    vl_Cnx.Open();
                    // Reaching the last status stores a snapshot whose JSON has a "lignes" key; it
                    // is deleted here because Dispose only removes inventories.
                    var vl_Commande = new NpgsqlCommand("SELECT data FROM historisation_reference WHERE type_reference = 2 AND id_reference = @id", vl_Cnx);
                    vl_Commande.Parameters.AddWithValue("@id", vl_Id);
                    Assert.Contains("\"lignes\"", System.Text.Encoding.UTF8.GetString((byte[])vl_Commande.ExecuteScalar()));
                    vl_Commande.CommandText = "DELETE FROM historisation_reference WHERE type_reference = 2 AND id_reference = @id";
                    vl_Commande.ExecuteNonQuery();
                }

                frmInventairesDechets vl_Second = Ouvrir(vl_Mdi, vl_Autre);
                // The second inventory cannot reach the last status for the same site and year,
                // and stays at 2 in the form and in the database.
                Assert.Contains(Ecran.Repondre(() => Cliquer(vl_Second, "cmdModifierStatut")), m => m.Contains("de référence existe déjà"));
                Assert.Equal(2, vl_Second.IdStatut);
                Assert.Equal(2, (int)Inventaires().Single(r => (int)r["id"] == vl_Autre)["id_statut"]);
            }
        }

        [Fact]
        public void AnalyseEtExports_TotauxParCategorieGraphiqueEtFichiers()
        {
            // The seeded lines carry 70 t and 40 t to evacuate.
            int vl_Id = InventaireEnBase(2025, 1);
            using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
            {
                frmInventairesDechets vl_Inventaire = Ouvrir(vl_Mdi, vl_Id);

                // 30 t evacuated typed in the grid: the tonnage still to produce of the line is recomputed.
                DataGridView vl_Cellules = (DataGridView)typeof(GridView).GetField("_grille", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                                                          .GetValue(Ecran.Champ<GridView>(vl_Inventaire, "bandedGridViewDonnees"));
                vl_Cellules.Focus();
                // The evacuated column is found by its bound DataPropertyName rather than its
                // position.
                vl_Cellules.CurrentCell = vl_Cellules.Rows[0].Cells[vl_Cellules.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == WasteCol.evacues).Index];
                vl_Cellules.BeginEdit(true);
                // Text is typed in the current culture, as a user would enter it.
                vl_Cellules.EditingControl.Text = 30.ToString(CultureInfo.CurrentCulture);
                vl_Cellules.EndEdit();
                // Recomputed when the edit ends: 70 t to evacuate minus 30 t evacuated leaves 40
                // t.
                Assert.Equal(40m, Ecran.Champ<DataTable>(vl_Inventaire, "vc_dtDonneesInventaireDechets").Rows[0][WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]);

                // Selecting the analysis tab and pumping messages lets the pivot be built before
                // its export.
                Ecran.Champ<XtraTabControl>(vl_Inventaire, "tabControl").SelectedTabPage = Ecran.Champ<XtraTabPage>(vl_Inventaire, "tabPageAnalyse");
                Ecran.Attendre();

                // The pivot as exported to Excel (opening the file is left to the desktop).
                string vl_Analyse = Global_RepTemp("DonneesAnalyseDechets_" + vl_Id + ".xlsx");
                Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdExportAnalyseDechets"));
                List<string[]> vl_Pivot = Dialogues.Lire(vl_Analyse);
                // Finds the single exported row containing the label and parses its last non-empty
                // cell.
                decimal Total(string va_I_Entete) => decimal.Parse(vl_Pivot.Single(l => l.Contains(va_I_Entete)).Last(c => c.Length > 0), CultureInfo.CurrentCulture);
                Assert.Equal(40m, Total("TFA Total"));
                Assert.Equal(40m, Total("FMA-VC Total"));
                // The totals follow the edit: 40 t TFA plus 40 t FMA-VC gives 80 t.
                Assert.Equal(80m, Total("Masse totale déchets (t)"));

                string vl_Pdf = Global_RepTemp("analyse.pdf");
                // Deleting first ensures the check below reads a file this export wrote.
                File.Delete(vl_Pdf);
                // The save dialog is answered with the path vl_Pdf.
                Dialogues.Repondre(() => Cliquer(vl_Inventaire, "cmdExportPDF"), Dialogues.Enregistrer(vl_Pdf));
                // A PDF file begins with the characters %PDF.
                Assert.StartsWith("%PDF", File.ReadAllText(vl_Pdf).Substring(0, 4));

                List<string[]> vl_Grille = Dialogues.Lire(vl_Inventaire.ExportExcel(false));
                int vl_Colonne = Array.IndexOf(vl_Grille[0], "Tonnage à évacuer à fin exercice (2025)");
                // The tonnage to evacuate is untouched by the evacuated edit, so the export still
                // shows 70 and 40.
                Assert.Equal(new[] { 70m, 40m }, vl_Grille.Skip(1).Select(l => decimal.Parse(l[vl_Colonne], CultureInfo.CurrentCulture)));
            }
        }

        /// <summary>
        /// The file name is appended to vg_RepTemp as is, with no separator inserted.
        /// </summary>
        private static string Global_RepTemp(string va_I_Fichier) => Communs.Global.vg_RepTemp + va_I_Fichier;

        [Fact]
        public void ImportWasteApp_LesColisDuSiteDeviennentDesLignesSuiviesParCodeBarre()
        {
            // The program runs in its configured culture; WasteApp's masses keep their dot whatever it is.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            // Created straight in the database, then opened through the list.
            int vl_Id = clsRequetesInventairesDechets.CreerInventaireDechets(NOM, 2025, 1, SITE, string.Empty);
            // T-0001 is validated with a numeric mass, T-0002 is shipped with its mass as a string
            // and an unknown affaire, and T-0003 is shipped in an earlier year and has no physical
            // nature.
            const string COLIS = "[{\"CodeBarre\":\"T-0001\",\"MasseDechet\":1500,\"Statut\":{\"Code\":\"VALIDE_FILIERE\"},\"NomFiliere\":\"CIRES-TFA\",\"NumeroAffaire\":\"AFF-101\"," +
                                 "\"SiteProducteur\":{\"Libelle\":\"BETA\"},\"NaturePhysiquePreponderante\":{\"Code\":\"MF\",\"Libelle\":\"Métaux ferreux\"}}," +
                                 "{\"CodeBarre\":\"T-0002\",\"MasseDechet\":\"2500.0\",\"Statut\":{\"Code\":\"EXPEDIE\"},\"NomFiliere\":\"CIRES-TFA\",\"NumeroAffaire\":\"AFF-999\"," +
                                 "\"Expedition\":{\"DateDepartReelle\":\"2024-11-05T00:00:00\"},\"SiteProducteur\":{\"Libelle\":\"BETA\"},\"NaturePhysiquePreponderante\":{\"Code\":\"MF\",\"Libelle\":\"Métaux ferreux\"}}," +
                                 "{\"CodeBarre\":\"T-0003\",\"MasseDechet\":800,\"Statut\":{\"Code\":\"EXPEDIE\"},\"NomFiliere\":\"CIRES-TFA\",\"NumeroAffaire\":\"AFF-101\"," +
                                 "\"Expedition\":{\"DateDepartReelle\":\"2022-01-05T00:00:00\"},\"SiteProducteur\":{\"Libelle\":\"BETA\"}}]";
            using (var vl_Cnx = new NpgsqlConnection(clsConnexion.ChaineConnexion))
            {
                vl_Cnx.Open();
                // The returned id bounds the cleanup in the finally block, which also covers the
                // second message inserted later.
                var vl_Commande = new NpgsqlCommand("INSERT INTO interface_wasteapp (data) VALUES (@data) RETURNING id", vl_Cnx);
                vl_Commande.Parameters.AddWithValue("@data", COLIS);
                object vl_Message = vl_Commande.ExecuteScalar();
                try
                {
                    using (mdiModuleDechetsPrincipal vl_Mdi = FenetrePrincipale())
                    {
                        frmInventairesDechets vl_Inventaire = Ouvrir(vl_Mdi, vl_Id);
                        List<string> vl_Inconnus = null;
                        Dialogues.Repondre(() => Cliquer(vl_Inventaire, "cmdImportWasteApp"), ("frmAssociationDonneesImport", f =>
                        {
                            GridView vl_Vue = Ecran.Champ<GridView>(f, "grdViewRecuperationLibellesImport");
                            vl_Inconnus = Enumerable.Range(0, vl_Vue.RowCount).Select(i => (string)vl_Vue.GetRowCellValue(i, "libelle_ko")).ToList();
                            Ecran.Champ<Button>(f, "cmdOK").PerformClick();
                        }));
                        // Only the affaire AFF-999 is unknown; OK is clicked without associating
                        // it.
                        Assert.Equal(new[] { "AFF-999" }, vl_Inconnus);

                        // The package shipped before last year is left out; the others land in the stored or evacuated tonnage.
                        DataRow[] vl_Lignes = Ecran.Champ<DataTable>(vl_Inventaire, "vc_dtDonneesInventaireDechets").Select(string.Empty, "id");
                        // Masses are divided by 1000: 1500 gives 1.5 and "2500.0" gives 2.5,
                        // parsed with its dot under fr-FR. A validated package counts as stored
                        // evacuable and a shipped one as evacuated.
                        Assert.Equal(new object[] { 1.5m, DBNull.Value }, vl_Lignes.Select(r => r[WasteCol.entreposes_evacuables_au_31_12]));
                        Assert.Equal(new object[] { DBNull.Value, 2.5m }, vl_Lignes.Select(r => r[WasteCol.evacues]));
                        // AFF-101 resolves to affaire 3; the unassociated AFF-999 stays empty and
                        // its line gets an explanatory comment.
                        Assert.Equal(new object[] { 3, DBNull.Value }, vl_Lignes.Select(r => r[WasteCol.affaire]));
                        Assert.All(vl_Lignes, r => Assert.Equal((1, 1), ((int)r[WasteCol.exutoire], (int)r[WasteCol.nature_physique])));
                        Assert.Contains("absence du numéro d'affaire", (string)vl_Lignes[1][WasteCol.commentaires_sur_evolution_des_donnees]);

                        Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdSave"));
                        // Saving records the barcodes of the imported packages, one tracking row
                        // per line.
                        Assert.Equal(new[] { "T-0001", "T-0002" }, clsRequetesInventairesDechets.ChargerWasteAppTracking(vl_Id).AsEnumerable().Select(r => (string)r["code_barre"]));
                        Assert.Equal(2, Lignes(vl_Id).Rows.Count);

                        int vl_Colis = 0;
                        Dialogues.Repondre(() => Cliquer(vl_Inventaire, "cmdInfosColisWasteApp"), ("frmListeColisWasteApp", f =>
                        {
                            // The package list dialog shows both tracked packages before it is
                            // closed.
                            vl_Colis = Ecran.Champ<GridView>(f, "gridViewColis").RowCount;
                            f.Close();
                        }));
                        Assert.Equal(2, vl_Colis);

                        // T-0001 sent twice stops the next import after it took the tracked packages off their lines: saving keeps them.
                        vl_Commande = new NpgsqlCommand("INSERT INTO interface_wasteapp (data) VALUES (@data)", vl_Cnx);
                        // A second message holding only T-0001 makes that barcode appear twice.
                        vl_Commande.Parameters.AddWithValue("@data", COLIS.Substring(0, COLIS.IndexOf("},{\"CodeBarre\":\"T-0002")) + "}]");
                        vl_Commande.ExecuteNonQuery();
                        Assert.Contains(Dialogues.Repondre(() => Cliquer(vl_Inventaire, "cmdImportWasteApp")), t => t.Contains("T-0001 n'est pas unique"));
                        // After the refused import, saving still stores the earlier tonnages and
                        // tracking rows.
                        Ecran.Repondre(() => Cliquer(vl_Inventaire, "cmdSave"));
                        DataRow[] vl_Enregistrees = Lignes(vl_Id).Select(string.Empty, "id");
                        Assert.Equal(new object[] { 1.5m, DBNull.Value }, vl_Enregistrees.Select(r => r[WasteCol.entreposes_evacuables_au_31_12]));
                        Assert.Equal(new object[] { DBNull.Value, 2.5m }, vl_Enregistrees.Select(r => r[WasteCol.evacues]));
                        Assert.Equal(new[] { "T-0001", "T-0002" }, clsRequetesInventairesDechets.ChargerWasteAppTracking(vl_Id).AsEnumerable().Select(r => (string)r["code_barre"]));
                    }
                }
                finally
                {
                    // Deleting from the first id removes both messages this test inserted.
                    vl_Commande = new NpgsqlCommand("DELETE FROM interface_wasteapp WHERE id >= @id", vl_Cnx);
                    vl_Commande.Parameters.AddWithValue("@id", vl_Message);
                    vl_Commande.ExecuteNonQuery();
                }
            }
        }
    }
}
