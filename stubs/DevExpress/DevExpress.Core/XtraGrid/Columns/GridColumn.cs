// Stand-in for DevExpress built on Windows Forms: a column of a grid view (field, caption, width, place, editor).
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        private string _fieldName;
        private string _caption;
        private int _width = 75;
        private int _visibleIndex = -1;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(Modifier);
        }

        internal ColumnView View { get; set; }

        public string Name { get; set; }

        public string FieldName
        {
            get => _fieldName;
            set { _fieldName = value; Modifier(); }
        }

        public string Caption
        {
            get => _caption ?? _fieldName;
            set { _caption = value; Modifier(); }
        }

        public int Width
        {
            get => _width;
            set { _width = value; Modifier(); }
        }

        /// <summary>Place among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get => _visibleIndex;
            // Only this column's index is stored and the other columns keep theirs, so two columns
            // can hold the same index. DevExpress instead renumbers the shown columns so they stay
            // consecutive.
            set { _visibleIndex = value; Modifier(); }
        }

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? (View?.Columns.Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max() ?? 0) : -1;
                }
            }
        }

        public RepositoryItem ColumnEdit
        {
            get => _columnEdit;
            set { _columnEdit = value; Modifier(); }
        }

        public OptionsColumn OptionsColumn { get; }

        /// <summary>Sets the width and place read back from the display, without redrawing it.</summary>
        internal void Relire(int width, int visibleIndex)
        {
            _width = width;
            _visibleIndex = visibleIndex;
        }

        private void Modifier() => View?.Appliquer();
    }

    public partial class OptionsColumn
    {
        private readonly System.Action _modifier;
        private bool _readOnly;
        private bool _allowEdit = true;

        internal OptionsColumn(System.Action modifier)
        {
            _modifier = modifier;
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; _modifier(); }
        }

        public bool AllowEdit
        {
            get => _allowEdit;
            set { _allowEdit = value; _modifier(); }
        }
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        internal GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.Appliquer();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.Appliquer();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            _view.Appliquer();
        }
    }
}
