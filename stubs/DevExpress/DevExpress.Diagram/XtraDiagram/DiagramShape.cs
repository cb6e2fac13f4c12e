// Stand-in for DevExpress's diagram control on Windows Forms: a shape item (outline, fill, border, text) and a picture item.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramShape : DiagramItem
    {
        private ShapeDescription _shape = BasicShapes.Rectangle;
        private string _content;

        public DiagramShape()
        {
        }

        public DiagramShape(ShapeDescription shape, float x, float y, float width, float height)
        {
            _shape = shape;
            Bounds = new RectangleF(x, y, width, height);
        }

        public ShapeDescription Shape { get => _shape; set { _shape = value; Changed(); } }
        public string Content { get => _content; set { if (value != _content) { _content = value; Changed(); } } }

        internal override void DrawDefault(Graphics graphics, Font defaultFont)
        {
            using (var path = _shape.CreatePath(Width, Height))
            {
                using (var brush = new SolidBrush(Appearance.BackColor))
                    graphics.FillPath(brush, path);
                if (Appearance.BorderSize > 0)
                {
                    using (var pen = new Pen(Appearance.BorderColor, Appearance.BorderSize))
                    {
                        if (Appearance.BorderDashPattern != null && Appearance.BorderDashPattern.Count > 0)
                            pen.DashPattern = Appearance.BorderDashPattern.Select(d => (float)System.Math.Max(d, 0.1)).ToArray();
                        graphics.DrawPath(pen, path);
                    }
                }
            }
            if (!string.IsNullOrEmpty(_content))
            {
                using (var brush = new SolidBrush(Appearance.ForeColor))
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    graphics.DrawString(_content, Appearance.Font ?? defaultFont, brush, new RectangleF(0, 0, Width, Height), format);
            }
        }
    }

    public class DiagramImage : DiagramItem
    {
        private Image _image;

        public Image Image { get => _image; set { _image = value; Changed(); } }

        internal override void DrawDefault(Graphics graphics, Font defaultFont)
        {
            if (_image != null)
                graphics.DrawImage(_image, new RectangleF(0, 0, Width, Height));
            else
                graphics.DrawRectangle(Pens.Gray, 0, 0, Width, Height);
        }
    }
}
