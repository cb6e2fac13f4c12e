// Stand-in for DevExpress's spreadsheet ribbon gallery items built on the XtraBars gallery stand-in: each item names
// the spreadsheet command it stands for.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraSpreadsheet.UI
{
    public class SpreadsheetCommandGalleryItem : GalleryItem
    {
        public string CommandName { get; set; }
    }

    public class SpreadsheetCommandGalleryItemGroup : GalleryItemGroup
    {
        public string CommandName { get; set; }
    }
}

// Namespaces that the application imports without using any of their types.
namespace DevExpress.Spreadsheet.Charts { internal static class NamespaceMarker { } }
namespace DevExpress.Spreadsheet.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.Export.Xml { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpreadsheet.SpreadsheetUI { internal static class NamespaceMarker { } }
