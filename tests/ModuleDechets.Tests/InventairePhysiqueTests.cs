/*
 * Runs the physical inventory screen as a user would. Each test opens the main MDI window, picks
 * the screen from the accordion menu and filters it on the test site. It then imports generated
 * spreadsheets by invoking the private TraiteDonneesFichier method, answering each dialog by its
 * form type name. Results are checked in the grid, in the database through ChargerEquipements, and
 * in the exported workbook. xUnit creates a new instance for each test and calls Dispose after it.
 * Dispose deletes every equipment of the site, so each test starts with none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Donnees;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>Physical inventory of the test site (Site Bêta, id 2, DIM code BETA) on the seeded database and its packaging flowcharts.</summary>
    public class InventairePhysiqueTests : IDisposable
    {
        /// <summary>
        /// The same id sets the screen's site filter and the database queries, so the screen and
        /// the checks look at the same equipments.
        /// </summary>
        private const int SITE = 2;
        /// <summary>
        /// Written as row 1 of each generated workbook, under a title row. The value arrays in the
        /// tests follow this order position by position. Index 2, GENERAL_REPERE, is the column the
        /// theory drops together with value index 2.
        /// </summary>
        private static readonly string[] ENTETE = { "GENERAL_SITE", "GENERAL_LOCAL", "GENERAL_REPERE", "GENERAL_LIBELLE", "PROJET_AUTRES_AFFAIRES_LIEES", "PHYSIQUE_MASSE",
            "PHYSIQUE_MATERIAU", "RADIO_ZONAGE_PROPRETE_DECHET", "RADIO_FONCTIONNELLEMENT_CONTAMINE", "RADIO_NOM_SPECTRE_CONTAMINATION", "DECHET_TYPOLOGIE", "AUTRE_DNIE" };

        /// <summary>
        /// Reads the site's equipments straight from the database with the DIM and CyreTor columns,
        /// independent of the screen.
        /// </summary>
        private static DataTable Equipements() => clsRequetesInventairesPhysiques.ChargerEquipements(DIMCol.GetListColDIMAndCyreTor(), SITE);

        public void Dispose()
        {
            // Depends on the Single at 424 and the Empty at 455 finding no rows left by another
            // test. The delete call is skipped when the list is empty.
            List<int> vl_Ids = Equipements().AsEnumerable().Select(r => (int)r["id"]).ToList();
            if (vl_Ids.Count > 0) clsRequetesInventairesPhysiques.SupprimerEquipements(vl_Ids);
        }

        private sealed class Ecran_
        {
            /// <summary>
            /// Form is an MDI child of Mdi; the tests dispose Mdi through using, which closes both.
            /// </summary>
            public readonly mdiModuleDechetsPrincipal Mdi;
            public readonly frmGestionInventairesPhysiques Form;
            public readonly BandedGridView Vue;

            /// <summary>"Physical inventories" in the menu, then the test site chosen in its filter.</summary>
            public Ecran_()
            {
                Dialogues.Preparer();
                Mdi = new mdiModuleDechetsPrincipal();
                Mdi.Show();
                Ecran.Attendre();
                Ecran.Cliquer(Ecran.Champ<DevExpress.XtraBars.Navigation.AccordionControl>(Mdi, "accMenu"), Ecran.Champ<DevExpress.XtraBars.Navigation.AccordionControlElement>(Mdi, "accInventairePhysique"));
                // Single throws if the menu click opened no inventory screen or more than one.
                Form = Mdi.MdiChildren.OfType<frmGestionInventairesPhysiques>().Single();
                Vue = Ecran.Champ<BandedGridView>(Form, "bandedGridViewDonnees");
                // Sets the filter value directly; Attendre lets the screen process the change
                // before rows are read.
                Ecran.Champ<LookUpEdit>(Form, "lookUpFiltreSite").EditValue = SITE;
                Ecran.Attendre();
            }

            /// <summary>Imports a DIM file as the import button does once the file is chosen.</summary>
            public List<string> Importer(string va_I_Fichier, params (string, Action<Form>)[] va_I_Reponses) =>
                Dialogues.Repondre(() => typeof(frmGestionInventairesPhysiques).GetMethod("TraiteDonneesFichier", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { va_I_Fichier }), va_I_Reponses);

            /// <summary>
            /// First throws if no row has that repere, which fails the test.
            /// </summary>
            public int Ligne(string va_I_Repere) => Enumerable.Range(0, Vue.RowCount).First(i => (string)Vue.GetRowCellValue(i, DIMCol.GENERAL_REPERE) == va_I_Repere);

            /// <summary>
            /// Returns the raw cell value, DBNull.Value for an empty cell, as several asserts
            /// compare.
            /// </summary>
            public object Valeur(string va_I_Repere, string va_I_Colonne) => Vue.GetRowCellValue(Ligne(va_I_Repere), va_I_Colonne);

            /// <summary>Selects rows and clicks a button of the screen, answering its confirmation and the dialogs it opens.</summary>
            public List<string> Cliquer(string[] va_I_Reperes, string va_I_Bouton, params (string, Action<Form>)[] va_I_Reponses)
            {
                // The first repere gets focus, then the selection is rebuilt from the given
                // reperes only, so the button acts on exactly those rows.
                Vue.FocusedRowHandle = Ligne(va_I_Reperes[0]);
                Vue.ClearSelection();
                foreach (string vl_Repere in va_I_Reperes) Vue.SelectRow(Ligne(vl_Repere));
                return Dialogues.Repondre(() => Ecran.Champ<SimpleButton>(Form, va_I_Bouton).PerformClick(), va_I_Reponses);
            }
        }

        /// <summary>
        /// Answers the import report window. It copies each error row as "IdTypeInfo NomColonne
        /// Description" joined by spaces, so an empty column name gives two spaces, as in "0
        /// Ligne...". It then clicks the given button. In these tests, lines starting with 0 go
        /// with a stopped import and lines starting with 1 with one that continues.
        /// </summary>
        private static (string, Action<Form>) Rapport(List<string> va_O_Lignes, string va_I_Bouton) => ("frmRapportImportTrame", f =>
        {
            GridView vl_Vue = Ecran.Champ<GridView>(f, "gridViewErreurs");
            va_O_Lignes.AddRange(Enumerable.Range(0, vl_Vue.RowCount).Select(i => vl_Vue.GetRowCellValue(i, "IdTypeInfo") + " " + vl_Vue.GetRowCellValue(i, "NomColonne") + " " + vl_Vue.GetRowCellValue(i, "Description")));
            Ecran.Champ<Button>(f, va_I_Bouton).PerformClick();
        });

        [Fact]
        public void ImportDIM_AjouteLesEquipementsAssociesPuisMetAJourApresApercu()
        {
            var vl_Ecran = new Ecran_();
            using (vl_Ecran.Mdi)
            {
                var vl_Rapport = new List<string>();
                vl_Ecran.Importer(Dialogues.Classeur("dim.xlsx", ENTETE,
                    new object[] { "BETA", "HE", "T-1", "Cuve", "AFF-101", 1300, "Acier", "ZDC", "OUI", "Spectre entreposage", "TFA", "NON" }), Rapport(vl_Rapport, "cmdContinuer"));

                // Only optional attributes are missing from the file: the report warns and the import goes on.
                Assert.Contains("1 physique_longueur Attribut non trouvé", vl_Rapport);
                // No line starting with 0 appears, so nothing blocked the import.
                Assert.DoesNotContain(vl_Rapport, l => l.StartsWith("0"));
                DataRow vl_Equipement = Equipements().AsEnumerable().Single();
                // Values are compared in the order of the column list. The row keeps the file's
                // repere and mass, read back as decimal. The id columns hold what the import
                // resolved from the file's text columns.
                Assert.Equal(new object[] { "T-1", 1300m, 2, 3, 3, 1, 1, 1, 2 }, new[] { DIMCol.GENERAL_REPERE, DIMCol.PHYSIQUE_MASSE, DIMCol.CYRETOR_id_site, DIMCol.CYRETOR_id_local,
                    DIMCol.CYRETOR_id_affaire, DIMCol.CYRETOR_id_nature, DIMCol.CYRETOR_id_sous_nature, DIMCol.CYRETOR_id_macro_nature, DIMCol.CYRETOR_id_spectre }.Select(c => vl_Equipement[c]));
                Assert.Equal(1, vl_Ecran.Vue.RowCount);

                DataTable vl_Apercu = null;
                // The same repere with a new mass is imported again. The preview window's data is
                // captured before cmdYes accepts the update.
                vl_Ecran.Importer(Dialogues.Classeur("dim2.xlsx", ENTETE,
                    new object[] { "BETA", "HE", "T-1", "Cuve", "AFF-101", 1400, "Acier", "ZDC", "OUI", "Spectre entreposage", "TFA", "NON" }),
                    Rapport(new List<string>(), "cmdContinuer"),
                    ("frmAffichageUpdateInventairePhysique", f => { vl_Apercu = (DataTable)Ecran.Champ<DevExpress.XtraGrid.GridControl>(f, "grdDonneesUpdate").DataSource; Ecran.Champ<Button>(f, "cmdYes").PerformClick(); }));
                // The new mass appears in the preview, in the database and in the grid.
                Assert.Equal(1400m, vl_Apercu.Rows[0][DIMCol.PHYSIQUE_MASSE]);
                Assert.Equal(1400m, Equipements().Rows[0][DIMCol.PHYSIQUE_MASSE]);
                Assert.Equal(1400m, vl_Ecran.Valeur("T-1", DIMCol.PHYSIQUE_MASSE));
            }
        }

        [Theory]
        [InlineData("ALPHA", true, true, "0 general_site Aucune correspondance Site")]
        [InlineData("BETA", true, false, "0 general_repere Attribut obligatoire non trouvé")]
        [InlineData("BETA", false, true, "0  Ligne des attributs non détectée.")]
        public void ImportDIM_UneErreurBloquanteArreteLImport(string va_I_CodeSite, bool va_I_Entete, bool va_I_Repere, string va_I_Erreur)
        {
            // Header trace: with va_I_Entete false, every header becomes "X" and none is filtered
            // out, so no attribute row is found. With va_I_Repere false, only GENERAL_REPERE is
            // dropped, leaving 11 columns.
            string[] vl_Entete = ENTETE.Select(c => va_I_Entete ? c : "X").Where(c => va_I_Repere || c != "GENERAL_REPERE").ToArray();
            // The value at index 2 is dropped in step with the header so the columns stay aligned.
            // The null leaves its cell empty because Classeur skips nulls.
            object[] vl_Ligne = new object[] { va_I_CodeSite, "HE", "T-1", "Cuve", "AFF-101", 1300, "Acier", "ZDC", "OUI", null, "TFA", "NON" }.Where((v, i) => va_I_Repere || i != 2).ToArray();
            var vl_Ecran = new Ecran_();
            using (vl_Ecran.Mdi)
            {
                var vl_Rapport = new List<string>();
                vl_Ecran.Importer(Dialogues.Classeur("dim_erreur.xlsx", vl_Entete, vl_Ligne), Rapport(vl_Rapport, "cmdFermer"));

                Assert.Contains(va_I_Erreur, vl_Rapport);
                // A blocking error leaves no equipment in the database.
                Assert.Empty(Equipements().Rows);
            }
        }

        [Fact]
        public void SpectreNatureEtPrecategorisation_LeLogigrammeDonneLeColisOuLaRaisonDeSonAbsence()
        {
            var vl_Ecran = new Ecran_();
            using (vl_Ecran.Mdi)
            {
                // Three rows: T-LOURD without spectrum, T-DNIE without material and with
                // AUTRE_DNIE "OUI", and T-NP in a ZDNP room without spectrum, typology or DNIE
                // value.
                vl_Ecran.Importer(Dialogues.Classeur("dim.xlsx", ENTETE,
                    new object[] { "BETA", "HE", "T-LOURD", "Cuve", "AFF-101", 1300, "Acier", "ZDC", "OUI", null, "TFA", "NON" },
                    new object[] { "BETA", "HE", "T-DNIE", "Gaine", "AFF-101", 300, null, "ZDC", "OUI", "Spectre entreposage", "TFA", "OUI" },
                    new object[] { "BETA", "HE", "T-NP", "Tôle", "AFF-101", 200, "Acier", "ZDNP", "OUI", null, null, null }), Rapport(new List<string>(), "cmdContinuer"));

                // Spectrum 2 is chosen for T-LOURD through the selection dialog's lookup.
                vl_Ecran.Cliquer(new[] { "T-LOURD" }, "cmdSelectSpectreDIM", ("frmSelectSpectreOuCompo", f =>
                {
                    Ecran.Champ<LookUpEdit>(f, "lookUpSelection").EditValue = 2;
                    Ecran.Champ<Button>(f, "cmdOK").PerformClick();
                }));
                // Nature 1 and sub-nature 1 are chosen for T-DNIE before the pre-categorisation.
                vl_Ecran.Cliquer(new[] { "T-DNIE" }, "cmdNatureSousNature", ("frmSelectNatureSousNature", f =>
                {
                    Ecran.Champ<GridLookUpEdit>(f, "grdLookUpNature").EditValue = 1;
                    Ecran.Champ<GridLookUpEdit>(f, "grdLookUpSousNature").EditValue = 1;
                    Ecran.Champ<Button>(f, "cmdOK").PerformClick();
                }));
                Assert.Equal((2, 1, 1), ((int)vl_Ecran.Valeur("T-LOURD", DIMCol.CYRETOR_id_spectre), (int)vl_Ecran.Valeur("T-DNIE", DIMCol.CYRETOR_id_nature), (int)vl_Ecran.Valeur("T-DNIE", DIMCol.CYRETOR_id_sous_nature)));

                // T-NP has neither spectrum nor typology in a possibly contaminated NP room: the user categorises it with a justification.
                List<int> vl_AFinaliser = null;
                // All three rows are pre-categorised. The first dialog is accepted as is. The
                // second lists the rows to finalise; their ids are captured, its first row gets
                // TFA and a justification, and the change is applied before OK.
                vl_Ecran.Cliquer(new[] { "T-LOURD", "T-DNIE", "T-NP" }, "cmdPrecat",
                    ("frmSelectPrecat", f => Ecran.Champ<Button>(f, "cmdOK").PerformClick()),
                    ("frmFinalisePrecatHorsSpectre", f =>
                    {
                        BandedGridView vl_Vue = Ecran.Champ<BandedGridView>(f, "bandedGridViewDonnees");
                        vl_AFinaliser = Enumerable.Range(0, vl_Vue.RowCount).Select(i => (int)vl_Vue.GetRowCellValue(i, "id")).ToList();
                        vl_Vue.SelectRow(0);
                        Ecran.Champ<RadioButton>(f, "rdbTFA").Checked = true;
                        Ecran.Champ<TextBox>(f, "txtJustification").Text = "Mesure sur site";
                        Ecran.Champ<SimpleButton>(f, "btnApply").PerformClick();
                        Ecran.Champ<Button>(f, "cmdOK").PerformClick();
                    }));

                // Only T-NP needs finalising.
                Assert.Equal(new[] { (int)vl_Ecran.Valeur("T-NP", "id") }, vl_AFinaliser);
                string Infos(string va_I_Repere) => (string)vl_Ecran.Valeur(va_I_Repere, DIMCol.CYRETOR_infos_conteneur);
                Assert.Equal(new object[] { 1, 1, 1 }, new[] { "T-LOURD", "T-DNIE", "T-NP" }.Select(r => vl_Ecran.Valeur(r, DIMCol.CYRETOR_id_precat)));
                Assert.StartsWith("Mesure sur site", (string)vl_Ecran.Valeur("T-NP", DIMCol.CYRETOR_infos_precat));
                Assert.Equal(2, vl_Ecran.Valeur("T-LOURD", DIMCol.CYRETOR_id_conteneur));
                Assert.Equal("Colis identifié suite au parcours du logigramme", Infos("T-LOURD"));
                Assert.Equal(DBNull.Value, vl_Ecran.Valeur("T-DNIE", DIMCol.CYRETOR_id_conteneur));
                Assert.Contains("Aucun colis identifié", Infos("T-DNIE"));
                Assert.Contains("Hors colisage CIRES", Infos("T-DNIE"));
                Assert.Equal(1, vl_Ecran.Valeur("T-NP", DIMCol.CYRETOR_id_conteneur));
                Assert.Contains("au moins un chemin par défaut a été choisi", Infos("T-NP"));
                // Rows are ordered by id; the test expects that order to follow the file's rows,
                // so the database matches the grid values checked above.
                Assert.Equal(new object[] { 2, DBNull.Value, 1 }, Equipements().AsEnumerable().OrderBy(r => r["id"]).Select(r => r[DIMCol.CYRETOR_id_conteneur]));

                // The path of a line through its flowchart, shown in a tab per flowchart crossed.
                List<string> vl_Onglets = null;
                ucLogigrammeDechet vl_Dessin = null;
                // The flowchart viewer is a plain Form holding one tab control. Its tab titles and
                // the drawing of the first tab are captured before it is closed.
                vl_Ecran.Cliquer(new[] { "T-LOURD" }, "cmdViewLogigrammeDechet", ("Form", f =>
                {
                    XtraTabControl vl_Onglet = f.Controls.OfType<XtraTabControl>().Single();
                    vl_Onglets = vl_Onglet.TabPages.Cast<XtraTabPage>().Select(p => p.Text.Trim()).ToList();
                    vl_Dessin = vl_Onglet.TabPages[0].Controls.OfType<ucLogigrammeDechet>().Single();
                    f.Close();
                }));
                Assert.Equal(new[] { "Lien vers logigramme \"Colisage CIRES\"" }, vl_Onglets);
                // The keys of the drawing's private vc_Chemin dictionary are the path expected for
                // T-LOURD.
                Assert.Equal(new[] { 1, 3, 5 }, Ecran.Champ<Dictionary<int, Tuple<int, bool>>>(vl_Dessin, "vc_Chemin").Keys);

                // The export writes to vg_RepTemp, which Dialogues.Preparer created, under a name
                // built from the site.
                Ecran.Repondre(() => Ecran.Champ<SimpleButton>(vl_Ecran.Form, "cmdExcel").PerformClick());
                List<string[]> vl_Export = Dialogues.Lire(Communs.Global.vg_RepTemp + "InvPhysique_Site Bêta.xlsx");
                // The columns of the DIM file are headed by their field names, so the file can be imported again.
                int vl_Entete = vl_Export.FindIndex(l => l.Contains(DIMCol.GENERAL_REPERE));
                int vl_Colonne = Array.IndexOf(vl_Export[vl_Entete], DIMCol.GENERAL_REPERE);
                // The rows after the header give the reperes in grid order.
                Assert.Equal(new[] { "T-LOURD", "T-DNIE", "T-NP" }, vl_Export.Skip(vl_Entete + 1).Select(l => l[vl_Colonne]));
            }
        }
    }
}
