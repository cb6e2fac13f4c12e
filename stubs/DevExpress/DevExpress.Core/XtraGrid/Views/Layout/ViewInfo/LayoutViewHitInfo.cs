// Stand-in for DevExpress built on Windows Forms: what lies at a point of a layout view.
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public enum LayoutViewHitTest
    {
        None,
        LayoutViewCard
    }

    public class LayoutViewHitInfo
    {
        internal LayoutViewHitInfo(LayoutViewHitTest hitTest, int rowHandle)
        {
            HitTest = hitTest;
            RowHandle = rowHandle;
        }

        public LayoutViewHitTest HitTest { get; }
        public int RowHandle { get; }
    }
}
