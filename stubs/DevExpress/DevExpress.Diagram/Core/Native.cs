// Stand-in for DevExpress's diagram control on Windows Forms: helpers that act on a diagram's zoom and selection.
using DevExpress.XtraDiagram;

namespace DevExpress.Diagram.Core.Native
{
    public static class ZoomActions
    {
        public static void SetZoom(DiagramControl diagram, double zoom)
        {
            diagram.Zoom = (float)zoom;
        }
    }

    public static class DiagramExtensionsCore
    {
        public static DiagramSelection Selection(DiagramControl diagram) => new DiagramSelection(diagram);
    }

    public class DiagramSelection
    {
        private readonly DiagramControl _diagram;

        internal DiagramSelection(DiagramControl diagram)
        {
            _diagram = diagram;
        }

        public void ClearSelection(bool raiseEvents)
        {
            _diagram.ClearSelection();
        }
    }
}
