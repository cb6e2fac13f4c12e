// Stand-in for DevExpress built on Windows Forms: border of a control.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }
}
