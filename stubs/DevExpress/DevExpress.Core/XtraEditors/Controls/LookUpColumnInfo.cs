// Stand-in for DevExpress built on Windows Forms: a column of a lookup's drop-down list.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString,
                                bool visible, DevExpress.Utils.HorzAlignment alignment, ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort)
            : this(fieldName, caption, width)
        {
            // The format type, format string, alignment and sort permission are dropped in this
            // stub; DevExpress keeps them on the column.
            Visible = visible;
            SortOrder = sortOrder;
        }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 0)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns) Add(column);
        }
    }
}
