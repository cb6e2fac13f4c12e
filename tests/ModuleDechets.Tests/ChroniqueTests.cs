using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using Donnees;
using ModuleDechets.UserControls;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>
    /// The waste chronicle study (Form1) opened from "new chronicle" on an input workbook of site 1 (rules of the seeded
    /// database: TFA metals in big-bags to IDT Nord, FMA-VC rubble in 200 L drums to IDT Sud, capacities 25 and 16).
    /// </summary>
    public class ChroniqueTests : IDisposable
    {
        private static readonly string[] ENTETES = { "Affaire", "Catégorie radiologique", "Type", "Exutoire", "Nature physique", "Sous-nature", "Début chroniques",
                                                     "Fin de chantier", "Tonnage à produire à fin exercice en cours", "Entreposés évacuables au 31/12", "Délai d'évacuation (en jours)" };
        private const string TRAVAIL = "Modification des données";

        private readonly mdiModuleDechetsPrincipal vc_Mdi;
        private Form1 vc_Etude;
        private static readonly List<string> vc_Fichiers = new List<string>();

        public ChroniqueTests()
        {
            Ecran.Preparer();
            Global.vg_CultureCourante = new System.Globalization.CultureInfo("fr-FR");
            System.Threading.Thread.CurrentThread.CurrentCulture = Global.vg_CultureCourante;
            Global.vg_UserConnecte = "admin";
            clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
            vc_Mdi = new mdiModuleDechetsPrincipal();
            vc_Mdi.Show();
            Ecran.Attendre();
        }

        public void Dispose()
        {
            Ecran.Repondre(() => vc_Mdi.Dispose());
            vc_Fichiers.ForEach(File.Delete);
        }

        /// <summary>The user's workbook: a title, an empty row, the column labels, then one row per waste line.</summary>
        private static string Classeur(string[] va_I_Entetes, params object[][] va_I_Lignes)
        {
            var vl_Classeur = new Workbook();
            Worksheet vl_Feuille = vl_Classeur.Worksheets[0];
            vl_Feuille.Cells[0, 0].Value = "Chroniques du site Alpha";
            for (int j = 0; j < va_I_Entetes.Length; j++) vl_Feuille.Cells[2, j].Value = va_I_Entetes[j];
            for (int i = 0; i < va_I_Lignes.Length; i++)
                for (int j = 0; j < va_I_Lignes[i].Length; j++) vl_Feuille.Cells[3 + i, j].SetValue(va_I_Lignes[i][j]);
            string vl_Fichier = Path.Combine(Path.GetTempPath(), "chronique_" + Guid.NewGuid().ToString("N") + ".xlsx");
            vl_Classeur.SaveDocument(vl_Fichier, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            vc_Fichiers.Add(vl_Fichier);
            return vl_Fichier;
        }

        /// <summary>Two lines over 2025-2026: 230 t of steel (Jan-Jun 2025, 15 t stored) and 74 t of concrete (Mar 2025-Feb 2026), removed 62 days after production.</summary>
        private static string ClasseurDeuxLignes() => Classeur(ENTETES,
            new object[] { "A1", "TFA", "Vrac", "CIRES", "Métaux", "Acier", new DateTime(2025, 1, 1), new DateTime(2025, 6, 30), 230, 15, 62 },
            new object[] { "A1", "FMA-VC", "Colis", "CSA", "Gravats", "Béton", new DateTime(2025, 3, 1), new DateTime(2026, 2, 28), 74, 0, 62 });

        /// <summary>Menu "new chronicle", source Excel file, site 1, year 2025; returns the message boxes shown.</summary>
        private List<string> NouvelleEtude(string va_I_Fichier)
        {
            Ecran.Repondre(() => typeof(mdiModuleDechetsPrincipal).GetMethod("accChroniqueNew_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(vc_Mdi, new object[] { null, EventArgs.Empty }));
            var vl_Creation = Application.OpenForms.OfType<frmCreerNouvelleEtudeChroniques>().Single();
            Ecran.Champ<DevExpress.XtraEditors.RadioGroup>(vl_Creation, "rgSourceDonnees").EditValue = 1;
            Ecran.Champ<DevExpress.XtraEditors.LookUpEdit>(vl_Creation, "cboSite").EditValue = 1;
            Ecran.Champ<DevExpress.XtraEditors.DateEdit>(vl_Creation, "dateEditAnnee").DateTime = new DateTime(2025, 1, 1);
            Ecran.Champ<Label>(vl_Creation, "lblNomFichier").Text = va_I_Fichier;
            List<string> vl_Messages = Ecran.Repondre(() => Ecran.Champ<Button>(vl_Creation, "cmdOK").PerformClick());
            vc_Etude = vc_Mdi.MdiChildren.OfType<Form1>().Single();
            return vl_Messages;
        }

        private IWorkbook DonneesEtude => Ecran.Champ<SpreadsheetControl>(vc_Etude, "spcData").Document;
        private SpreadsheetControl OccupationIDT => Ecran.Champ<ucOccupationIDTTableau>(vc_Etude, "_ucOccupationIDTTableau").SpreadsheetIDT;

        private static string[] Ligne(Worksheet va_I_Feuille, int va_I_Ligne, int va_I_De, int va_I_Nombre) =>
            Enumerable.Range(va_I_De, va_I_Nombre).Select(j => va_I_Feuille.Cells[va_I_Ligne, j].DisplayText).ToArray();

        private static string[] Valeurs(params object[] va_I_Valeurs) => va_I_Valeurs.Select(v => v.ToString()).ToArray();

        /// <summary>Count of packages in the row of a chronicle sheet (or IDT sheet), for the columns of the given months.</summary>
        private static string[] Mois(Worksheet va_I_Feuille, int va_I_LigneMois, int va_I_Ligne, params string[] va_I_Mois)
        {
            int vl_Droite = va_I_Feuille.GetUsedRange().RightColumnIndex;
            return va_I_Mois.Select(m => va_I_Feuille.Cells[va_I_Ligne, Enumerable.Range(0, vl_Droite + 1).First(j => va_I_Feuille.Cells[va_I_LigneMois, j].Value.IsDateTime
                                                                                       && va_I_Feuille.Cells[va_I_LigneMois, j].Value.DateTimeValue.ToString("yyyy-MM") == m)].DisplayText).ToArray();
        }

        private void Onglet(string va_I_Page)
        {
            Ecran.Champ<DevExpress.XtraTab.XtraTabControl>(vc_Etude, "xtraTabPrincipal").SelectedTabPage = Ecran.Champ<DevExpress.XtraTab.XtraTabPage>(vc_Etude, va_I_Page);
            Ecran.Attendre();
        }

        /// <summary>Types a value in a cell of a spreadsheet, as in its grid (a locked cell refuses the edit).</summary>
        private static void Saisir(SpreadsheetControl va_I_Controle, string va_I_Feuille, int va_I_Ligne, int va_I_Colonne, string va_I_Texte)
        {
            va_I_Controle.Document.Worksheets.ActiveWorksheet = va_I_Controle.Document.Worksheets[va_I_Feuille];
            Ecran.Attendre();
            DataGridView vl_Grille = va_I_Controle.Controls.OfType<DataGridView>().Single();
            vl_Grille.CurrentCell = vl_Grille[va_I_Colonne, va_I_Ligne];
            vl_Grille.BeginEdit(true);
            if (vl_Grille.EditingControl == null) return;
            vl_Grille.EditingControl.Text = va_I_Texte;
            Ecran.Repondre(() => vl_Grille.EndEdit());
        }

        [Fact]
        public void NouvelleEtude_DonneColisMoisEtOccupationDesIDT()
        {
            Assert.Empty(NouvelleEtude(ClasseurDeuxLignes()));

            // Rule, package, IDT, densities (sub-nature, package) and package counts by mass: ceil(230000 / (1000 × 7.8)) = 30,
            // ceil(15000 / 7800) = 2 stored; ceil(74000 / (300 × 2.3)) = 108 drums.
            Worksheet vl_Travail = DonneesEtude.Worksheets[TRAVAIL];
            Assert.Equal(Valeurs(1, "Big-bag", "IDT Nord", "7,8", "1,2", 30, 2), Ligne(vl_Travail, 3, 11, 7));
            Assert.Equal(Valeurs(2, "Fût 200 L", "IDT Sud", "2,3", "0,8", 108, 0), Ligne(vl_Travail, 4, 11, 7));

            // Dispatch: the 2 stored big-bags count in December 2024, then 5 a month from January to June; removal 62 days later.
            Worksheet vl_Dispatch = DonneesEtude.Worksheets["Dispatch"];
            Assert.Equal(Valeurs(4, 1, "Big-bag", "IDT Nord", "CIRES", 2, "01/12/2024", "01/02/2025", "01/02/2025"), Ligne(vl_Dispatch, 1, 0, 9));
            Assert.Equal(Valeurs(4, 1, "Big-bag", "IDT Nord", "CIRES", 5, "01/06/2025", "01/08/2025", "01/08/2025"), Ligne(vl_Dispatch, 7, 0, 9));
            Assert.Equal(Valeurs(5, 2, "Fût 200 L", "IDT Sud", "CSA", 9, "01/02/2026", "01/04/2026", "01/04/2026"), Ligne(vl_Dispatch, 19, 0, 9));
            Assert.Equal(19, vl_Dispatch.GetUsedRange().BottomRowIndex);

            Worksheet vl_Production = DonneesEtude.Worksheets["Chronique de production"];
            Assert.Equal(Valeurs("Big-bag", "IDT Nord", "CIRES"), Ligne(vl_Production, 1, 0, 3));
            Assert.Equal(Valeurs(2, 5, 5, 0), Mois(vl_Production, 0, 1, "2024-12", "2025-01", "2025-06", "2025-07"));
            Worksheet vl_Evacuation = DonneesEtude.Worksheets["Chronique d'évacuation"];
            Assert.Equal(Valeurs(2, 5, 5, 0), Mois(vl_Evacuation, 0, 1, "2025-02", "2025-03", "2025-08", "2025-09"));
            Assert.Equal(Valeurs(9, 9), Mois(vl_Evacuation, 0, 2, "2025-05", "2026-04"));

            // Packages present at the end of each month against the capacity; fewer than 20 free places (orange) at IDT Nord,
            // more drums than places (red, rate above 1) at IDT Sud.
            Worksheet vl_Nord = OccupationIDT.Document.Worksheets["IDT Nord"];
            Assert.Equal("25", vl_Nord.Cells[0, 2].DisplayText);
            Assert.Equal(Valeurs(2, 7, 10, 10, 5, 0), Mois(vl_Nord, 2, 3, "2024-12", "2025-01", "2025-02", "2025-06", "2025-07", "2025-08"));
            Assert.Equal(Color.Empty, vl_Nord.Cells[5, 2].FillColor);
            Assert.Equal(Color.Orange.ToArgb(), vl_Nord.Cells[5, 3].FillColor.ToArgb());
            Worksheet vl_Sud = OccupationIDT.Document.Worksheets["IDT Sud"];
            Assert.Equal(Valeurs(9, 18, 18, 9, 0), Mois(vl_Sud, 2, 3, "2025-03", "2025-04", "2026-02", "2026-03", "2026-04"));
            Assert.Equal(Color.Red.ToArgb(), vl_Sud.Cells[5, 6].FillColor.ToArgb());
            var vl_Taux = Ecran.Champ<Dictionary<string, DataTable>>(vc_Etude, "vc_dicTauxOccupation");
            Assert.Equal(new[] { 0.08m, 0.28m, 0.4m }, vl_Taux["IDT Nord"].AsEnumerable().Take(3).Select(r => (decimal)r["taux"]));
            Assert.Equal(18m / 16m, (decimal)vl_Taux["IDT Sud"].Rows[4]["taux"]);
        }

        [Fact]
        public void CalculeNombreColis_SelonLaMethode()
        {
            DataTable vl_Colis = clsRequetesConfig.ChargerContainers(true);
            DataRow vl_BigBag = vl_Colis.Select("description='Big-bag'").Single();
            // By mass: mass / (max mass × minimum density); by volume: mass / (volume × mean density × 1000), rounded up.
            Assert.Equal(30, clsUtilsChroniqueDechets.CalculeNombreColis(0, 230000, 7.8, 1.2, vl_BigBag));
            Assert.Equal(192, clsUtilsChroniqueDechets.CalculeNombreColis(1, 230000, 7.8, 1.2, vl_BigBag));
            // A density or a capacity missing for the method: no count.
            Assert.Equal(-1, clsUtilsChroniqueDechets.CalculeNombreColis(0, 230000, 0, 1.2, vl_BigBag));
            vl_BigBag["volume_max"] = 0;
            Assert.Equal(-1, clsUtilsChroniqueDechets.CalculeNombreColis(1, 230000, 7.8, 1.2, vl_BigBag));
            // A package of id 0 has no mass: always one.
            vl_BigBag["id"] = 0;
            Assert.Equal(1, clsUtilsChroniqueDechets.CalculeNombreColis(0, 230000, 7.8, 1.2, vl_BigBag));
        }

        [Fact]
        public void Exutoires_EtEcarts_AvecLesSaisiesDeLUtilisateur()
        {
            NouvelleEtude(Classeur(ENTETES,
                new object[] { "A1", "TFA", "Vrac", null, "Métaux", "Acier", new DateTime(2025, 1, 1), new DateTime(2025, 3, 31), 46, 0, 31 },
                new object[] { "A1", "FMA-VC", "Colis", "CENTRACO", "Gravats", "Béton", new DateTime(2025, 1, 1), new DateTime(2025, 1, 31), 3, 0, 31 },
                new object[] { "A2", "TFA", "Vrac", "CIRES", "Métaux", "Inox", new DateTime(2025, 1, 1), new DateTime(2025, 1, 31), 5, 0, 31 }));

            // No outlet on the line: the outlet of the routing rules (CIRES for TFA steel). CENTRACO stays, but the rules say CSA.
            Worksheet vl_Dispatch = DonneesEtude.Worksheets["Dispatch"];
            Assert.Equal(new[] { "CIRES", "CIRES", "CIRES", "CENTRACO", "CIRES" }, Enumerable.Range(1, 5).Select(i => vl_Dispatch.Cells[i, 4].DisplayText));
            Assert.Equal(new[] { 3, 4 }, Ecran.Champ<List<int>>(vc_Etude, "vc_lstNumLigneEcartExutorie"));
            Assert.Empty(Ecran.Champ<List<int>>(vc_Etude, "vc_lstNumLigneEcartColis"));

            // The user packs the concrete in big-bags (ceil(3000 / 2300) = 2) and asks for a new calculation.
            Onglet("xtraTabPageDonnees");
            Saisir(Ecran.Champ<SpreadsheetControl>(vc_Etude, "spcData"), TRAVAIL, 4, 12, "Big-bag");
            Assert.Equal(Valeurs("Big-bag", "IDT Sud", "2,3", "1,2", 2), Ligne(DonneesEtude.Worksheets[TRAVAIL], 4, 12, 5));
            using (var vl_Methode = new Timer { Interval = 100 })
            {
                vl_Methode.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.StartsWith("Méthode de calcul"))?.AcceptButton?.PerformClick();
                vl_Methode.Start();
                Ecran.Repondre(() => Ecran.Champ<Button>(vc_Etude, "cmdRecalculEtude").PerformClick());
            }
            vl_Dispatch = DonneesEtude.Worksheets["Dispatch"];
            Assert.Equal(Valeurs(5, 2, "Big-bag", "IDT Sud", "CENTRACO", 2), Ligne(vl_Dispatch, 4, 0, 6));
            Assert.Equal(new[] { 4 }, Ecran.Champ<List<int>>(vc_Etude, "vc_lstNumLigneEcartColis"));

            // The discrepancy filter shows only the lines concerned.
            Ecran.Champ<RadioButton>(vc_Etude, "optEcartExutoires").Checked = true;
            Assert.Equal(new[] { 3, 4 }, Enumerable.Range(3, 3).Where(i => DonneesEtude.Worksheets[TRAVAIL].Rows[i].Visible));
        }

        [Fact]
        public void SaisieDansLOccupationDesIDT_EstGardeeAuRecalcul()
        {
            NouvelleEtude(ClasseurDeuxLignes());
            Onglet("xtraTabPageIDT");
            SpreadsheetControl vl_IDT = OccupationIDT;

            // The sheet is locked until unlocked; then 6 big-bags instead of 10 at the end of April 2025: the 5 of February
            // (due in April) and 4 of March (due in May) leave in April.
            Saisir(vl_IDT, "IDT Nord", 3, 6, "6");
            Assert.Equal("10", vl_IDT.Document.Worksheets["IDT Nord"].Cells[3, 6].DisplayText);
            Ecran.Champ<Button>(vc_Etude, "cmdUnlockIDT").PerformClick();
            Saisir(vl_IDT, "IDT Nord", 3, 6, "6");
            Worksheet vl_Nord = vl_IDT.Document.Worksheets["IDT Nord"];
            Assert.Equal(Valeurs(10, 6, 10, 10, 5), Mois(vl_Nord, 2, 3, "2025-03", "2025-04", "2025-05", "2025-06", "2025-07"));
            Assert.Equal(Valeurs(5, 9, 1, 5), Mois(DonneesEtude.Worksheets["Chronique d'évacuation"], 0, 1, "2025-03", "2025-04", "2025-05", "2025-06"));
            Assert.True(vl_Nord.IsProtected);

            // A later entry on IDT Sud (27 drums kept at the end of June) keeps the one on IDT Nord.
            vl_IDT.Document.Worksheets.ActiveWorksheet = vl_IDT.Document.Worksheets["IDT Sud"];
            Ecran.Champ<Button>(vc_Etude, "cmdUnlockIDT").PerformClick();
            Saisir(vl_IDT, "IDT Sud", 3, 8, "27");
            Assert.Equal(Valeurs(18, 27, 18), Mois(vl_IDT.Document.Worksheets["IDT Sud"], 2, 3, "2025-05", "2025-06", "2025-07"));
            Assert.Equal(Valeurs(10, 6, 10), Mois(vl_IDT.Document.Worksheets["IDT Nord"], 2, 3, "2025-03", "2025-04", "2025-05"));
        }

        [Fact]
        public void ClasseurSansColonneObligatoire_EstRefuse()
        {
            List<string> vl_Messages = NouvelleEtude(Classeur(ENTETES.Where(h => h != "Exutoire").ToArray(),
                new object[] { "A1", "TFA", "Vrac", "Métaux", "Acier", new DateTime(2025, 1, 1), new DateTime(2025, 6, 30), 230, 15, 62 }));

            Assert.Equal(new[] { "Colonnes obligatoires absentes du fichier :\nExutoire" }, vl_Messages);
            Assert.False(DonneesEtude.Worksheets.Contains("Dispatch"));
        }
    }
}
