// Stand-in for DevExpress built on Windows Forms: the tabbed view of a document manager, its documents and groups.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>
    /// Documents and groups are only kept here and nothing is drawn, whereas DevExpress shows each
    /// document as a tab of its group.
    /// </summary>
    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container)
        {
            container?.Add(this);
        }

        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();
        public List<DocumentGroup> DocumentGroups { get; } = new List<DocumentGroup>();
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        public DockingContainer RootContainer { get; } = new DockingContainer();
        public DefaultBoolean UseDocumentSelector { get; set; }
    }

    public class DocumentGroupProperties
    {
        public bool ShowTabHeader { get; set; } = true;
    }

    public class Document : BaseDocument
    {
        public Document(IContainer container)
        {
            container?.Add(this);
        }

        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowFloatOnDoubleClick { get; set; }
    }

    public class DocumentGroup : Component, ISupportInitialize
    {
        public DocumentGroup(IContainer container)
        {
            container?.Add(this);
        }

        public List<Document> Items { get; } = new List<Document>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DockingContainer
    {
        public DocumentGroup Element { get; set; }
        public List<DockingContainer> Nodes { get; } = new List<DockingContainer>();
    }
}
