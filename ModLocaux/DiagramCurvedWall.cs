/*
 * A DevExpress diagram shape that draws a wall as a thick band along an arc, or along a straight
 * line when the sagitta is zero, from an Arc object stored in item-local coordinates. The point
 * properties convert between world and item coordinates through Helper.TransformCoordinates, using
 * the shape's Position, and every setter asks the diagram to refresh. Draw builds the outline,
 * then measures its bounding box and moves the arc and Position so that Bounds fits the drawing.
 * The length and area methods derive measurements from the radius, angle, chord and thickness.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraDiagram;
using ModLocaux;

namespace ModLocaux
{
    public class DiagramCurvedWall : DiagramShape
    {
        /// <summary>
        /// Geometry in item coordinates; Radius is the median line of the wall, halfway between the
        /// outer and inner faces.
        /// </summary>
        private Arc _arc;
        /// <summary>
        /// Integer thickness, so each _thickness / 2 below uses integer division: 21 gives 10, not
        /// 10.5.
        /// </summary>
        private int _thickness;

        public PointF Start
        {
            get => Helper.TransformCoordinates(_arc.Start.X, _arc.Start.Y, CoordinatesSystem.Item, CoordinatesSystem.World, Position.X, Position.Y);
            set
            {
                _arc.Start = Helper.TransformCoordinates(value.X, value.Y, CoordinatesSystem.World, CoordinatesSystem.Item, Position.X, Position.Y);
                GetDiagram()?.Refresh();
            }
        }

        public PointF End
        {
            get => Helper.TransformCoordinates(_arc.End.X, _arc.End.Y, CoordinatesSystem.Item, CoordinatesSystem.World, Position.X, Position.Y);
            set
            {
                _arc.End = Helper.TransformCoordinates(value.X, value.Y, CoordinatesSystem.World, CoordinatesSystem.Item, Position.X, Position.Y);
                GetDiagram()?.Refresh();
            }
        }

        public PointF Centre
        {
            get => Helper.TransformCoordinates(_arc.Center.X, _arc.Center.Y, CoordinatesSystem.Item, CoordinatesSystem.World, Position.X, Position.Y);
            set
            {
                _arc.Center = Helper.TransformCoordinates(value.X, value.Y, CoordinatesSystem.World, CoordinatesSystem.Item, Position.X, Position.Y);
                GetDiagram()?.Refresh();
            }
        }

        public float Rayon
        {
            // Returns the outer radius: a median radius of 100 with thickness 20 gives 110.
            get => _arc.Radius + _thickness / 2;
            set
            {
                // Rejected for a straight wall, and for any value that would leave the median
                // radius at or below half the thickness.
                if (Fleche == 0 || value <= Thickness)
                    return;
                _arc.Radius = value - _thickness / 2;
                GetDiagram()?.Refresh();
            }
        }

        public float Angle
        {
            get => _arc.Angle;
            set
            {
                if (Fleche == 0)
                    return;
                _arc.Angle = value;
                GetDiagram()?.Refresh();
            }
        }

        public float Fleche
        {
            get => _arc.Sagitta;
            set
            {
                // Refuses changes once the outer radius is smaller than the thickness.
                if (_arc.Radius + _thickness / 2 < _thickness)
                    return;
                _arc.Sagitta = value;
                GetDiagram()?.Refresh();
            }
        }

        public float StartAngle => _arc.StartAngle;

        public float Corde => _arc.Chord;

        public int Thickness
        {
            get => _thickness;
            set
            {
                // Rejected when the inner radius would be zero or negative: with radius 50, a
                // thickness of 100 gives 50 - 50 = 0 and is refused.
                if (_arc.Radius - value / 2 <= 0)
                    return;

                _thickness = value;
                GetDiagram()?.Refresh();
            }
        }

        public bool DrawCircularSegmentArea { get; set; }

        public DiagramCurvedWall()
        {
            _arc = new();
            // Chord from (10,0) to (190,0) is 180 long, and a sagitta of 90 (half the chord) bends
            // it into a half circle.
            _arc.Start = new PointF(x: 10, y: 0);
            _arc.End = new PointF(x: 190, y: 00);
            _arc.Sagitta = 90;
            _thickness = 20;

            MinSize = new SizeF(Thickness, Thickness);
            Appearance.BackColor = Color.DarkGray;
            Appearance.BorderColor = Color.Gray;
            Appearance.BorderSize = 2;

            CanAttachConnectorBeginPoint = false;
            CanAttachConnectorEndPoint = false;
            CanChangeParameter = false;
            CanChangeParent = false;
            CanCopy = false;
            CanCopyWithoutParent = false;
            CanDelete = false;
            CanDeleteWithoutParent = false;
            CanEdit = false;
            CanHideSubordinates = false;
            // Moving is the only interaction left enabled; editing, resizing, selecting and
            // deleting are all switched off.
            CanMove = true;
            CanResize = false;
            CanRotate = false;
            CanSelect = false;
            CanSnapToOtherItems = false;
            CanSnapToThisItem = false;
        }

        public void Draw(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // A zero radius leaves the method before the bounding box is recomputed, so Bounds
            // stays as it was.
            if (_arc.Radius == 0)
                return;

            float rayon_ext = _arc.Radius + _thickness / 2;
            float rayon_int = _arc.Radius - _thickness / 2;
            // GDI+ AddArc takes the bounding square of the full circle, so the outer and inner
            // squares are built around the centre.
            var rectExt = new RectangleF(x: _arc.Center.X - rayon_ext, y: _arc.Center.Y - rayon_ext, width: 2 * rayon_ext, height: 2 * rayon_ext);
            var rectInt = new RectangleF(x: _arc.Center.X - rayon_int, y: _arc.Center.Y - rayon_int, width: 2 * rayon_int, height: 2 * rayon_int);
            if (DrawCircularSegmentArea && _arc.Sagitta != 0)
            {
                var circularSegmentPath = new GraphicsPath();
                var acRect = new RectangleF(x: _arc.Center.X - _arc.Radius, y: _arc.Center.Y - _arc.Radius, 2 * _arc.Radius, 2 * _arc.Radius);
                var segMidpoint = Calculator.ComputeSegmentMidpoint(_arc.Start, _arc.End);
                // The two extra vertices sit 2 * Thickness off the chord ends, on opposite sides,
                // so the filled segment reaches past the wall's ends.
                var startVertice = Calculator.ComputePerpendicularPoint(segMidpoint, _arc.Start, _arc.Start, 2 * Thickness, 90);
                var endVertice = Calculator.ComputePerpendicularPoint(segMidpoint, _arc.End, _arc.End, 2 * Thickness, -90);
                circularSegmentPath.AddLine(startVertice, _arc.Start);
                circularSegmentPath.AddArc(acRect, _arc.StartAngle, _arc.Angle);
                circularSegmentPath.AddLine(_arc.End, endVertice);
                circularSegmentPath.CloseFigure();
                graphics.FillPath(new SolidBrush(Appearance.BackColor), circularSegmentPath);
                circularSegmentPath.Dispose();
            }

            var path = new GraphicsPath();
            PointF p1, p2, p3, p4;
            if (_arc.Sagitta == 0f)
            {
                // Straight wall: the four corners lie half the thickness on either side of each
                // end, and the two lines plus CloseFigure make a rectangle.
                p1 = Calculator.ComputePerpendicularPoint(_arc.Start, _arc.End, _arc.Start, _thickness / 2, -90);
                p2 = Calculator.ComputePerpendicularPoint(_arc.End, _arc.Start, _arc.End, _thickness / 2, 90);
                p3 = Calculator.ComputePerpendicularPoint(_arc.Start, _arc.End, _arc.Start, _thickness / 2, 90);
                p4 = Calculator.ComputePerpendicularPoint(_arc.End, _arc.Start, _arc.End, _thickness / 2, -90);
                path.AddLine(p3, p4);
                path.AddLine(p2, p1);
            }
            else
            {
                path.AddArc(rectExt, _arc.StartAngle, _arc.Angle);
                // The inner arc runs backwards (negative sweep) from the end angle, so CloseFigure
                // joins it to the outer arc as one ring band.
                path.AddArc(rectInt, _arc.StartAngle + _arc.Angle, -_arc.Angle);
                // Ends moved half the thickness along the radial line, one point each way, to give
                // the corners used only for the bounding box.
                p1 = Calculator.ComputeMovingPointAlongLine(_arc.Start, _arc.Center, -_thickness / 2);
                p2 = Calculator.ComputeMovingPointAlongLine(_arc.End, _arc.Center, -_thickness / 2);
                p3 = Calculator.ComputeMovingPointAlongLine(_arc.Start, _arc.Center, _thickness / 2);
                p4 = Calculator.ComputeMovingPointAlongLine(_arc.End, _arc.Center, _thickness / 2);
            }
            path.CloseFigure();

            // With the segment area drawn, the wall band itself is neither filled nor outlined.
            if (!DrawCircularSegmentArea)
            {
                graphics.FillPath(new SolidBrush(Appearance.BackColor), path);
                graphics.DrawPath(new Pen(color: Appearance.BorderColor, width: Appearance.BorderSize), path);
            }
                
            path.Dispose();

            int taille = 4;
            List<PointF> points = new(taille);
            // Four empty slots are added first so that they can be written by index. AddRange then
            // grows the list past its capacity of four.
            points.AddRange(new PointF[taille]);
            // Alias of the same list, not a copy.
            var span = points;
            int offset = 0;
            span[offset++] = p1;
            span[offset++] = p2;
            span[offset++] = p3;
            span[offset++] = p4;
            if (_arc.Sagitta != 0)
            {
                // Tangent points bring the bulge of the curve into the bounding box, not just the
                // four end corners.
                points.AddRange(GetTangentes());

            }
            var rect = Helper.GetBoundingRect(points);
            // Draw changes state: after this shift, the arc's local coordinates start at the box
            // corner.
            Readjust(rect.Location);
            // Keeps the location just updated by Readjust and only takes the box size.
            Bounds = new RectangleF(location: Bounds.Location, size: rect.Size);
        }

        private List<PointF> GetTangentes()
        {
            var tangent_points_relative_to_circle = _arc.GetTangents();
            var tangent_points_relative_to_world = new List<PointF>();

            // Get the tangent points handling thickness
            foreach (var point in tangent_points_relative_to_circle)
            {
                // Uses the same half-thickness offset sign as p1 and p2, so these points sit on
                // the same face of the wall.
                tangent_points_relative_to_world.Add(Calculator.ComputeMovingPointAlongLine(point, _arc.Center, -_thickness / 2));
            }
            return tangent_points_relative_to_world;
        }

        /// <summary>
        /// Subtracts the offset from the local geometry and adds it to Position, so the wall does
        /// not move on screen. An offset of (5,3) moves the local centre by (-5,-3) and Position by
        /// (+5,+3). A curved wall only shifts its centre; a straight wall shifts both ends.
        /// </summary>
        private void Readjust(PointF offset)
        {
            if (_arc.Sagitta != 0)
            {
                _arc.Center = new PointF(_arc.Center.X - offset.X, _arc.Center.Y - offset.Y);
            }
            else
            {
                _arc.Start = new PointF(_arc.Start.X - offset.X, _arc.Start.Y - offset.Y);
                _arc.End = new PointF(_arc.End.X - offset.X, _arc.End.Y - offset.Y);
            }
            Position = new DevExpress.Utils.PointFloat(Position.X + offset.X, Position.Y + offset.Y);
        }

        public void Flip()
        {
            _arc.Flip();
            GetDiagram()?.Refresh();
        }
        public float LengthExternal()
        {
            // For a straight wall all three lengths are the chord, because both faces have the
            // same length.
            return _arc.Sagitta != 0 ? Arc.Length(_arc.Radius + _thickness / 2, _arc.Angle) : _arc.Chord;
        }

        public float LengthMedian()
        {
            return _arc.Sagitta != 0 ? Arc.Length(_arc.Radius, _arc.Angle) : _arc.Chord;
        }

        public float LengthInternal()
        {
            return _arc.Sagitta != 0 ? Arc.Length(_arc.Radius - _thickness / 2, _arc.Angle) : _arc.Chord;
        }

        public float AreaInternal()
        {
            // Uses the median radius, so the segment is measured on the wall's centre line.
            return Arc.CircularSegmentArea(_arc.Radius, _arc.Angle);
        }

        public float AreaRingSector()
        {
            var previousRadius = _arc.Radius - Thickness;
            var currentSquaredRadius = _arc.Radius * _arc.Radius;
            var previousSquaredRadius = previousRadius * previousRadius;
            // π·(angle/360)·(R² − (R − T)²): with R = 100, T = 20 and angle 90 this is π·0.25·3600
            // ≈ 2827.
            return ((float)Math.PI) * (_arc.Angle / 360) * (currentSquaredRadius - previousSquaredRadius);
        }
    }
}
