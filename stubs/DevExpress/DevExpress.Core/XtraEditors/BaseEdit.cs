// Stand-in for DevExpress built on Windows Forms: base of the editors, which hold an edit value.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        public abstract object EditValue { get; set; }
    }
}
