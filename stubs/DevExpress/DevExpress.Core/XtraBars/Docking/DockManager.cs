// Stand-in for DevExpress built on Windows Forms: puts its root panels on its form once initialised; a panel
// docked as a tabbed document goes on top of the z-order so that it fills what the docked controls leave.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var panel in RootPanels)
            {
                if (panel.Parent == null)
                    Form?.Controls.Add(panel);
                if (panel.DockedAsTabbedDocument)
                    panel.BringToFront();
            }
        }
    }
}
