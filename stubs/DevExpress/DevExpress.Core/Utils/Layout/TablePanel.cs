// Stand-in for DevExpress built on Windows Forms: a table layout panel whose rows and columns are given as
// relative, absolute or auto-sized entries.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle
    {
        Relative,
        Absolute,
        AutoSize
    }

    public abstract class TablePanelEntity
    {
        protected TablePanelEntity(TablePanelEntityStyle style, float size)
        {
            Style = style;
            Size = size;
        }

        public TablePanelEntityStyle Style { get; }
        public float Size { get; }

        internal SizeType TypeTaille => Style == TablePanelEntityStyle.Relative ? SizeType.Percent
            : Style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : SizeType.AutoSize;
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { }
    }

    public class TablePanelColumnCollection : Collection<TablePanelColumn>
    {
        private readonly TableLayoutPanel _panel;

        internal TablePanelColumnCollection(TableLayoutPanel panel) { _panel = panel; }

        /// <summary>
        /// Only AddRange mirrors entries into the panel's ColumnStyles and ColumnCount (and
        /// RowStyles and RowCount for rows); Add, Remove or Clear from Collection change the list
        /// alone, unlike DevExpress, where the collections stay tied to the panel.
        /// </summary>
        public void AddRange(TablePanelColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
                _panel.ColumnStyles.Add(new ColumnStyle(column.TypeTaille, column.Size));
            }
            _panel.ColumnCount = Count;
        }
    }

    public class TablePanelRowCollection : Collection<TablePanelRow>
    {
        private readonly TableLayoutPanel _panel;

        internal TablePanelRowCollection(TableLayoutPanel panel) { _panel = panel; }

        public void AddRange(TablePanelRow[] rows)
        {
            foreach (var row in rows)
            {
                Add(row);
                _panel.RowStyles.Add(new RowStyle(row.TypeTaille, row.Size));
            }
            _panel.RowCount = Count;
        }
    }

    public class XtraLayoutPanelBase : TableLayoutPanel
    {
    }

    public class TablePanel : XtraLayoutPanelBase, ISupportInitialize
    {
        public TablePanel()
        {
            Columns = new TablePanelColumnCollection(this);
            Rows = new TablePanelRowCollection(this);
        }

        public TablePanelColumnCollection Columns { get; }
        public TablePanelRowCollection Rows { get; }

        public void BeginInit() => SuspendLayout();

        public void EndInit() => ResumeLayout(false);
    }
}
