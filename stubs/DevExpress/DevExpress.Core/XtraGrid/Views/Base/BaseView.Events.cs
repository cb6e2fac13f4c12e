// Stand-in for DevExpress built on Windows Forms: the mouse events of a view, and the calls that hold back its
// redrawing while it is changed.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : ISupportInitialize
    {
        private int _miseAJour;

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        /// <summary>True between BeginUpdate and EndUpdate.</summary>
        protected bool EnMiseAJour => _miseAJour > 0;

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void OnDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        public void BeginInit() => _miseAJour++;

        public void EndInit() => EndUpdate();

        public void BeginUpdate() => _miseAJour++;

        public void EndUpdate()
        {
            if (_miseAJour > 0) _miseAJour--;
            if (_miseAJour == 0 && GridControl != null) Lier();
        }

        /// <summary>Draws the view again.</summary>
        public virtual void LayoutChanged() => Surface.Invalidate();

        public virtual void RefreshData() => Surface.Refresh();
    }
}
