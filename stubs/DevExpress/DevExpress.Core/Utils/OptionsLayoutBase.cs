// Stand-in for DevExpress built on Windows Forms: which parts of a layout are saved; the views save their
// columns' places, widths and visibility.
namespace DevExpress.Utils
{
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        public void SaveLayoutToXml(string xmlFile, Utils.OptionsLayoutBase options) => SaveLayoutToXml(xmlFile);

        public void RestoreLayoutFromXml(string xmlFile, Utils.OptionsLayoutBase options) => RestoreLayoutFromXml(xmlFile);
    }
}
