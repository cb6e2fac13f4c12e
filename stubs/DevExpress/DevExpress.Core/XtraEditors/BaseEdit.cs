// Stand-in for DevExpress built on Windows Forms: base of the editors, which hold an edit value and tell
// when it changes.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        public abstract object EditValue { get; set; }

        public event EventHandler EditValueChanged;

        protected void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
    }
}
