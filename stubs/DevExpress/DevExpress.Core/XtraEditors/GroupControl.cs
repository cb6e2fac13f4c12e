// Stand-in for DevExpress built on Windows Forms: a captioned group of controls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox
    {
    }
}
