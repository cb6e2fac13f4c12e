// Stand-in for DevExpress's diagram control on Windows Forms: the arguments of the events the diagram raises.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraDiagram
{
    /// <summary>Raised for each item at each paint; the graphics are in the item's frame. Handled skips the default drawing.</summary>
    public class CustomDrawItemEventArgs : EventArgs
    {
        private readonly Font _defaultFont;

        internal CustomDrawItemEventArgs(DiagramItem item, Graphics graphics, Font defaultFont)
        {
            Item = item;
            Graphics = graphics;
            GraphicsCache = new GraphicsCache(graphics);
            _defaultFont = defaultFont;
            ItemTransform = graphics.Transform;
        }

        internal Matrix ItemTransform { get; }

        public DiagramItem Item { get; }
        public Graphics Graphics { get; }
        public GraphicsCache GraphicsCache { get; }
        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            var state = Graphics.Save();
            Graphics.Transform = ItemTransform;
            Item.DrawDefault(Graphics, _defaultFont);
            Graphics.Restore(state);
        }
    }

    public class MovingItem
    {
        internal MovingItem(DiagramItem item, PointFloat newDiagramPosition)
        {
            Item = item;
            NewDiagramPosition = newDiagramPosition;
        }

        public DiagramItem Item { get; }
        public PointFloat NewDiagramPosition { get; }
    }

    public class DiagramItemsMovingEventArgs : EventArgs
    {
        internal DiagramItemsMovingEventArgs(IList<MovingItem> items, DiagramActionStage stage)
        {
            Items = items;
            Stage = stage;
        }

        public IList<MovingItem> Items { get; }
        public DiagramActionStage Stage { get; }
    }

    public class DiagramBeforeItemsMovingEventArgs : CancelEventArgs
    {
        internal DiagramBeforeItemsMovingEventArgs(IList<DiagramItem> items)
        {
            Items = items;
        }

        public IList<DiagramItem> Items { get; }
    }

    public class DiagramCustomItemDragResultEventArgs : EventArgs
    {
        internal DiagramCustomItemDragResultEventArgs(IList<DiagramItem> items, DragDropEffects result)
        {
            Items = items;
            Result = result;
        }

        public IList<DiagramItem> Items { get; }
        public DragDropEffects Result { get; }
    }

    public class DiagramItemsDeletingEventArgs : CancelEventArgs
    {
        internal DiagramItemsDeletingEventArgs(IList<DiagramItem> items)
        {
            Items = items;
        }

        public IList<DiagramItem> Items { get; }
    }
}
