// Stand-in for DevExpress built on Windows Forms: resolutions of the drawing units.
namespace DevExpress.XtraPrinting
{
    public static class GraphicsDpi
    {
        /// <summary>Screen pixels per inch.</summary>
        public const float Pixel = 96f;
    }
}
