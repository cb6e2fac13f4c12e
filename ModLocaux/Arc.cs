/*
 * Models a circular arc in the plane by its center, start and end points, radius, angle, chord,
 * sagitta and start angle, and keeps these fields consistent when one of them is set. Setting
 * Start or End goes through MoveEnd, which derives the chord and radius, then the center, then the
 * angles. That order matters because each step reads the result of the one before. Setting Sagitta
 * rebuilds the radius, angle and center from the current chord, while Radius and Angle move the
 * end points around a fixed center. Point geometry is handled by Calculator, and the static
 * helpers give the chord, sagitta, radius and angle relations plus lengths and areas.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace ModLocaux
{
    /// <summary>
    /// Angles are in degrees. The start angle is measured at the center from the +X direction
    /// toward +Y, matching Calculator.ComputePointFromAngle.
    /// </summary>
    [DebuggerDisplay("C: ({_center.X},{_center.Y}), A: ({_start.X},{_start.Y}), B: ({_end.X},{_end.Y}), R: {_radius}, α: {_angle}, t: {_sagitta}")]
    public class Arc
    {
        private PointF _center;  //centre (point A')
        private PointF _start;   //origin (point A)
        private PointF _end;     //destination (point B)
        private float _radius;
        /// <summary>
        /// Central angle in degrees; 360 stands for a full circle with a zero chord.
        /// </summary>
        private float _angle;
        private float _chord;
        /// <summary>
        /// Height of the arc above its chord, measured from the chord midpoint; 0 means a straight
        /// segment.
        /// </summary>
        private float _sagitta;
        private float _startAngle;

        public PointF Start
        {
            get => _start;
            set
            {
                _start = value;
                // Moving an end point keeps the sagitta and derives everything else again through
                // MoveEnd.
                MoveEnd();
            }
        }

        public PointF End
        {
            get => _end;
            set
            {
                _end = value;
                MoveEnd();
            }
        }

        public PointF Center
        {
            get => _center;
            set
            {
                var oldCenter = _center;
                _center = value;

                var diffX = _center.X - oldCenter.X;
                var diffY = _center.Y - oldCenter.Y;

                // Shifting both end points by the same offset leaves the radius, chord, sagitta,
                // angle and start angle unchanged.
                _start = new PointF(_start.X + diffX, _start.Y + diffY);
                _end = new PointF(_end.X + diffX, _end.Y + diffY);
            }
        }

        public float Radius
        {
            get => _radius;
            set
            {
                var oldRadius = _radius;
                _radius = value;

                // Each end point slides along its ray from the center to the new distance.
                // ComputeMovingPointAlongLine throws if an end point sits on the center.
                _start = Calculator.ComputeMovingPointAlongLine(_center, _start, _radius);
                _end = Calculator.ComputeMovingPointAlongLine(_center, _end, _radius);
                _chord = Calculator.ComputeDistance(_start, _end);
                _sagitta = ComputeSagittaWithRadiusAndAngle(_radius, _angle);
            }
        }

        public float Angle
        {
            get => _angle;
            set
            {
                // 360 is kept as a full turn, because modulo would turn it into 0. Other values
                // wrap, and C# % keeps the sign, so -30 stays -30.
                if (value == 360.0f)
                {
                    _angle = value;
                }
                else
                {
                    _angle = value % 360f;
                }

                _ = _chord;

                _chord = ComputeChordWithRadiusAndAngle(_radius, _angle);
                _sagitta = ComputeSagittaWithRadiusAndAngle(_radius, _angle);
                // The end point is placed on the circle at start angle plus angle; for example,
                // start 350 and angle 30 put it at 20 degrees. The start point and center stay
                // where they are.
                var abPlusAngle = (_startAngle + _angle) % 360.0f;
                _end = Calculator.ComputePointFromAngle(_center, _radius, abPlusAngle);
            }
        }

        public float Sagitta
        {
            get => _sagitta;
            set
            {
                var oldSagitta = _sagitta;
                _sagitta = value;

                _ = _sagitta;

                // The radius comes from the existing chord, so the end points stay fixed and only
                // the bulge changes.
                _radius = ComputeRadiusWithChordAndSagitta(_chord, _sagitta);
                if (_sagitta > (2 * _radius))
                {
                    throw new ArgumentException("Value must not exceed diameter");
                }

                _angle = ComputeAngleWithChordAndSagitta(_chord, _sagitta);
                // The center is placed one radius away from the sagitta point, along the line
                // toward the point found by GetCenterPoint.
                _center = Calculator.ComputeMovingPointAlongLine(GetSagittaPoint(), GetCenterPoint(), _radius);

                // A zero sagitta makes the radius infinite and the center comes back infinite, so
                // no start angle can be measured and 0 is used instead.
                if (float.IsInfinity(_center.X) || float.IsInfinity(_center.Y))
                {
                    _startAngle = 0;
                }
                else
                {
                    // A reference point 100 units along +X gives ComputeAngle the ray for 0
                    // degrees.
                    _startAngle = Calculator.ComputeAngle(new PointF(_center.X + 100.0F, _center.Y), _center, _start);
                }
            }
        }

        public float Chord => _chord;

        public float StartAngle
        {
            get => _startAngle;
            set
            {
                _startAngle = value;
            }
        }

        public Arc()
        {
        }

        /// <summary>
        /// Steps from the chord midpoint by the sagitta distance, perpendicular to the chord, to
        /// the side chosen by the angle's sign (-90 for a positive angle). A zero sagitta returns
        /// the midpoint. Coordinates come back rounded to whole numbers by
        /// ComputePerpendicularPoint.
        /// </summary>
        public PointF GetSagittaPoint()
        {
            var midpoint = Calculator.ComputeSegmentMidpoint(_start, _end);

            if (_sagitta == 0)
            {
                return midpoint;
            }

            var flip = -90 * _angle / Math.Abs(_angle);
            return Calculator.ComputePerpendicularPoint(midpoint, _start, midpoint, _sagitta, flip);
        }

        private PointF GetCenterPoint()
        {
            // A flat arc has no finite center, so an infinite point is returned for it.
            if (_sagitta == 0 || _angle == 0)
            {
                return new PointF(float.PositiveInfinity, float.PositiveInfinity);
            }

            if (_chord != 0)
            {
                var midpoint = Calculator.ComputeSegmentMidpoint(_start, _end);

                // The center lies radius minus sagitta from the midpoint, on the side opposite the
                // sagitta point (+90 instead of -90). For example, chord 8, sagitta 2 and radius 5
                // put it 3 away.
                var heightDistance = _radius - _sagitta;
                var flip = 90 * _angle / Math.Abs(_angle);
                return Calculator.ComputePerpendicularPoint(midpoint, _start, midpoint, heightDistance, flip);
            }

            // With a zero chord, cos and sin are rounded to -1, 0 or 1, so the offset from start
            // runs along an axis. For example, a start angle of 90 evaluates 270 degrees and gives
            // (start.X, start.Y + radius).
            var startSagittaX = _start.X - (_radius * (float)Math.Round(Math.Cos(Calculator.ConvertDegreesToRadians(360f - _startAngle))));
            var startSagittaY = _start.Y - (_radius * (float)Math.Round(Math.Sin(Calculator.ConvertDegreesToRadians(360f - _startAngle))));

            return new PointF(startSagittaX, startSagittaY);
        }

        /// <summary>
        /// Returns the points where the arc passes the 0, 90, 180 and 270 degree directions from
        /// the center, always in that order. Reference angles repeat up to 720 so that arcs
        /// wrapping past 360 still match: start 300 with angle 100 keeps 360 and yields (center.X +
        /// radius, center.Y). The bounds are strict, so an axis point exactly at either end is left
        /// out.
        /// </summary>
        public List<PointF> GetTangents()
        {
            var points = new List<PointF>();

            const int tangent1 = 0;
            const int tangent2 = tangent1 + 90;
            const int tangent3 = tangent2 + 90;
            const int tangent4 = tangent3 + 90;

            var refTangents = new List<int>() { tangent1, tangent2, tangent3, tangent4, tangent1 + 360, tangent2 + 360, tangent3 + 360, tangent4 + 360, tangent1 + 2 * 360 };
            var validTangents = refTangents.Where(value => value > _startAngle && value < _startAngle + _angle).ToList();

            var x = default(float);
            var y = default(float);

            x = _radius;
            if (validTangents.Exists(t => t == 0 || t == 360 || t == 720))
            {
                points.Add(new PointF(_center.X + x, _center.Y));
            }

            y = _radius;
            if (validTangents.Exists(t => t == 90 || t == 450))
            {
                points.Add(new PointF(_center.X, _center.Y + y));
            }

            x = _radius;
            if (validTangents.Exists(t => t == 180 || t == 540))
            {
                points.Add(new PointF(_center.X - x, _center.Y));
            }

            y = _radius;
            if (validTangents.Exists(t => t == 270 || t == 630))
            {
                points.Add(new PointF(_center.X, _center.Y - y));
            }

            return points;
        }

        /// <summary>
        /// Order matters here: the chord feeds the radius, the chord and radius feed
        /// GetCenterPoint, and the center feeds both angles.
        /// </summary>
        private void MoveEnd()
        {
            _chord = Calculator.ComputeDistance(_start, _end);
            _radius = ComputeRadiusWithChordAndSagitta(_chord, _sagitta);
            var midpoint = Calculator.ComputeSegmentMidpoint(_start, _end);

            _center = GetCenterPoint();

            if (_chord == 0)
            {
                // Coinciding end points are treated as a full circle, with the start angle stored
                // as 360 minus the measured one.
                _angle = 360;
                _startAngle = 360 - Calculator.ComputeAngle(new PointF(_center.X + 100F, _center.Y), _center, _start);
            }
            else
            {
                _angle = Calculator.ComputeAngle(_start, _center, _end);
                _startAngle = Calculator.ComputeAngle(new PointF(_center.X + 100F, _center.Y), _center, _start);
            }
        }

        /// <summary>
        /// Moves the center to its mirror position across the chord and swaps start and end. The
        /// radius, angle and sagitta keep their values, and only the start angle is measured again.
        /// </summary>
        public void Flip()
        {
            var midpoint = Calculator.ComputeSegmentMidpoint(_start, _end);
            var centerMidpointDistance = Calculator.ComputeDistance(_center, midpoint);
            // When the center equals the midpoint, its mirror is the same point, and
            // ComputeMovingPointAlongLine would throw on equal points.
            if (midpoint != _center)
            {
                // A negative distance steps away from the center, so the result is 2 × midpoint −
                // center.
                _center = Calculator.ComputeMovingPointAlongLine(midpoint, _center, centerMidpointDistance * -1);
            }

            var temp = _start;
            _start = _end;
            _end = temp;

            _startAngle = Calculator.ComputeAngle(new PointF(_center.X + 100F, _center.Y), _center, _start);
        }

        public static float Length(float radius, float angle)
        {
            // For example, radius 10 and angle 90 give about 15.71.
            return 2 * (float)Math.PI * radius * angle / 360f;
        }

        //Do not confuse the circular segment here, with the regular circle segment which is the line connecting two points located on the circumference
        //This is the equivalent to the sector of a circle, but with the triangle part removed
        public static float CircularSegmentArea(float radius, float angle)
        {
            // A straight arc has an infinite radius, for which the formula has no finite area, so
            // 0 is returned.
            if (radius == 0 || float.IsInfinity(radius) || angle == 0)
            {
                return 0;
            }

            // Computes r²/2 × (θ − sin θ) with θ in radians, which is the sector minus its
            // triangle.
            return radius * radius / 2 * (float)(Calculator.ConvertDegreesToRadians(angle) - Math.Sin(Calculator.ConvertDegreesToRadians(angle)));
        }

        public static float SectorPerimeter(float radius, float angle)
        {
            return Length(radius, angle) + 2f * radius;
        }

        public static float SectorArea(float radius, float angle)
        {
            return (float)Math.PI * (radius * radius) * (angle / 360f);
        }

        private void MathTest()
        {
        }


        public static float ComputeRadiusWithChordAndSagitta(float chord, float sagitta)
        {
            // Computes ((c/2)² + s²) / (2s). Chord 8 and sagitta 2 give (16 + 4) / 4 = 5, and a
            // zero sagitta with a nonzero chord gives infinity.
            return (float)((Math.Pow(chord / 2f, 2) + Math.Pow(sagitta, 2)) / (2 * sagitta));
        }

        public static float ComputeRadiusWithSagittaAndAngle(float sagitta, float angle)
        {
            // Inverts s = r(1 − cos(θ/2)); an angle of 0 divides by zero.
            return (float)(sagitta / (1 - Math.Cos(Calculator.ConvertDegreesToRadians(angle) / 2)));
        }

        public static float ComputeChordWithRadiusAndAngle(float radius, float angle)
        {
            // Computes 2r·sin(θ/2); radius 5 and angle 106.26 give about 8.
            return (float)(2 * radius * Math.Sin(Calculator.ConvertDegreesToRadians(angle) / 2));
        }

        public static float ComputeChordWithSagittaAndAngle(float sagitta, float angle)
        {
            return (float)(2 * sagitta * Math.Sin(Calculator.ConvertDegreesToRadians(angle) / 2) / (1 - Math.Cos(Calculator.ConvertDegreesToRadians(angle) / 2)));
        }

        public static float ComputeSagittaWithRadiusAndAngle(float radius, float angle)
        {
            // Radius 5 and angle 106.26 give 5 × (1 − 0.6) = 2, matching the chord example.
            return (float)(radius * (1 - Math.Cos(Calculator.ConvertDegreesToRadians(angle) / 2)));
        }

        public static float ComputeAngleWithRadiusAndSagitta(float radius, float sagitta)
        {
            // Inverts the sagitta formula: 1 − 2/5 = 0.6, acos gives 53.13, and doubling gives
            // 106.26 degrees.
            return (float)Calculator.ConvertRadiansToDegrees(2 * Math.Acos(1 - sagitta / radius));
        }

        //This is not radians but the devX arc ellipse angle
        public static float ComputeAngleWithChordAndSagitta(float chord, float sagitta)
        {
            //Must match the ellipseAngle of devX
            var a = chord / 2;
            // Here c is the distance from a chord end to the sagitta point, and 360 − 4·asin(a/c)
            // equals the central angle in degrees. Chord 8 and sagitta 2 give c ≈ 4.472, asin ≈
            // 63.43 and a result of ≈ 106.26, matching the radius-based formulas.
            var c2 = Math.Pow(sagitta, 2);
            var a2 = Math.Pow(a, 2);
            var c = Math.Sqrt(c2 + a2);
            return (float)Calculator.ConvertRadiansToDegrees((2 * Math.PI) - 4 * Math.Asin(a / c));
        }
    }
}
