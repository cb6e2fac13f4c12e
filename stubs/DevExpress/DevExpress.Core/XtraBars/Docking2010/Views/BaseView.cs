// Stand-in for DevExpress built on Windows Forms: a view of a document manager, and a document it shows.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        /// <summary>The document manager that shows this view in its container control.</summary>
        internal DocumentManager Manager { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public abstract class BaseDocument : Component, ISupportInitialize
    {
        public string Caption { get; set; }
        public string ControlName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
