// Stand-in for DevExpress built on Windows Forms: a table view drawn by a DataGridView bound to the grid
// control's data source. Row handles are the DataGridView's row indexes.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        private readonly Cellules _grille = new Cellules
        {
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
            RowHeadersWidth = 24
        };
        private bool _construction;
        private System.Data.DataTable _tableSuivie;

        public GridView()
        {
            _grille.ColumnWidthChanged += (s, e) => RelireColonnes();
            _grille.ColumnDisplayIndexChanged += (s, e) => RelireColonnes();
            Brancher();
        }

        internal override Control Surface => _grille;

        protected override int NombreLignes => _grille.Rows.Count;

        protected override object Ligne(int rowHandle) =>
            rowHandle >= 0 && rowHandle < _grille.Rows.Count ? _grille.Rows[rowHandle].DataBoundItem : null;

        public override int FocusedRowHandle
        {
            get => _grille.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                if (value >= 0 && value < _grille.Rows.Count)
                {
                    _grille.CurrentCell = _grille.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                }
            }
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < _grille.Rows.Count)
            {
                if (!_grille.MultiSelect)
                {
                    _grille.ClearSelection();
                }
                _grille.Rows[rowHandle].Selected = true;
            }
        }

        /// <summary>Rows selected, or holding a selected cell (as IsRowSelected).</summary>
        public int[] GetSelectedRows() =>
            _grille.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Concat(_grille.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct().OrderBy(i => i).ToArray();

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo test = _grille.HitTest(pt.X - _grille.Left, pt.Y - _grille.Top);
            GridColumn colonne = test.ColumnIndex >= 0 ? (GridColumn)_grille.Columns[test.ColumnIndex].Tag : null;
            if (test.Type == DataGridViewHitTestType.Cell)
            {
                return new GridHitInfo(GridHitTest.RowCell, colonne, test.RowIndex);
            }
            // A click on a row header gives None and InvalidRowHandle in this stub, while
            // DevExpress reports it as GridHitTest.RowIndicator with that row's handle.
            return new GridHitInfo(test.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : GridHitTest.None,
                                   colonne, GridControl.InvalidRowHandle);
        }

        internal override void Lier()
        {
            PeuplerColonnes();
            Appliquer();
        }

        /// <summary>Rebuilds the DataGridView's columns from the view's columns and binds it again.</summary>
        internal override void Appliquer()
        {
            if (_construction || EnMiseAJour)
            {
                return;
            }
            _construction = true;
            int focus = FocusedRowHandle;
            _grille.DataSource = null;
            _grille.Columns.Clear();
            var proprietes = GridControl?.DataSource == null ? null : ListBindingHelper.GetListItemProperties(GridControl.DataSource);
            foreach (GridColumn colonne in Columns)
            {
                bool booleen = colonne.ColumnEdit is RepositoryItemCheckEdit || proprietes?.Find(colonne.FieldName ?? string.Empty, true)?.PropertyType == typeof(bool);
                DataGridViewColumn affichee = CreerColonne(colonne, booleen);
                affichee.Name = colonne.Name ?? colonne.FieldName;
                affichee.DataPropertyName = colonne.FieldName;
                affichee.HeaderText = Entete(colonne);
                affichee.Width = colonne.Width;
                affichee.Visible = colonne.Visible;
                affichee.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || colonne.OptionsColumn.ReadOnly || !colonne.OptionsColumn.AllowEdit;
                affichee.Tag = colonne;
                _grille.Columns.Add(affichee);
            }
            int place = 0;
            foreach (DataGridViewColumn affichee in _grille.Columns.Cast<DataGridViewColumn>()
                         .OrderBy(c => Rang((GridColumn)c.Tag)).ToArray())
            {
                affichee.DisplayIndex = place++;
            }
            _grille.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            AppliquerOptions();
            _grille.DataSource = SourceAffichee();
            if (GridControl?.DataSource is System.Data.DataTable table && table != _tableSuivie)
            {
                if (_tableSuivie != null) _tableSuivie.TableClearing -= TableVidee;
                _tableSuivie = table;
                table.TableClearing += TableVidee;
            }
            FocusedRowHandle = focus;
            _focusPrecedent = FocusedRowHandle;
            _construction = false;
        }

        /// <summary>A table that is cleared (to be loaded again) first ends the cell edit on its rows: the DataGridView
        /// would commit it to a row that is gone, and then show no row.</summary>
        private void TableVidee(object sender, System.Data.DataTableClearEventArgs e) => _grille.EndEdit();

        /// <summary>Reads back the widths and order the user gave the columns.</summary>
        private void RelireColonnes()
        {
            if (_construction)
            {
                return;
            }
            int place = 0;
            foreach (DataGridViewColumn affichee in _grille.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                ((GridColumn)affichee.Tag).Relire(affichee.Width, affichee.Visible ? place++ : -1);
            }
        }

        internal override void Naviguer(string action)
        {
            switch (action)
            {
                case "Edit": _grille.BeginEdit(true); break;
                case "EndEdit": _grille.EndEdit(); break;
                case "CancelEdit": CancelUpdateCurrentRow(); break;
                case "Append": AjouterLigne(); break;
                case "Remove": SupprimerLignes(); break;
                default: base.Naviguer(action); break;
            }
        }
    }
}
