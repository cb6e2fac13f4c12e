// Stand-in for DevExpress's diagram control on Windows Forms: a shape kind and the outline it draws in an item's box.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace DevExpress.Diagram.Core
{
    public class ShapeDescription
    {
        private readonly Func<float, float, GraphicsPath> _outline;

        internal ShapeDescription(Func<float, float, GraphicsPath> outline)
        {
            _outline = outline;
        }

        /// <summary>A shape whose outline comes from getGeometry(width, height, parameters), in the item's units.</summary>
        public ShapeDescription(string id, Func<string> getName, Func<System.Windows.Size> getDefaultSize,
            Func<double, double, IEnumerable<double>, ShapeGeometry> getGeometry,
            Func<double, double, IEnumerable<double>, IEnumerable<System.Windows.Point>> getConnectionPoints,
            Func<IEnumerable<double>> getParameters, Func<double, double, System.Windows.Rect> getEditorBounds,
            Func<DiagramShapeStyleId> getStyleId, Func<bool> option1, Func<bool> option2)
        {
            // This stub uses only getGeometry, called with an empty parameter list, and drops the
            // name, default size, connection points, parameters, editor bounds, style and both
            // options; DevExpress uses them, for example passing the shape's parameter values from
            // getParameters to getGeometry and offering the connection points for connectors.
            _outline = (w, h) => getGeometry(w, h, Enumerable.Empty<double>()).ToPath();
        }

        internal GraphicsPath CreatePath(float width, float height) => _outline(width, height);

        internal static ShapeDescription Polygon(params float[] xy)
        {
            return new ShapeDescription((w, h) =>
            {
                var path = new GraphicsPath();
                path.AddPolygon(Enumerable.Range(0, xy.Length / 2).Select(i => new PointF(xy[2 * i] * w, xy[2 * i + 1] * h)).ToArray());
                return path;
            });
        }
    }

    public enum DiagramShapeStyleId
    {
        Variant1
    }

    public class ShapeGeometry
    {
        private System.Windows.Point _start;
        private ShapeSegment[] _segments;

        public static ShapeGeometry Create(System.Windows.Point start, params ShapeSegment[] segments)
        {
            return new ShapeGeometry { _start = start, _segments = segments };
        }

        internal GraphicsPath ToPath()
        {
            var path = new GraphicsPath();
            var points = new List<PointF> { new PointF((float)_start.X, (float)_start.Y) };
            points.AddRange(_segments.Select(s => new PointF((float)s.X, (float)s.Y)));
            if (points.Count > 1)
                path.AddLines(points.ToArray());
            path.CloseFigure();
            return path;
        }
    }

    public abstract class ShapeSegment
    {
        internal double X;
        internal double Y;
    }

    public class LineSegment : ShapeSegment
    {
        public static LineSegment Create(double x, double y) => new LineSegment { X = x, Y = y };
    }
}
