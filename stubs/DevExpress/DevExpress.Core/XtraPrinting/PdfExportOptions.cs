// Stand-in for DevExpress built on Windows Forms: options of an export to a PDF file and of a text export.
namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }

    /// <summary>Properties written in the PDF file.</summary>
    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Producer { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }

    public enum TextExportMode
    {
        Value,
        Text
    }
}
