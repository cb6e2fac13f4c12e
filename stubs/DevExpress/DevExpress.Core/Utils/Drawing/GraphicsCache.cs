// Stand-in for DevExpress built on Windows Forms: drawing calls on a Graphics.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        private readonly Graphics _graphics;

        public GraphicsCache(Graphics graphics)
        {
            _graphics = graphics;
        }

        public Graphics Graphics => _graphics;

        public void DrawString(string text, Font font, Brush brush, PointF point) => _graphics.DrawString(text, font, brush, point);

        public void RotateTransform(float angle) => _graphics.RotateTransform(angle);

        public void DrawImage(Image image, RectangleF rectangle) => _graphics.DrawImage(image, rectangle);
    }
}
