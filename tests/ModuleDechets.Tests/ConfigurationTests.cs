/*
 * Drives the configuration form through its private fields and checks the database, not just the
 * screen, after each save. EcranNatures sets up the seeded "admin" user and its rights, opens the
 * natures tab, and exposes the grid, its inner DataGridView and the Save button. The tests type
 * names into cells, click Save the way the mouse does, then reload the natures with
 * clsRequetesChronique.ChargerNatures. Global is shared static state, so each test sets the user
 * or rights it needs before creating its form.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Communs;
using Donnees;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>The configuration screen saves its reference rows through the data layer (against the database of Donnees/sql/setup.sh).</summary>
    public class ConfigurationTests
    {
        private const string NOM = "Nature de test ModuleDechets";
        private const string NOM_MODIFIE = "Nature de test ModuleDechets (modifiée)";

        /// <summary>
        /// Reloads the whole natures table on every call and matches the description exactly, so a
        /// call made right after a save sees what reached the database.
        /// </summary>
        private static bool EnBase(string va_I_Nom) => clsRequetesChronique.ChargerNatures().AsEnumerable().Any(r => (string)r["description"] == va_I_Nom);

        private sealed class EcranNatures
        {
            public frmModuleDechetsConfig Form;
            public GridControl Grille;
            public GridView Vue;
            public DataGridView Cellules;
            public Button Enregistrer;

            public EcranNatures()
            {
                // The rights of the seeded user "admin", loaded as the program does at start.
                Ecran.Preparer();
                Global.vg_UserConnecte = "admin";
                clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
                Form = new frmModuleDechetsConfig();
                Form.Show();
                Form.Activate();
                Ecran.Attendre();
                // The natures tab is selected in code; the grid fields are read only after this so
                // that the tab's controls have been laid out.
                Ecran.Champ<XtraTabControl>(Form, "xtraTabPrincipal").SelectedTabPage = Ecran.Champ<XtraTabPage>(Form, "xtraTabPageNatures");
                Ecran.Attendre();
                Grille = Ecran.Champ<GridControl>(Form, "grdNatures");
                Vue = Ecran.Champ<GridView>(Form, "gridViewNatures");
                // The view keeps its editable rows in a DataGridView held in the private field
                // _grille. Typing and focus go through that control, while RowCount and cell
                // values are read from the view.
                Cellules = Ecran.Champ<DataGridView>(Vue, "_grille");
                Enregistrer = Ecran.Champ<Button>(Form, "cmdOK");
            }

            /// <summary>
            /// Row handles are taken as 0 to RowCount-1. First throws if no row has that name,
            /// which fails the calling test.
            /// </summary>
            public int Ligne(string va_I_Nom) => Enumerable.Range(0, Vue.RowCount).First(i => (string)Vue.GetRowCellValue(i, "description") == va_I_Nom);

            /// <summary>Types a name in the description cell of a row.</summary>
            public void Saisir(int va_I_Ligne, string va_I_Nom)
            {
                // The column is found by its bound property, so its position among the columns
                // does not matter.
                DataGridViewColumn vl_Colonne = Cellules.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "description");
                Cellules.Focus();
                Cellules.CurrentCell = Cellules.Rows[va_I_Ligne].Cells[vl_Colonne.Index];
                // BeginEdit creates the EditingControl written below. EndEdit then commits its
                // text into the bound cell as if the user had typed it.
                Cellules.BeginEdit(true);
                Cellules.EditingControl.Text = va_I_Nom;
                Cellules.EndEdit();
                Ecran.Attendre();
            }

            /// <summary>Clicks Save as the mouse does: the grid first loses the focus, which validates its current row.</summary>
            public bool CliquerEnregistrer()
            {
                Cellules.Focus();
                Ecran.Attendre();
                // Focus returns false when the grid refuses to lose focus because its current row
                // fails validation. Save is then not clicked and false is returned, as the
                // empty-name test expects.
                bool vl_Quitte = Enregistrer.Focus();
                Ecran.Attendre();
                // Repondre answers the message boxes the save opens; their texts are not needed
                // here.
                if (vl_Quitte) Ecran.Repondre(() => Enregistrer.PerformClick());
                return vl_Quitte;
            }

            /// <summary>
            /// Navigator buttons are found by their caption, such as "+" for adding a row.
            /// </summary>
            public Button Navigateur(string va_I_Texte) => Grille.EmbeddedNavigator.Controls.OfType<Button>().First(b => b.Text == va_I_Texte);
        }

        [Fact]
        public void NatureAjouteeModifieeSupprimee_EstEnregistreeEnBase()
        {
            // Fails at once if a row from an earlier run is still in the database, instead of
            // passing on stale data.
            Assert.False(EnBase(NOM));
            var vl_Ecran = new EcranNatures();
            try
            {
                int vl_Avant = vl_Ecran.Vue.RowCount;
                vl_Ecran.Navigateur("+").PerformClick();
                Ecran.Attendre();
                Assert.Equal(vl_Avant + 1, vl_Ecran.Vue.RowCount);
                vl_Ecran.Saisir(vl_Ecran.Vue.FocusedRowHandle, NOM);
                Assert.True(vl_Ecran.CliquerEnregistrer());
                Assert.True(EnBase(NOM));

                // The row is looked up again by its name rather than by the handle used when it
                // was added.
                vl_Ecran.Saisir(vl_Ecran.Ligne(NOM), NOM_MODIFIE);
                Assert.True(vl_Ecran.CliquerEnregistrer());
                Assert.True(EnBase(NOM_MODIFIE));
                // Renaming replaces the stored name; it does not add a second row.
                Assert.False(EnBase(NOM));

                int vl_Ligne = vl_Ecran.Ligne(NOM_MODIFIE);
                // The grid gets focus first, then the row is focused and selected, so that Remove
                // acts on this row.
                vl_Ecran.Cellules.Focus();
                vl_Ecran.Vue.FocusedRowHandle = vl_Ligne;
                vl_Ecran.Vue.SelectRow(vl_Ligne);
                // The navigator's Remove entry wraps a Button stored in its private field _bouton.
                var vl_Supprimer = Ecran.Champ<Button>(vl_Ecran.Grille.EmbeddedNavigator.Buttons.Remove, "_bouton");
                // The natures grid deletes without asking (no navigator handler on this grid).
                Assert.Empty(Ecran.Repondre(() => vl_Supprimer.PerformClick()));
                Assert.Equal(vl_Avant, vl_Ecran.Vue.RowCount);
                // The deletion reaches the database only when Save is clicked.
                Assert.True(vl_Ecran.CliquerEnregistrer());
                Assert.False(EnBase(NOM_MODIFIE));
            }
            finally
            {
                vl_Ecran.Form.Dispose();
            }
        }

        [Fact]
        public void SansLeDroitDEnregistrer_LeBoutonEstCache()
        {
            Ecran.Preparer();
            // Clearing removes the rights loaded by earlier tests in the same process. Only the
            // configuration menu right is kept, so the user may open the screen but not save.
            Global.vg_FonctionsAutorisees.Clear();
            Global.vg_FonctionsAutorisees.Add((long)FonctionsMenu.MENU_DECHETS_INVENTAIRE_CONFIGURATION);
            using (var vl_Form = new frmModuleDechetsConfig())
            {
                vl_Form.Show();
                Ecran.Attendre();
                Assert.False(Ecran.Champ<Button>(vl_Form, "cmdOK").Visible);
            }
        }

        [Fact]
        public void NatureSansNom_NEstPasEnregistree()
        {
            int vl_EnBaseAvant = clsRequetesChronique.ChargerNatures().Rows.Count;
            var vl_Ecran = new EcranNatures();
            try
            {
                vl_Ecran.Navigateur("+").PerformClick();
                Ecran.Attendre();
                // This is the handle of the new, still empty row, used below to read its cell
                // errors.
                int vl_Ligne = vl_Ecran.Vue.FocusedRowHandle;

                // The row with an empty name keeps the focus in the grid, with its error shown.
                Assert.False(vl_Ecran.CliquerEnregistrer());
                Assert.Contains(vl_Ecran.Cellules.Rows[vl_Ligne].Cells.Cast<DataGridViewCell>(), c => c.ErrorText.Length > 0);
                // The database row count is unchanged from before the test.
                Assert.Equal(vl_EnBaseAvant, clsRequetesChronique.ChargerNatures().Rows.Count);
            }
            finally
            {
                vl_Ecran.Form.Dispose();
            }
        }

        [Fact]
        public void LogigrammeEnregistreSansSite_PuisEcranFerme()
        {
            Ecran.Preparer();
            Global.vg_UserConnecte = "admin";
            clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
            using (var vl_Form = new frmModuleDechetsConfig())
            {
                vl_Form.Show();
                Ecran.Attendre();
                // The rules tab opens on the flowchart page, with no site chosen.
                Ecran.Champ<XtraTabControl>(vl_Form, "xtraTabPrincipal").SelectedTabPage = Ecran.Champ<XtraTabPage>(vl_Form, "xtraTabPageReglesConditionnement");
                Ecran.Attendre();

                var vl_Messages = Ecran.Repondre(() => Ecran.Champ<Button>(vl_Form, "cmdOK").PerformClick());

                // Ecran.Repondre prefixes the text of IHMCommuns error windows with "ERREUR".
                Assert.DoesNotContain(vl_Messages, m => m.StartsWith("ERREUR"));
                // The last message must be the dictionary's "Save_Done" text.
                Assert.Equal(Dictionnaire.DictionnaireAppli.GetValeur("Save_Done"), vl_Messages.Last());
                // Closing after the save opens no message box at all.
                Assert.Empty(Ecran.Repondre(() => vl_Form.Close()));
            }
        }
    }
}
