// Stand-in for DevExpress's diagram control on Windows Forms: the stock shapes the room editor draws.
using System.Drawing.Drawing2D;

namespace DevExpress.Diagram.Core
{
    public static class BasicShapes
    {
        public static readonly ShapeDescription Rectangle = new ShapeDescription((w, h) => { var p = new GraphicsPath(); p.AddRectangle(new System.Drawing.RectangleF(0, 0, w, h)); return p; });
        public static readonly ShapeDescription Ellipse = new ShapeDescription((w, h) => { var p = new GraphicsPath(); p.AddEllipse(0, 0, w, h); return p; });
        public static readonly ShapeDescription Triangle = ShapeDescription.Polygon(0.5f, 0, 1, 1, 0, 1);
    }

    public static class BasicFlowchartShapes
    {
        /// <summary>The round connector of a flowchart.</summary>
        public static readonly ShapeDescription OnPageReference = BasicShapes.Ellipse;
    }

    public static class ArrowShapes
    {
        /// <summary>A block arrow pointing left (towards -X) before rotation.</summary>
        public static readonly ShapeDescription SimpleArrow = ShapeDescription.Polygon(0, 0.5f, 0.4f, 0, 0.4f, 0.25f, 1, 0.25f, 1, 0.75f, 0.4f, 0.75f, 0.4f, 1);
    }

    public static class DecorativeShapes
    {
        public static readonly ShapeDescription LightningBolt = ShapeDescription.Polygon(0.35f, 0, 0.7f, 0, 0.5f, 0.4f, 0.8f, 0.4f, 0.25f, 1, 0.4f, 0.55f, 0.15f, 0.55f);
    }
}
