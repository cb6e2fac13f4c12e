// Stand-in for DevExpress built on Windows Forms: a panel docked to a side of its form, or filling what is
// left when it is docked as a tabbed document.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public class DockPanel : Panel
    {
        private DockingStyle _dock;
        private bool _dockedAsTabbedDocument;

        public new DockingStyle Dock
        {
            get => _dock;
            set { _dock = value; Apply(); }
        }

        public bool DockedAsTabbedDocument
        {
            get => _dockedAsTabbedDocument;
            set { _dockedAsTabbedDocument = value; Apply(); }
        }

        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        private void Apply()
        {
            // A floating panel only loses its docking here and stays on its form, whereas
            // DevExpress moves it into a separate floating window.
            base.Dock = _dockedAsTabbedDocument ? DockStyle.Fill
                : _dock == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), _dock.ToString());
        }
    }

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
