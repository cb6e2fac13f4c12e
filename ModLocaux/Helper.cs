/*
 * Static helpers for DevExpress diagram items: centering an item on a point, converting points
 * between diagram, world and item coordinates, bounding a set of points, and recoloring SVG
 * images. The methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraDiagram;

namespace ModLocaux
{
    public static class Helper
    {
        /// <summary>
        /// Subtracts half the width and height so the item's center lands on position; e.g. a 40x20
        /// item at (100,50) gets Position (80,40).
        /// </summary>
        public static void MoveFromItemCenter(DiagramItem item, PointF position) => item.Position = new PointFloat(position.X - (item.Width / 2), 
                                                                                                                 position.Y - (item.Height / 2));

        /// <summary>
        /// Diagram and world differ only by a flipped Y, and item coordinates are diagram
        /// coordinates minus (itemX, itemY). E.g. world (5,3) with the item at (2,10) gives item
        /// (3,-13), and item-to-world maps it back. A pair not listed returns (0,0).
        /// </summary>
        public static PointF TransformCoordinates(float x, float y, CoordinatesSystem systemSource, CoordinatesSystem systemDestination, float itemX = 0, float itemY = 0)
        {
            PointF point = new();
            if (systemSource == systemDestination)
                point = new PointF(x, y);

            if ((systemSource == CoordinatesSystem.Diagram && systemDestination == CoordinatesSystem.World)
                || (systemSource == CoordinatesSystem.World && systemDestination == CoordinatesSystem.Diagram))
                point = new PointF(x, -y);

            if (systemSource == CoordinatesSystem.Diagram && systemDestination == CoordinatesSystem.Item)
                point = new PointF(x - itemX, y - itemY);

            if (systemSource == CoordinatesSystem.World && systemDestination == CoordinatesSystem.Item)
                point = new PointF(x - itemX, -itemY - y);

            if (systemSource == CoordinatesSystem.Item && systemDestination == CoordinatesSystem.Diagram)
                point = new PointF(x + itemX, itemY + y);

            if (systemSource == CoordinatesSystem.Item && systemDestination == CoordinatesSystem.World)
                point = new PointF(x + itemX, -itemY - y);


            return point;
        }
        public static RectangleF GetBoundingRect(List<PointF> points)
        {
            // An empty list yields an empty rectangle at the origin, and a single point yields a
            // zero-size one.
            if (points.Count == 0)
                return new RectangleF();

            float maxX = points.Max(p => p.X);
            float minX = points.Min(p => p.X);
            float maxY = points.Max(p => p.Y);
            float minY = points.Min(p => p.Y);

            return new RectangleF(minX, minY, maxX - minX, maxY - minY);
        }
    
        public static SvgImage SvgChangeColor(SvgImage image, Color color)
        {
            return image.Clone((element, hashtable) => {
                // Writes the color as #RRGGBB with alpha ignored; e.g. (255,128,0) gives #FF8000.
                hashtable["Fill"] = $"#{color.R:X2}{color.G:X2}{color.B:X2}";
            });
        } 
    }
}
