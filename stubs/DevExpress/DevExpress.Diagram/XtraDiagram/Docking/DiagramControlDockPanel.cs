// Stand-in for DevExpress's diagram control on Windows Forms: the dock panel that hosts a diagram.
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraDiagram.Docking
{
    public class DiagramControlDockPanel : DockPanel
    {
    }
}
