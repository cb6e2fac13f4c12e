// Stand-in for DevExpress built on Windows Forms: the document manager of a form; it only keeps its settings,
// the documents' panels being laid out by the DockManager.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl ContainerControl { get; set; }
        private BaseView _view;

        public BaseView View
        {
            get => _view;
            set { _view = value; if (value != null) value.Manager = this; }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
