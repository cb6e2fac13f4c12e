// Stand-in for DevExpress built on Windows Forms: what lies at a point of a grid view.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Column,
        RowCell
    }

    public class GridHitInfo
    {
        internal GridHitInfo(GridHitTest hitTest, GridColumn column, int rowHandle)
        {
            HitTest = hitTest;
            Column = column;
            RowHandle = rowHandle;
        }

        public GridHitTest HitTest { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
    }
}
