// Stand-in for DevExpress built on Windows Forms: the look of a row about to be drawn.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
