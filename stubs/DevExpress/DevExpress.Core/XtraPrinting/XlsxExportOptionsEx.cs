// Stand-in for DevExpress built on Windows Forms: options of an export to an .xlsx file.
using DevExpress.Export;

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptionsEx
    {
        public ExportType ExportType { get; set; }
    }
}
