// Stand-in for DevExpress built on Windows Forms: a point with float coordinates.
using System.Drawing;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public PointFloat(PointF point) : this(point.X, point.Y)
        {
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
