// Stand-in for DevExpress built on Windows Forms: how a grid is exported.
namespace DevExpress.Export
{
    public enum ExportType
    {
        Default,
        DataAware,
        WYSIWYG
    }
}
