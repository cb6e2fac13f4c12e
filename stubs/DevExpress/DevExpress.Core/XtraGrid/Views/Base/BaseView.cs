// Stand-in for DevExpress built on Windows Forms: a view that shows a grid control's data source.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : Component
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        /// <summary>The Windows Forms control that draws this view inside the grid control.</summary>
        internal abstract Control Surface { get; }

        /// <summary>Binds the view to its grid control's data source.</summary>
        internal abstract void Lier();
    }
}
