/*
 * Tests the grid helpers of OutilsIHM and the editing behaviour of GridView on a three-row parcel
 * table: an Excel export read back with ClosedXML, a column layout saved and restored, row
 * selection under a sort, row validation, and a lookup cell. Each test builds its own grid with
 * Grille. The editing tests show the grid on a Form and work through the DataGridView that
 * Cellules takes from the view by reflection.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Export;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IHM_Communs;
using Xunit;

namespace IHMCommuns.Tests
{
    public class GrilleTests
    {
        /// <summary>
        /// Builds a new table with rows Fût, Caisson and Big bag, ids 1 to 3 in that order, binds
        /// it to a grid, and returns the view through va_O_Vue and the grid for the caller to
        /// dispose.
        /// </summary>
        private static GridControl Grille(out GridView va_O_Vue, out DataTable va_O_Colis)
        {
            va_O_Colis = new DataTable("Colis");
            va_O_Colis.Columns.Add("id", typeof(int));
            va_O_Colis.Columns.Add("nom", typeof(string));
            va_O_Colis.Columns.Add("masse", typeof(double));
            va_O_Colis.Columns.Add("conforme", typeof(bool));
            va_O_Colis.Rows.Add(1, "Fût", 212.5, true);
            va_O_Colis.Rows.Add(2, "Caisson", 1830.0, false);
            va_O_Colis.Rows.Add(3, "Big bag", 640.25, true);
            va_O_Vue = new GridView { Name = "gridViewColis" };
            var vl_Grille = new GridControl { Name = "grdColis", MainView = va_O_Vue };
            vl_Grille.DataSource = va_O_Colis;
            return vl_Grille;
        }

        /// <summary>The DataGridView that draws a view, where the user types and picks.</summary>
        private static DataGridView Cellules(GridView va_I_Vue) =>
            (DataGridView)typeof(GridView).GetField("_grille", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(va_I_Vue);

        /// <summary>
        /// Gives a unique temp path ending with a separator, so a file name can be appended
        /// directly; the folder itself is not created.
        /// </summary>
        private static string Repertoire() =>
            Path.Combine(Path.GetTempPath(), "ihm_" + System.Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        [Fact]
        public void ExportExcelDeLaGrilleRelu()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out _))
            {
                // The sheet is expected to show Oui and Non rather than these V and F texts, and
                // the editor must still hold V and F after the export.
                var vl_Coche = new RepositoryItemCheckEdit { Name = "repoConforme", DisplayValueChecked = "V", DisplayValueUnchecked = "F" };
                vl_Grille.RepositoryItems.Add(vl_Coche);
                vl_Vue.Columns.First(c => c.FieldName == "conforme").ColumnEdit = vl_Coche;
                vl_Vue.Columns.First(c => c.FieldName == "nom").Caption = "Désignation";
                string vl_Rep = Repertoire();
                Directory.CreateDirectory(vl_Rep);

                string vl_Fichier = OutilsIHM.ExportExcelGrille(vl_Grille, "Colis", vl_Rep, false, ExportType.DataAware, false);

                Assert.Equal(vl_Rep + "Colis.xlsx", vl_Fichier);
                using (var vl_Classeur = new XLWorkbook(vl_Fichier))
                {
                    IXLWorksheet vl_Feuille = vl_Classeur.Worksheet(1);
                    Assert.Equal(new[] { "id", "Désignation", "masse", "conforme" }, vl_Feuille.Row(1).CellsUsed().Select(c => c.GetString()));
                    // Row 1 holds the headers, so sheet row 3 is the second table row, Caisson,
                    // and column 3 is masse, 1830.
                    Assert.Equal(1830.0, vl_Feuille.Cell(3, 3).GetDouble());
                    Assert.Equal("Big bag", vl_Feuille.Cell(4, 2).GetString());
                    // Rows 2 to 4 of the conforme column hold true, false, true, which are
                    // exported as Oui, Non, Oui.
                    Assert.Equal(new[] { "Oui", "Non", "Oui" }, Enumerable.Range(2, 3).Select(r => vl_Feuille.Cell(r, 4).GetString()));
                }
                Assert.Equal(("V", "F"), (vl_Coche.DisplayValueChecked, vl_Coche.DisplayValueUnchecked));
            }
        }

        [Fact]
        public void DispositionDesColonnesSauveeEtRestauree()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out _))
            {
                GridColumn vl_Nom = vl_Vue.Columns.First(c => c.FieldName == "nom");
                GridColumn vl_Masse = vl_Vue.Columns.First(c => c.FieldName == "masse");
                // Moves nom first and id second and hides masse, so the saved layout differs from
                // the default in width, position and visibility.
                vl_Nom.Width = 180;
                vl_Nom.VisibleIndex = 0;
                vl_Vue.Columns.First(c => c.FieldName == "id").VisibleIndex = 1;
                vl_Masse.Visible = false;
                // The layout subfolder is never created here, so the restore can only succeed if
                // the save creates it.
                string vl_Fichier = Path.Combine(Repertoire(), "layout", "grdColis.xml");

                OutilsIHM.SaveLayoutToXml(vl_Vue, vl_Fichier);
                // Changes the same three settings after saving, so the restore has something to
                // undo.
                vl_Nom.Width = 60;
                vl_Nom.VisibleIndex = 3;
                vl_Masse.Visible = true;

                Assert.True(OutilsIHM.RestoreLayoutFromXml(vl_Vue, vl_Fichier));
                Assert.Equal(180, vl_Nom.Width);
                Assert.False(vl_Masse.Visible);
                // The hidden masse column drops out of the visible order, leaving nom, id,
                // conforme.
                Assert.Equal(new[] { "nom", "id", "conforme" }, vl_Vue.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName));
                // A missing file makes the restore return false instead of throwing.
                Assert.False(OutilsIHM.RestoreLayoutFromXml(vl_Vue, vl_Fichier + ".absent"));
            }
        }

        [Fact]
        public void LigneSelectionneeParSonIndexDansLaSource()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out DataTable vl_Colis))
            {
                // Sorted by name, the view shows the rows in another order than the table.
                vl_Colis.DefaultView.Sort = "nom";

                // Sorted by name, the view shows Big bag, Caisson, Fût, so source row 0 (Fût) sits
                // at view handle 2; the helpers must translate in both directions.
                OutilsIHM.SelectRowByRowIndex(0, vl_Vue);

                Assert.Equal(2, vl_Vue.FocusedRowHandle);
                Assert.Equal(0, OutilsIHM.GetSelectedRowIndex(vl_Vue));
                Assert.Same(vl_Colis.Rows[0], OutilsIHM.GetCurrentDataRow(vl_Vue));
            }
        }

        [Fact]
        public void SeuleUneLigneModifieeEstValidee()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out _))
            using (var vl_Form = new Form())
            {
                var vl_Validees = new List<int>();
                vl_Vue.ValidateRow += (s, e) => vl_Validees.Add(e.RowHandle);
                // Gives the focus a target outside the grid; leaving the grid is the moment at
                // which the test expects validation.
                var vl_Bouton = new Button { Dock = DockStyle.Bottom };
                vl_Grille.Dock = DockStyle.Fill;
                vl_Form.Controls.Add(vl_Grille);
                vl_Form.Controls.Add(vl_Bouton);
                vl_Form.Show();
                var vl_Cellules = Cellules(vl_Vue);
                // Pumps the message queue five times with 20 ms pauses, about 100 ms, so focus
                // changes and their events are handled before the next assert.
                void Attendre() { for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } }

                // Viewed, left, scrolled to another row and left again without a change: no row is validated.
                foreach (int vl_Ligne in new[] { 0, 2 })
                {
                    vl_Cellules.Focus();
                    vl_Vue.FocusedRowHandle = vl_Ligne;
                    Attendre();
                    // Focus returns false if the button could not take the focus, so this also
                    // checks that the grid let it go.
                    Assert.True(vl_Bouton.Focus());
                    Attendre();
                }
                Assert.Empty(vl_Validees);

                // A name typed in the second row: the row is validated when the grid is left.
                vl_Cellules.Focus();
                // Finds the nom column by its bound field instead of assuming its position.
                vl_Cellules.CurrentCell = vl_Cellules.Rows[1].Cells[vl_Cellules.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "nom").Index];
                vl_Cellules.BeginEdit(true);
                vl_Cellules.EditingControl.Text = "Conteneur";
                vl_Cellules.EndEdit();
                Attendre();
                Assert.True(vl_Bouton.Focus());
                Attendre();
                // There is exactly one validation, for row handle 1, despite the earlier visits to
                // rows 0 and 2.
                Assert.Equal(new[] { 1 }, vl_Validees);
            }
        }

        [Fact]
        public void LigneRefuseeGardeLeFocus()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out DataTable vl_Colis))
            using (var vl_Form = new Form())
            {
                // A row passes only if its nom cell holds a non-empty string.
                vl_Vue.ValidateRow += (s, e) => e.Valid = !string.IsNullOrEmpty(vl_Vue.GetRowCellValue(e.RowHandle, "nom") as string);
                // NoAction stops the view from reporting the refusal to the user, so nothing
                // blocks the test.
                vl_Vue.InvalidRowException += (s, e) => e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                vl_Form.Controls.Add(vl_Grille);
                vl_Form.Show();
                var vl_Cellules = Cellules(vl_Vue);
                int vl_Nom = vl_Cellules.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "nom").Index;
                // Opens the editor on the current cell and types the text without ending the edit;
                // the later move to another cell is what commits it.
                void Saisir(string va_I_Texte)
                {
                    vl_Cellules.BeginEdit(true);
                    vl_Cellules.EditingControl.Text = va_I_Texte;
                }

                // The first row's name emptied: a move to the third row (as a click does) is refused.
                vl_Cellules.CurrentCell = vl_Cellules.Rows[0].Cells[vl_Nom];
                Saisir(string.Empty);
                // Changing CurrentCell stands in for a click on row 2; the empty name fails
                // validation, so the focus stays on handle 0.
                vl_Cellules.CurrentCell = vl_Cellules.Rows[2].Cells[vl_Nom];
                Assert.Equal(0, vl_Vue.FocusedRowHandle);

                // Named again, the row is valid and lets the focus move.
                Saisir("Fût 200 l");
                vl_Cellules.CurrentCell = vl_Cellules.Rows[2].Cells[vl_Nom];
                Assert.Equal(2, vl_Vue.FocusedRowHandle);
                Assert.Equal("Fût 200 l", vl_Colis.Rows[0]["nom"]);
            }
        }

        [Fact]
        public void ChoixDansLaListeDUneCelluleLookupEnregistreSonId()
        {
            using (GridControl vl_Grille = Grille(out GridView vl_Vue, out DataTable vl_Colis))
            using (var vl_Form = new Form())
            {
                // The list reads from a copy of the table, so writing an id into the grid's table
                // leaves the list items unchanged; each item shows nom and stores id.
                var vl_Liste = new RepositoryItemLookUpEdit { DataSource = vl_Colis.Copy(), ValueMember = "id", DisplayMember = "nom" };
                vl_Vue.Columns.First(c => c.FieldName == "id").ColumnEdit = vl_Liste;
                object vl_Change = null;
                vl_Vue.CellValueChanged += (s, e) => vl_Change = e.Value;
                vl_Vue.InvalidValueException += (s, e) => e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                vl_Form.Controls.Add(vl_Grille);
                vl_Form.Show();
                var vl_Cellules = Cellules(vl_Vue);
                // Column 0 is the id cell, which the lookup editor now draws as a combo box.
                vl_Cellules.CurrentCell = vl_Cellules.Rows[0].Cells[0];
                vl_Cellules.BeginEdit(true);

                ((ComboBox)vl_Cellules.EditingControl).SelectedIndex = 2;

                // Picking list index 2, the copy's third row, stores its id 3 in table row 0, and
                // CellValueChanged reports 3 without any EndEdit call.
                Assert.Equal((3, 3), ((int)vl_Colis.Rows[0]["id"], (int)vl_Change));
                // The id cell of row 0 now displays the name that the list gives for id 3.
                Assert.Equal("Big bag", vl_Vue.GetRowCellDisplayText(0, vl_Vue.Columns.First(c => c.FieldName == "id")));
            }
        }
    }
}
