// Stand-in for DevExpress built on Windows Forms: how a value is formatted for display.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        /// <summary>A .NET format ("n0", "N2", "d") or a composite one ("{0:n2} t").</summary>
        public string FormatString { get; set; } = string.Empty;
    }
}
