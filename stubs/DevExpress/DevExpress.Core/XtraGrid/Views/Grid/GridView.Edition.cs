// Stand-in for DevExpress built on Windows Forms: editing in a grid view. Cells are edited in the DataGridView
// (lookups as combo boxes, check boxes, memo text); leaving an edited row raises ValidateRow and keeps the row
// while it is not valid; cell changes, focus, selection and deletions raise the view's events; rows are sorted
// by the columns' sort orders and filtered by the view's filter; RowStyle and RowCellStyle color the cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsBehavior
    {
        private bool _readOnly;

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; _modifier(); }
        }

        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        internal Action Modifie;
        private bool _showAutoFilterRow;

        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public XtraEditors.FilterCriteriaDisplayStyle FilterCriteriaDisplayStyle { get; set; }

        public bool ShowAutoFilterRow
        {
            get => _showAutoFilterRow;
            set { _showAutoFilterRow = value; Modifie?.Invoke(); }
        }
    }

    public class GridOptionsSelection
    {
        internal Action Modifie;
        private bool _multiSelect;
        private GridMultiSelectMode _mode;

        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool MultiSelect
        {
            get => _multiSelect;
            set { _multiSelect = value; Modifie?.Invoke(); }
        }

        public GridMultiSelectMode MultiSelectMode
        {
            get => _mode;
            set { _mode = value; Modifie?.Invoke(); }
        }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject { BackColor = SystemColors.Highlight, ForeColor = SystemColors.HighlightText };
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; internal set; } = true;
        public object ImageCollection { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Cache = new GraphicsCache(graphics);
            Bounds = bounds;
        }

        public int RowHandle { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public partial class GridView
    {
        private DataView _vue;
        private int _focusPrecedent = GridControl.InvalidRowHandle;
        private bool _validation;
        private bool _miseAJourDonnees;
        private readonly HashSet<RepositoryItem> _editeursSuivis = new HashSet<RepositoryItem>();

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }
        public int GroupCount { get; set; }

        public int IndicatorWidth
        {
            get => _grille.RowHeadersWidth;
            // Values of 3 or less are ignored and the getter returns the actual row header width.
            // DevExpress instead takes -1 as an automatically sized indicator and reports -1 while
            // it is automatic.
            set { if (value > 3) _grille.RowHeadersWidth = value; }
        }

        public GridColumn FocusedColumn
        {
            get => _grille.CurrentCell == null ? null : (GridColumn)_grille.Columns[_grille.CurrentCell.ColumnIndex].Tag;
            set
            {
                int ligne = _grille.CurrentCell?.RowIndex ?? 0;
                DataGridViewColumn affichee = _grille.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (affichee != null && affichee.Visible && ligne < _grille.Rows.Count) _grille.CurrentCell = _grille.Rows[ligne].Cells[affichee.Index];
            }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        private static bool Vide(object valeur) => valeur == null || valeur is DBNull || valeur is string texte && texte.Length == 0;

        /// <summary>Hooks the DataGridView's events to the view's events; called once by the constructor.</summary>
        private void Brancher()
        {
            OptionsView.Modifie = Appliquer;
            OptionsSelection.Modifie = Appliquer;
            _grille.Annuler = () =>
            {
                if (!LigneEditee(FocusedRowHandle)) return false;
                CancelUpdateCurrentRow();
                return true;
            };
            _grille.DataError += (s, e) =>
            {
                e.ThrowException = false;
                if ((e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) != 0)
                {
                    ValeurInvalide(e.Exception?.Message, _grille.CurrentCell?.EditedFormattedValue);
                    e.Cancel = true;
                }
            };
            _grille.CellBeginEdit += (s, e) => e.Cancel = !OnShowingEditor();
            _grille.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!_grille.IsCurrentCellDirty || _grille.CurrentCell == null) return;
                object valeur = _grille.EditingControl is ComboBox liste ? liste.SelectedValue : _grille.CurrentCell.EditedFormattedValue;
                OnCellValueChanging(new CellValueChangedEventArgs(_grille.CurrentCell.RowIndex, (GridColumn)_grille.Columns[_grille.CurrentCell.ColumnIndex].Tag, valeur));
                if (_grille.CurrentCell is DataGridViewCheckBoxCell || _grille.CurrentCell is DataGridViewComboBoxCell)
                {
                    _grille.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            // Mono's combo box editing control does not report a user's choice as a dirty cell: the choice is reported here once the editor is shown.
            ComboBox listePrete = null;
            var listesSuivies = new HashSet<ComboBox>();
            _grille.EditingControlShowing += (s, e) =>
            {
                listePrete = e.Control as ComboBox;
                if (listePrete != null && listesSuivies.Add(listePrete))
                {
                    ComboBox liste = listePrete;
                    liste.SelectedIndexChanged += (s2, e2) =>
                    {
                        if (liste != listePrete || _grille.EditingControl != liste || _grille.CurrentCell == null) return;
                        OnCellValueChanging(new CellValueChangedEventArgs(_grille.CurrentCell.RowIndex, (GridColumn)_grille.Columns[_grille.CurrentCell.ColumnIndex].Tag, liste.SelectedValue));
                        _grille.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    };
                }
            };
            _grille.CellEndEdit += (s, e) => listePrete = null;
            // Mono commits an edited cell that kept its value as a change (e.g. when the form closes): that is no change.
            (int, int, object) avantEdition = (-1, -1, null);
            _grille.CellBeginEdit += (s, e) =>
            {
                avantEdition = (e.RowIndex, e.ColumnIndex, _grille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (Ligne(e.RowIndex) is DataRowView vue && !vue.IsEdit) vue.BeginEdit();
            };
            _grille.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || _construction) return;
                object valeurCellule = _grille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (avantEdition.Item1 == e.RowIndex && avantEdition.Item2 == e.ColumnIndex && (Equals(avantEdition.Item3, valeurCellule) || Vide(avantEdition.Item3) && Vide(valeurCellule))) return;
                if (avantEdition.Item1 == e.RowIndex && avantEdition.Item2 == e.ColumnIndex) avantEdition.Item3 = valeurCellule;
                OnCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, (GridColumn)_grille.Columns[e.ColumnIndex].Tag, _grille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            _grille.RowValidating += (s, e) =>
            {
                if (!_construction && !ValiderLigneEditee(e.RowIndex)) e.Cancel = true;
            };
            _grille.Validating += (s, e) =>
            {
                if (_construction) return;
                _grille.EndEdit();
                if (_grille.CurrentCell != null && !ValiderLigneEditee(_grille.CurrentCell.RowIndex)) e.Cancel = true;
            };
            _grille.CurrentCellChanged += (s, e) =>
            {
                if (_construction) return;
                int focus = FocusedRowHandle;
                if (focus == _focusPrecedent) return;
                int precedent = _focusPrecedent;
                _focusPrecedent = focus;
                OnFocusedRowChanged(new FocusedRowChangedEventArgs(precedent, focus));
            };
            _grille.SelectionChanged += (s, e) =>
            {
                // Every selection change is reported with the Refresh action and the focused row.
                // DevExpress reports Add or Remove with the row whose selection changed.
                if (!_construction) OnSelectionChanged(new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle));
            };
            _grille.CellFormatting += Formater;
            _grille.RowPostPaint += DessinerIndicateur;
            _grille.Click += (s, e) => OnClick();
            _grille.DoubleClick += (s, e) => OnDoubleClick();
            _grille.UserDeletingRow += (s, e) =>
            {
                var args = new RowDeletingEventArgs(e.Row.Index, e.Row.DataBoundItem);
                e.Cancel = !OnRowDeleting(args);
            };
            _grille.UserDeletedRow += (s, e) => OnRowDeleted(new RowDeletedEventArgs(e.Row.Index, e.Row.DataBoundItem));
            _grille.EditingControlShowing += (s, e) =>
            {
                if (!(e.Control is ComboBox liste) || !(((GridColumn)_grille.Columns[_grille.CurrentCell.ColumnIndex].Tag).ColumnEdit is RepositoryItemLookUpEditBase proprietes)) return;
                liste.DropDown -= Deroule;
                liste.DropDownClosed -= Ferme;
                liste.DropDown += Deroule;
                liste.DropDownClosed += Ferme;
            };
        }

        private void Deroule(object sender, EventArgs e)
        {
            if (FocusedColumn?.ColumnEdit is RepositoryItemLookUpEditBase proprietes) proprietes.OnQueryPopUp(sender, new CancelEventArgs());
        }

        private void Ferme(object sender, EventArgs e)
        {
            if (FocusedColumn?.ColumnEdit is RepositoryItemLookUpEditBase proprietes) proprietes.OnClosed(sender, new XtraEditors.Controls.ClosedEventArgs(XtraEditors.Controls.PopupCloseMode.Normal));
        }

        /// <summary>Validates the row if it is being edited, then ends its edit; false keeps the row in edit.</summary>
        private bool ValiderLigneEditee(int rowHandle)
        {
            if (_validation || rowHandle < 0 || rowHandle >= _grille.Rows.Count || !LigneEditee(rowHandle)) return true;
            _validation = true;
            try
            {
                if (!ValiderLigne(rowHandle, out bool annuler)) return false;
                _grille.Rows[rowHandle].ErrorText = string.Empty;
                foreach (DataGridViewCell cellule in _grille.Rows[rowHandle].Cells) cellule.ErrorText = string.Empty;
                if (annuler) CancelUpdateCurrentRow();
                else if (Ligne(rowHandle) is IEditableObject edite)
                {
                    bool nouvelle = edite is DataRowView vue && vue.IsNew;
                    edite.EndEdit();
                    // Mono's DataGridView adds a committed new row a second time: its rows are read again from the source,
                    // with no cell edit begun meanwhile (its editor would take back the focus that is leaving the grid).
                    if (!nouvelle) return true;
                    DataGridViewEditMode mode = _grille.EditMode;
                    _grille.EditMode = DataGridViewEditMode.EditProgrammatically;
                    ((CurrencyManager)_grille.BindingContext[_grille.DataSource]).Refresh();
                    _grille.EditMode = mode;
                }
                return true;
            }
            finally
            {
                _validation = false;
            }
        }

        /// <summary>The DataGridView begins an edit on the row it enters: the row is edited only where a value was changed.</summary>
        private bool LigneEditee(int rowHandle) =>
            Ligne(rowHandle) is DataRowView vue ? vue.IsNew || vue.IsEdit && ValeurChangee(vue.Row) : _grille.IsCurrentRowDirty;

        private static bool ValeurChangee(DataRow ligne) =>
            ligne.HasVersion(DataRowVersion.Proposed) && ligne.Table.Columns.Cast<DataColumn>().Any(c => !Equals(ligne[c, DataRowVersion.Proposed], ligne[c, DataRowVersion.Current]));

        public void CancelUpdateCurrentRow()
        {
            _grille.CancelEdit();
            if (_grille.CurrentCell != null && Ligne(_grille.CurrentCell.RowIndex) is IEditableObject edite) edite.CancelEdit();
            ClearColumnErrors();
            _grille.Refresh();
        }

        /// <summary>Ends the cell edit and the row edit, validating the row; false when it is not valid.</summary>
        public bool UpdateCurrentRow()
        {
            _grille.EndEdit();
            return _grille.CurrentCell == null || ValiderLigneEditee(_grille.CurrentCell.RowIndex);
        }

        public void CloseEditor() => _grille.EndEdit();

        public bool PostEditor() => _grille.EndEdit();

        public void ShowEditor() => _grille.BeginEdit(true);

        public void BestFitColumns() => _grille.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

        /// <summary>
        /// Only the repaints of single rows through RedessinerLigne are held back until
        /// EndDataUpdate, which then repaints the whole grid. DevExpress's BeginDataUpdate also
        /// holds back the sorting, filtering and grouping of the data.
        /// </summary>
        public void BeginDataUpdate() => _miseAJourDonnees = true;

        public void EndDataUpdate()
        {
            _miseAJourDonnees = false;
            _grille.Refresh();
        }

        internal override void RedessinerLigne(int rowHandle)
        {
            if (!_miseAJourDonnees && rowHandle >= 0 && rowHandle < _grille.Rows.Count) _grille.InvalidateRow(rowHandle);
        }

        /// <summary>Shows an error on a cell of the focused row (on the row itself when column is null).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (_grille.CurrentCell == null) return;
            DataGridViewRow ligne = _grille.Rows[_grille.CurrentCell.RowIndex];
            DataGridViewColumn affichee = _grille.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (affichee == null) ligne.ErrorText = errorText;
            else ligne.Cells[affichee.Index].ErrorText = errorText;
        }

        public void ClearColumnErrors()
        {
            if (_grille.CurrentCell == null) return;
            DataGridViewRow ligne = _grille.Rows[_grille.CurrentCell.RowIndex];
            ligne.ErrorText = string.Empty;
            foreach (DataGridViewCell cellule in ligne.Cells) cellule.ErrorText = string.Empty;
        }

        public bool IsRowSelected(int rowHandle) =>
            rowHandle >= 0 && rowHandle < _grille.Rows.Count && (_grille.Rows[rowHandle].Selected || _grille.Rows[rowHandle].Cells.Cast<DataGridViewCell>().Any(c => c.Selected));

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            DataGridViewColumn affichee = _grille.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            return affichee != null && rowHandle >= 0 && rowHandle < _grille.Rows.Count && _grille.Rows[rowHandle].Cells[affichee.Index].Selected;
        }

        public GridCell[] GetSelectedCells() =>
            _grille.SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                   .Select(c => new GridCell(c.RowIndex, (GridColumn)_grille.Columns[c.ColumnIndex].Tag)).ToArray();

        public void ClearSelection() => _grille.ClearSelection();

        public void SelectAll() => _grille.SelectAll();

        public void UnselectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < _grille.Rows.Count) _grille.Rows[rowHandle].Selected = false;
        }

        /// <summary>The rows to show: a DataTable whose view sorts columns or filters rows is shown through the view's own
        /// DataView, sorted by the columns' sort orders and filtered by the view's filter; otherwise the source is shown as
        /// it is (a DataTable through its DefaultView, so that its sort applies).</summary>
        private object SourceAffichee()
        {
            object source = GridControl?.DataSource;
            if (!(source is DataTable table)) return source;
            string tri = string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None && table.Columns.Contains(c.FieldName ?? string.Empty))
                                                  .OrderBy(c => c.GroupIndex < 0 ? int.MaxValue : c.GroupIndex)
                                                  .ThenBy(c => SortInfo.Select(i => i.Column).ToList().IndexOf(c))
                                                  .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : string.Empty)));
            if (tri.Length == 0 && string.IsNullOrEmpty(FiltreLignes)) return table;
            if (_vue == null || _vue.Table != table) _vue = new DataView(table);
            try
            {
                _vue.Sort = tri;
                _vue.RowFilter = FiltreLignes;
            }
            catch (Exception)
            {
                _vue.RowFilter = string.Empty;
            }
            return _vue;
        }

        /// <summary>The DataGridView column that shows a view column with its editor (a read-only lookup shows its display text).</summary>
        private DataGridViewColumn CreerColonne(GridColumn colonne, bool booleen)
        {
            DataGridViewColumn affichee;
            bool lectureSeule = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || colonne.OptionsColumn.ReadOnly || !colonne.OptionsColumn.AllowEdit;
            if (colonne.ColumnEdit is RepositoryItemLookUpEditBase suivi && _editeursSuivis.Add(suivi)) suivi.Changed += (s, e) => Appliquer();
            if (colonne.ColumnEdit is RepositoryItemLookUpEditBase lookup && !lectureSeule)
            {
                affichee = new DataGridViewComboBoxColumn
                {
                    CellTemplate = new CelluleLookup(),
                    DataSource = lookup.DataSource is DataTable t ? t.DefaultView : lookup.SourceListe,
                    ValueMember = lookup.ValueMember,
                    DisplayMember = lookup.DisplayMember,
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                    FlatStyle = FlatStyle.Flat
                };
            }
            else if (booleen)
            {
                affichee = new DataGridViewCheckBoxColumn();
            }
            else
            {
                affichee = new DataGridViewTextBoxColumn();
                if (colonne.ColumnEdit is RepositoryItemMemoEdit || colonne.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap) affichee.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            if (!string.IsNullOrEmpty(colonne.DisplayFormat.FormatString) && !colonne.DisplayFormat.FormatString.Contains("{")) affichee.DefaultCellStyle.Format = colonne.DisplayFormat.FormatString;
            if (colonne.AppearanceCell.Options.UseBackColor) affichee.DefaultCellStyle.BackColor = colonne.AppearanceCell.BackColor;
            if (colonne.AppearanceCell.Options.UseTextOptions && colonne.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
            {
                affichee.DefaultCellStyle.Alignment = colonne.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                                                    : colonne.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
            affichee.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            affichee.MinimumWidth = Math.Max(2, colonne.MinWidth);
            affichee.ToolTipText = colonne.ToolTip ?? string.Empty;
            affichee.SortMode = DataGridViewColumnSortMode.Automatic;
            return affichee;
        }

        /// <summary>A lookup cell: its list shows the items' display member, the cell stores the chosen item's value member
        /// (Mono's combo box cell would parse the display text as the value).</summary>
        private sealed class CelluleLookup : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
                DataGridView?.CurrentCell == this && DataGridView.EditingControl is ComboBox liste && liste.SelectedIndex >= 0
                    ? liste.SelectedValue ?? DBNull.Value
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>The DataGridView of a view. Mono's raises no RowValidating when the current cell moves to another row:
        /// it is raised here once the cell's edit is ended, and a row it refuses keeps the current cell (a click on
        /// another row then selects nothing). Esc cancels the cell's edit, then the row's changes, as in DevExpress.</summary>
        private sealed class Cellules : DataGridView
        {
            internal Func<bool> Annuler;

            private bool LigneQuittee(int rowIndex)
            {
                if (CurrentCell == null || rowIndex == CurrentCell.RowIndex) return true;
                if (IsCurrentCellInEditMode && !EndEdit()) return false;
                var args = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
                OnRowValidating(args);
                return !args.Cancel;
            }

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick) =>
                LigneQuittee(rowIndex) && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);

            protected override void OnMouseDown(MouseEventArgs e)
            {
                HitTestInfo test = HitTest(e.X, e.Y);
                if (test.RowIndex < 0 || LigneQuittee(test.RowIndex)) base.OnMouseDown(e);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyData != Keys.Escape || CurrentCell == null || !IsCurrentCellInEditMode && !Annuler()) return base.ProcessDataGridViewKey(e);
                CancelEdit();
                Focus();
                return true;
            }
        }

        /// <summary>The header text of a column: its caption without the HTML tags DevExpress draws.</summary>
        internal virtual string Entete(GridColumn colonne) => Regex.Replace(colonne.Caption ?? string.Empty, "<[^>]+>", string.Empty);

        /// <summary>Applies the options of the view that the DataGridView has too.</summary>
        private void AppliquerOptions()
        {
            _grille.RowHeadersVisible = OptionsView.ShowIndicator;
            _grille.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            _grille.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            _grille.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            _grille.MultiSelect = OptionsSelection.MultiSelect;
            _grille.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect
                                  : editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            _grille.EditMode = editable ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditProgrammatically;
            if (Appearance.Empty.Options.UseBackColor && Appearance.Empty.BackColor.A == 255) _grille.BackgroundColor = Appearance.Empty.BackColor;
            if (Appearance.Row.Options.UseBackColor) _grille.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
        }

        private void Formater(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || _construction) return;
            var colonne = (GridColumn)_grille.Columns[e.ColumnIndex].Tag;
            if (colonne.ColumnEdit is RepositoryItemLookUpEditBase lookup)
            {
                // The cell holds the value member; it shows the display member of the matching item.
                e.Value = lookup.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            string format = colonne.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && format.Contains("{") && e.Value != null && !(e.Value is DBNull))
            {
                e.Value = string.Format(format, e.Value);
                e.FormattingApplied = true;
            }
            var ligne = new RowStyleEventArgs(e.RowIndex);
            // RowStyle is raised again for each cell as it is formatted, not once per row as in
            // DevExpress. Only the back color, fore color and font of the resulting appearance
            // reach the cell.
            RowStyle?.Invoke(this, ligne);
            var cellule = new RowCellStyleEventArgs(e.RowIndex, colonne, GetRowCellValue(e.RowIndex, colonne), ligne.Appearance);
            RowCellStyle?.Invoke(this, cellule);
            if (!cellule.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = cellule.Appearance.BackColor;
            if (!cellule.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cellule.Appearance.ForeColor;
            if (cellule.Appearance.Font != null) e.CellStyle.Font = cellule.Appearance.Font;
        }

        private void DessinerIndicateur(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !_grille.RowHeadersVisible) return;
            var place = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grille.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, place);
            CustomDrawRowIndicator(this, args);
            // DevExpress draws the indicator's default look, including its image, for an unhandled
            // event. This stub only writes Info.DisplayText centered over the row header after the
            // row is painted, and ignores Info.ImageIndex and the event's Appearance.
            if (!args.Handled && !string.IsNullOrEmpty(args.Info.DisplayText))
            {
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, _grille.Font, place, _grille.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>Adds a row in edit, through the grid's binding, and focuses it; it is validated when left.</summary>
        private void AjouterLigne()
        {
            if (_grille.DataSource == null || !(Source is IBindingList liste) || !liste.AllowNew) return;
            if (!UpdateCurrentRow()) return;
            CurrencyManager gestionnaire = (CurrencyManager)_grille.BindingContext[_grille.DataSource];
            gestionnaire.AddNew();
            FocusedRowHandle = gestionnaire.Position;
            (_grille.EditingControl ?? _grille).Focus();
        }

        /// <summary>Deletes the focused row (or the selected rows) after RowDeleting, then raises RowDeleted.</summary>
        private void SupprimerLignes()
        {
            int[] lignes = GetSelectedRows();
            if (lignes.Length == 0 && FocusedRowHandle >= 0) lignes = new[] { FocusedRowHandle };
            foreach (int rowHandle in lignes.OrderByDescending(i => i))
            {
                object ligne = Ligne(rowHandle);
                if (ligne == null || !OnRowDeleting(new RowDeletingEventArgs(rowHandle, ligne))) continue;
                if (ligne is DataRowView vue)
                {
                    if (vue.IsNew) vue.CancelEdit();
                    else vue.Delete();
                }
                else
                {
                    Source?.Remove(ligne);
                }
                OnRowDeleted(new RowDeletedEventArgs(rowHandle, ligne));
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FilterCriteriaDisplayStyle { Default, Text, Visual }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>Place of a column among the shown columns.</summary>
        internal virtual int Rang(GridColumn colonne) => colonne.Visible ? colonne.VisibleIndex : int.MaxValue;

        /// <summary>The DataGridView that draws this view, for the views deriving from it.</summary>
        internal DataGridView Grille => _grille;
    }
}
