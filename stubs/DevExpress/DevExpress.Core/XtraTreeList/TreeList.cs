// Stand-in for DevExpress built on Windows Forms: a tree whose layout (the expanded nodes) is saved to and
// restored from an XML file.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView
    {
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("Layout", Noeuds(Nodes).Where(n => n.IsExpanded).Select(n => new XElement("Expanded", n.FullPath))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var ouverts = new HashSet<string>(XElement.Load(xmlFile).Elements("Expanded").Select(e => e.Value));
            foreach (TreeNode noeud in Noeuds(Nodes))
            {
                if (ouverts.Contains(noeud.FullPath))
                {
                    noeud.Expand();
                }
                else
                {
                    noeud.Collapse(true);
                }
            }
        }

        private static IEnumerable<TreeNode> Noeuds(TreeNodeCollection noeuds) =>
            noeuds.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Noeuds(n.Nodes)));
    }
}
