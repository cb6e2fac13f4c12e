/*
 * Builds a four-element flowchart in the tables the data layer returns for id -1, lets each test
 * swap in its own elements, and runs LogigrammeProcessor.ProcessRow on one equipment row with the
 * physical-inventory columns. Each result is read for the container reached, the visited items in
 * walk order with the flag paired with each, special-case comments and a link to another
 * flowchart. The last test types a condition through the element editor and its filter builder
 * dialog, then walks a flowchart built with the edited element.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using Donnees;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>
    /// The walk of a packaging flowchart for an equipment line: entry (1) → test (2); "OUI" → container 10 (3), "NON" → container 20 (4),
    /// unless the test changes the flowchart.
    /// </summary>
    public class LogigrammeTests
    {
        /// <summary>
        /// These are the container ids of the two branches, and walks that reach no container
        /// report -1 instead.
        /// </summary>
        private const int OUI = 10, NON = 20;

        private static LogigrammeItem.TypeItem Type(int va_I_Type) => (LogigrammeItem.TypeItem)va_I_Type;

        private static LogigrammeProcessor Processeur(LogigrammeItem va_I_Test, params LogigrammeItem[] va_I_Autres)
        {
            va_I_Test.Id = 2;
            // This is called with -1 to get the item and connection tables with the columns they
            // are loaded with, and the rows are added below.
            DataTable vl_Items = clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(-1);
            DataTable vl_Connexions = clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(-1);
            LogigrammeItem[] vl_Bloc = new[] { new LogigrammeItem { Id = 1, Type = LogigrammeItem.TypeItem.RACINE }, va_I_Test,
                new LogigrammeItem { Id = 3, Type = LogigrammeItem.TypeItem.F_CONTENEUR, IdConteneur = OUI },
                new LogigrammeItem { Id = 4, Type = LogigrammeItem.TypeItem.F_CONTENEUR, IdConteneur = NON } };
            // Any element in va_I_Autres replaces the default one with the same Id, so passing Ids
            // 3 and 4 swaps both containers while entry 1 and test 2 stay.
            foreach (LogigrammeItem vl_Item in vl_Bloc.Where(i => !va_I_Autres.Any(a => a.Id == i.Id)).Concat(va_I_Autres))
            {
                DataRow vl_Ligne = vl_Items.NewRow();
                vl_Item.EcrireDans(vl_Ligne);
                vl_Items.Rows.Add(vl_Ligne);
            }
            // The trailing 0 and 1 on the two links out of element 2 match the path numbers
            // CheminParDefaut uses, since the default-path test reaches NON with 1 and OUI with 0.
            vl_Connexions.Rows.Add(1, 1, 1, 2, 0);
            vl_Connexions.Rows.Add(2, 1, 2, 3, 0);
            vl_Connexions.Rows.Add(3, 1, 2, 4, 1);
            return new LogigrammeProcessor(vl_Items, vl_Connexions, null, new SpectreUtils());
        }

        /// <summary>
        /// CheminParDefaut defaults to 1, the path to NON.
        /// </summary>
        private static LogigrammeItem Condition(string va_I_Condition, int va_I_CheminParDefaut = 1) =>
            new LogigrammeItem { Type = LogigrammeItem.TypeItem.CONDITION, Condition = va_I_Condition, CheminParDefaut = va_I_CheminParDefaut };

        /// <summary>An equipment line of the physical inventory (its columns as loaded from the database), with the given values.</summary>
        private static DataRow Equipement(params (string Colonne, object Valeur)[] va_I_Valeurs)
        {
            DataTable vl_Table = clsRequetesInventairesPhysiques.ChargerEquipements(DIMCol.GetListColDIMAndCyreTor(), -1);
            DataRow vl_Ligne = vl_Table.NewRow();
            foreach (var (vl_Colonne, vl_Valeur) in va_I_Valeurs)
            {
                // Test values come as strings and are converted to the column's type with the
                // invariant culture, so "1300" becomes a number and "2026-06-01" a date, while
                // null becomes DBNull.
                vl_Ligne[vl_Colonne] = vl_Valeur == null ? DBNull.Value : Convert.ChangeType(vl_Valeur, vl_Table.Columns[vl_Colonne].DataType, CultureInfo.InvariantCulture);
            }
            vl_Table.Rows.Add(vl_Ligne);
            return vl_Ligne;
        }

        [Theory]
        [InlineData("[physique_masse] > 1000", "physique_masse", "1300", OUI)]
        [InlineData("[physique_masse] > 1000", "physique_masse", "800", NON)]
        [InlineData("[physique_materiau] = 'Acier'", "physique_materiau", "Béton", NON)]
        [InlineData("[autre_dnie] = 'OUI'", "autre_dnie", "OUI", OUI)]
        [InlineData("[projet_date_prev_debut_dementalement] < #2027-01-01#", "projet_date_prev_debut_dementalement", "2026-06-01", OUI)]
        [InlineData("[cyretor_id_nature] In (1, 2)", "cyretor_id_nature", "3", NON)]
        [InlineData("Contains([general_libelle], 'pompe') Or [cyretor_id_precat] = 1", "general_libelle", "Pompe primaire", OUI)]
        public void Condition_SurChaqueSorteDAttribut_ChoisitLeCheminOuiOuNon(string va_I_Condition, string va_I_Colonne, string va_I_Valeur, int va_I_Conteneur)
        {
            LogigrammeProcessor.ProcessResult vl_Resultat = Processeur(Condition(va_I_Condition)).ProcessRow(Equipement((va_I_Colonne, va_I_Valeur)));

            Assert.Equal(va_I_Conteneur, vl_Resultat.IdConteneur);
            // The keys are compared in order: entry, test, then the container element reached,
            // e.g. 1300 > 1000 gives 1, 2, 3.
            Assert.Equal(new[] { 1, 2, va_I_Conteneur == OUI ? 3 : 4 }, vl_Resultat.ListeLogigrammeItemTraites.Keys);
            // Item2 is true for each visited element when its condition could be evaluated.
            Assert.All(vl_Resultat.ListeLogigrammeItemTraites.Values, v => Assert.True(v.Item2));
        }

        [Theory]
        [InlineData(1, NON)]
        [InlineData(0, OUI)]
        public void DonneeManquante_LeCheminParDefautEstPrisEtSignale(int va_I_CheminParDefaut, int va_I_Conteneur)
        {
            // No value is given, so physique_masse is empty and the comparison cannot be made. The
            // default path is taken and the test element is recorded as (path, false), with 1
            // leading to NON and 0 to OUI.
            LogigrammeProcessor.ProcessResult vl_Resultat = Processeur(Condition("[physique_masse] > 1000", va_I_CheminParDefaut)).ProcessRow(Equipement());

            Assert.Equal(va_I_Conteneur, vl_Resultat.IdConteneur);
            Assert.Equal(Tuple.Create(va_I_CheminParDefaut, false), vl_Resultat.ListeLogigrammeItemTraites[2]);
        }

        [Fact]
        public void ConditionSurDonneeVide_EstEvalueeSansCheminParDefaut()
        {
            // Is Null on the empty value is true, so the walk goes to OUI even though the default
            // path points to NON, and the element counts as evaluated.
            LogigrammeProcessor.ProcessResult vl_Resultat = Processeur(Condition("[autre_dnie] Is Null", 1)).ProcessRow(Equipement());

            Assert.Equal(OUI, vl_Resultat.IdConteneur);
            Assert.True(vl_Resultat.ListeLogigrammeItemTraites[2].Item2);
        }

        [Fact]
        public void AucunColis_LeCasParticulierOuLeCheminSansSuiteLeDisent()
        {
            // "OUI" ends on a special case that stops the walk; "NON" leads nowhere.
            LogigrammeProcessor vl_Processeur = Processeur(Condition("[autre_dnie] = 'OUI'"),
                new LogigrammeItem { Id = 3, Type = LogigrammeItem.TypeItem.F_CAS_PARTICULIER, Description = "Hors colisage", Commentaires = "filière conventionnelle" },
                new LogigrammeItem { Id = 4, Type = LogigrammeItem.TypeItem.CONDITION, Condition = "[physique_masse] > 0" });

            // The special case yields no container, and its comment joins the description and the
            // comments with " : ".
            LogigrammeProcessor.ProcessResult vl_CasParticulier = vl_Processeur.ProcessRow(Equipement(("autre_dnie", "OUI")));
            // Element 4 is a condition with no outgoing link. The walk stops there with -1 for
            // both the container and the next flowchart, and with no comment.
            LogigrammeProcessor.ProcessResult vl_SansSuite = vl_Processeur.ProcessRow(Equipement(("autre_dnie", "NON"), ("physique_masse", "5")));

            Assert.Equal((-1, "Hors colisage : filière conventionnelle"), (vl_CasParticulier.IdConteneur, vl_CasParticulier.CommentairesCasParticuliers));
            Assert.Equal((-1, string.Empty, -1), (vl_SansSuite.IdConteneur, vl_SansSuite.CommentairesCasParticuliers, vl_SansSuite.IdProchainLogigramme));
            Assert.Equal(new[] { 1, 2, 4 }, vl_SansSuite.ListeLogigrammeItemTraites.Keys);
        }

        [Fact]
        public void CasParticulierQuiContinue_EtLienVersUnAutreLogigramme()
        {
            // Here the test element itself is the special case, and it lets the walk go on to
            // element 3, which points to flowchart 7. With no Commentaires, its text is the
            // description alone.
            LogigrammeProcessor vl_Processeur = Processeur(
                new LogigrammeItem { Type = LogigrammeItem.TypeItem.F_CAS_PARTICULIER, Description = "Amiante", ContinuerCasParticulier = true },
                new LogigrammeItem { Id = 3, Type = LogigrammeItem.TypeItem.F_LIEN_LOGIGRAMME, IdProchainLogigramme = 7 });

            LogigrammeProcessor.ProcessResult vl_Resultat = vl_Processeur.ProcessRow(Equipement());

            Assert.Equal((-1, 7, "Amiante"), (vl_Resultat.IdConteneur, vl_Resultat.IdProchainLogigramme, vl_Resultat.CommentairesCasParticuliers));
        }

        /// <summary>Predefined condition 1: every isotope of the line's spectrum below its coating threshold (seeded spectra: 1 has Co-60 at its threshold, 2 is below).</summary>
        [Theory]
        [InlineData(1, NON, true)]
        [InlineData(2, OUI, true)]
        [InlineData(null, NON, false)]
        public void ConditionPredefinie_CalculeeSurLeSpectreDeLaLigne(int? va_I_Spectre, int va_I_Conteneur, bool va_I_Evaluee)
        {
            // The predefined condition is chosen by IdConditionPredefinie, with no condition text.
            // Spectrum 1 sits at the threshold, not below it, and gives NON, while spectrum 2
            // gives OUI. No spectrum falls back to default path 1, with the flag false.
            LogigrammeItem vl_Test = new LogigrammeItem { Type = LogigrammeItem.TypeItem.CONDITION, CheminParDefaut = 1,
                IdConditionPredefinie = (int)LogigrammeItem.ConditionPredefinie.Activite_massique_inferieure_seuil_enrobage };

            LogigrammeProcessor.ProcessResult vl_Resultat = Processeur(vl_Test).ProcessRow(Equipement((DIMCol.CYRETOR_id_spectre, va_I_Spectre)));

            Assert.Equal((va_I_Conteneur, va_I_Evaluee), (vl_Resultat.IdConteneur, vl_Resultat.ListeLogigrammeItemTraites[2].Item2));
        }

        [Fact]
        public void ConditionSaisieDansLEditeurDeLElement_EstCelleQueLeParcoursEvalue()
        {
            Dialogues.Preparer();
            LogigrammeItem vl_Test = Condition(string.Empty);
            using (var vl_Editeur = new frmLogigrammeDechetItem(vl_Test, false))
            {
                vl_Editeur.Show();
                // Repondre clicks cmdEditCondition and fills the dialog identified as
                // FilterBuilder, setting its criteria and pressing its sbOK button.
                Dialogues.Repondre(() => Ecran.Champ<SimpleButton>(vl_Editeur, "cmdEditCondition").PerformClick(), ("FilterBuilder", f =>
                {
                    ((FilterBuilder)f).FilterControl.FilterCriteria = CriteriaOperator.Parse("[physique_masse] > 500 And [cyretor_id_nature] = 1");
                    ((SimpleButton)f.Controls.Find("sbOK", true)[0]).PerformClick();
                }));
                // The text box shows captions and the label of nature 1 in place of column names
                // and ids, while the walk below still evaluates the condition on the equipment
                // columns: 600 > 500 with nature 1 gives OUI, and with nature 2 gives NON.
                Assert.Equal("[Masse] > '500' And [Nature de déchets] = 'Métaux'", Ecran.Champ<TextEdit>(vl_Editeur, "teCondition").Text);
                Ecran.Champ<Button>(vl_Editeur, "cmdOK").PerformClick();
            }

            Assert.Equal(OUI, Processeur(vl_Test).ProcessRow(Equipement(("physique_masse", "600"), (DIMCol.CYRETOR_id_nature, "1"))).IdConteneur);
            Assert.Equal(NON, Processeur(vl_Test).ProcessRow(Equipement(("physique_masse", "600"), (DIMCol.CYRETOR_id_nature, "2"))).IdConteneur);
        }
    }
}
