// Stand-in for DevExpress built on Windows Forms: sort direction of a column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
