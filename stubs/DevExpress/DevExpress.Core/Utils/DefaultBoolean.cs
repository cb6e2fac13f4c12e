// Stand-in for DevExpress built on Windows Forms: three-state option value.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
