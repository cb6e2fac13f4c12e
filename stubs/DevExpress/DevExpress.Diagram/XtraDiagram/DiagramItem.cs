// Stand-in for DevExpress's diagram control on Windows Forms: an item of the diagram, a box at Position with Size, turned by Angle (degrees, counter-clockwise on screen) about its centre.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Diagram.Core;
using DevExpress.Utils;

namespace DevExpress.XtraDiagram
{
    public abstract class DiagramItem
    {
        private PointFloat _position;
        private SizeF _size;
        private float _angle;

        protected DiagramItem()
        {
            Appearance = new DiagramItemAppearance(this);
        }

        internal DiagramControl Owner { get; set; }

        public object Tag { get; set; }
        public DiagramItemAppearance Appearance { get; }

        public PointFloat Position
        {
            get => _position;
            set { if (value.X != _position.X || value.Y != _position.Y) { _position = value; Changed(); } }
        }

        public float X { get => _position.X; set => Position = new PointFloat(value, _position.Y); }
        public float Y { get => _position.Y; set => Position = new PointFloat(_position.X, value); }

        public SizeF Size
        {
            get => _size;
            set { if (value != _size) { _size = value; Changed(); } }
        }

        public float Width { get => _size.Width; set => Size = new SizeF(value, _size.Height); }
        public float Height { get => _size.Height; set => Size = new SizeF(_size.Width, value); }

        public RectangleF Bounds
        {
            get => new RectangleF(_position.X, _position.Y, _size.Width, _size.Height);
            set { Position = new PointFloat(value.X, value.Y); Size = value.Size; }
        }

        public float Angle
        {
            get => _angle;
            set { if (value != _angle) { _angle = value; Changed(); } }
        }

        public float MinWidth { get; set; }
        public float MinHeight { get; set; }
        public SizeF MinSize { get => new SizeF(MinWidth, MinHeight); set { MinWidth = value.Width; MinHeight = value.Height; } }

        public bool CanSelect { get; set; } = true;
        public bool CanMove { get; set; } = true;
        public bool CanResize { get; set; } = true;
        public bool CanRotate { get; set; } = true;
        public bool CanDelete { get; set; } = true;
        public bool CanCopy { get; set; } = true;
        public bool CanEdit { get; set; } = true;
        public bool CanAttachConnectorBeginPoint { get; set; } = true;
        public bool CanAttachConnectorEndPoint { get; set; } = true;
        public bool CanChangeParameter { get; set; } = true;
        public bool CanChangeParent { get; set; } = true;
        public bool CanCopyWithoutParent { get; set; } = true;
        public bool CanDeleteWithoutParent { get; set; } = true;
        public bool CanHideSubordinates { get; set; } = true;
        public bool CanSnapToOtherItems { get; set; } = true;
        public bool CanSnapToThisItem { get; set; } = true;

        public DiagramControl GetDiagram() => Owner;

        internal void Changed() => Owner?.ItemChanged();

        /// <summary>Maps the item's own frame (origin at its top-left corner, before rotation) to document units.</summary>
        internal Matrix ItemToDocument()
        {
            var m = new Matrix();
            m.Translate(_position.X + _size.Width / 2, _position.Y + _size.Height / 2);
            m.Rotate(-_angle);
            m.Translate(-_size.Width / 2, -_size.Height / 2);
            return m;
        }

        internal bool Contains(PointF documentPoint)
        {
            using (var m = ItemToDocument())
            {
                m.Invert();
                var p = new[] { documentPoint };
                m.TransformPoints(p);
                return p[0].X >= 0 && p[0].Y >= 0 && p[0].X <= Math.Max(_size.Width, 1) && p[0].Y <= Math.Max(_size.Height, 1);
            }
        }

        /// <summary>Draws the item in its own frame.</summary>
        internal abstract void DrawDefault(Graphics graphics, Font defaultFont);
    }

    public class DiagramItemAppearance
    {
        private readonly DiagramItem _owner;
        private Color _backColor = Color.WhiteSmoke;
        private Color _borderColor = Color.DimGray;
        private Color _foreColor = Color.Black;
        private int _borderSize = 1;
        private DiagramDoubleCollection _borderDashPattern;
        private Font _font;

        internal DiagramItemAppearance(DiagramItem owner)
        {
            _owner = owner;
        }

        public Color BackColor { get => _backColor; set { _backColor = value; _owner.Changed(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; _owner.Changed(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; _owner.Changed(); } }
        public int BorderSize { get => _borderSize; set { _borderSize = value; _owner.Changed(); } }
        public DiagramDoubleCollection BorderDashPattern { get => _borderDashPattern; set { _borderDashPattern = value; _owner.Changed(); } }
        public Font Font { get => _font; set { _font = value; _owner.Changed(); } }
    }
}
