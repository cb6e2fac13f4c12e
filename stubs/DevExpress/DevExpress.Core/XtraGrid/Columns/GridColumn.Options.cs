// Stand-in for DevExpress built on Windows Forms: a column's appearance, display format, sort order and tooltip,
// the column options and the lookup of the view's columns by field name.
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        private ColumnSortOrder _sortOrder;
        private int _groupIndex = -1;

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int MinWidth { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set { _sortOrder = value; Modifier(); }
        }

        /// <summary>Place among the grouping columns; the stand-in sorts the rows by it and shows no group rows.</summary>
        public int GroupIndex
        {
            get => _groupIndex;
            set { _groupIndex = value; Modifier(); }
        }

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
    }

    public partial class OptionsColumn
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class GridColumnCollection
    {
        /// <summary>The column showing this field, else the column of this name.</summary>
        public GridColumn this[string fieldName] =>
            this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : System.Collections.ObjectModel.Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo info in sortInfos)
            {
                info.Column.SortOrder = info.SortOrder;
                Add(info);
            }
        }
    }
}
