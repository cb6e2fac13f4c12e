/*
 * Provides the plane geometry that Arc relies on: segment intersection tests, distances, directed
 * angles, rotations, midpoints, projections and perpendicular offsets. Angles are passed in
 * degrees, measured from +X toward +Y, and are converted to radians only for Math calls. Most
 * helpers compute in double and cast back to float, and the perpendicular helpers round their
 * results to whole-number coordinates.
 */
using System;
using System.Drawing;
using System.Numerics;

namespace ModLocaux
{
    public static class Calculator
    {
        /// <summary>
        ///
        /// Returns true if line segments 'p1q1' and 'p2q2' intersect
        /// </summary>
        /// <param name="A">p1</param>
        /// <param name="B">q1</param>
        /// <param name="C">p2</param>
        /// <param name="D">q2</param>
        public static bool CheckIntersection(PointF A, PointF B, PointF C, PointF D)
        {
            // Find the four orientations needed for general and
            // special cases
            int o1 = FindOrientation(A, B, C);
            int o2 = FindOrientation(A, B, D);
            int o3 = FindOrientation(C, D, A);
            int o4 = FindOrientation(C, D, B);

            // General case
            if (o1 != o2 && o3 != o4)
            {
                // The end points of each segment lie on opposite sides of the other segment, so
                // the segments cross.
                return true;
            }

            // Special Cases
            // p1, q1 and p2 are collinear and p2 lies on segment p1q1
            if (o1 == 0 && onSegment(A, C, B))
            {
                return true;
            }

            // p1, q1 and q2 are collinear and q2 lies on segment p1q1
            if (o2 == 0 && onSegment(A, D, B))
            {
                return true;
            }

            // p2, q2 and p1 are collinear and p1 lies on segment p2q2
            if (o3 == 0 && onSegment(C, A, D))
            {
                return true;
            }

            // p2, q2 and q1 are collinear and q1 lies on segment p2q2
            if (o4 == 0 && onSegment(C, B, D))
            {
                return true;
            }

            return false; // Doesn't fall in any of the above cases
        }

        // To find orientation of ordered triplet (p, q, r).
        // The function returns following values
        // 0 --> p, q and r are collinear
        // 1 --> Clockwise
        // 2 --> Counterclockwise
        private static int FindOrientation(PointF p, PointF q, PointF r)
        {
            // Uses the sign of the cross product of (q − p) and (r − q). Because the comparison
            // with zero is exact, only exactly collinear points give 0. For p (0,0), q (1,0) and r
            // (1,1), the value is 0·0 − 1·1 = −1, which gives 2.
            float val = (((q.Y - p.Y) * (r.X - q.X)) - ((q.X - p.X) * (r.Y - q.Y)));
            return
            (
               // Collinear
               val == 0 ? 0
               // Clock wise
               : val > 0 ? 1
               // Counterclock wise
               : 2
            );
        }

        // Given three collinear points p, q, r, the function checks if point q lies on line segment 'pr'
        private static bool onSegment(PointF p, PointF q, PointF r)
        {
            // Only a bounding-box test, which is enough because callers pass points already found
            // collinear.
            return
            (
                q.X <= Math.Max(p.X, r.X)
                && q.X >= Math.Min(p.X, r.X)
                && q.Y <= Math.Max(p.Y, r.Y)
                && q.Y >= Math.Min(p.Y, r.Y)
            ) ? true : false;
        }

        /// <summary>
        /// Intersects the infinite lines through AB and CD and returns A + uA·(B − A). For A (0,0),
        /// B (2,2), C (0,2) and D (2,0), the denominator is −8, uA is 0.5 and the point is (1,1).
        /// Parallel lines give a zero denominator, and float division then yields infinite or NaN
        /// coordinates without throwing.
        /// </summary>
        public static PointF ComputeIntersectionPoint(PointF A, PointF B, PointF C, PointF D)
        {
            float denominator = (((B.X - A.X) * (D.Y - C.Y)) - ((B.Y - A.Y) * (D.X - C.X)));
            float uA = (((A.Y - C.Y) * (D.X - C.X)) - ((A.X - C.X) * (D.Y - C.Y))) / denominator;
            return new PointF(A.X + (uA * (B.X - A.X)), A.Y + (uA * (B.Y - A.Y)));
        }

        public static float ComputeDistance(PointF startPoint, PointF endPoint)
        {
            var x2 = Math.Pow(endPoint.X - startPoint.X, 2);
            var y2 = Math.Pow(endPoint.Y - startPoint.Y, 2);
            return (float)Math.Sqrt(x2 + y2);
        }

        /// <summary>
        /// Returns the angle at B turning from ray BA to ray BC, from 0 to 360 degrees,
        /// counterclockwise with +Y up.
        /// </summary>
        public static float ComputeAngle(PointF A, PointF B, PointF C)
        {
            // Calculate sides lengths
            double aSide = ComputeDistance(A, B);
            double bSide = ComputeDistance(B, C);
            double cSide = ComputeDistance(A, C);
            double aSideSquared = aSide * aSide;
            double bSideSquared = bSide * bSide;
            double cSideSquared = cSide * cSide;

            // Applies the law of cosines. Rounding can push the ratio slightly past ±1, where
            // Math.Acos returns NaN, so the value is clamped. If A or C equals B, the ratio is
            // 0/0, and the clamp does not change a NaN.
            double beforeAcos = (aSideSquared + bSideSquared - cSideSquared) / (2 * aSide * bSide);
            if (beforeAcos < -1.0)
            {
                beforeAcos = -1.0;
            }

            if (beforeAcos > 1.0)
            {
                beforeAcos = 1.0;
            }

            double angle = Calculator.ConvertRadiansToDegrees(Math.Acos(beforeAcos));

            var aoX = B.X - A.X;
            var aoY = B.Y - A.Y;
            var aXY = C.X - A.X;
            var aYY = C.Y - A.Y;

            // The cross product of (B − A) and (C − A) picks the side, and a positive value
            // selects the reflex angle. For A (100,0) and B (0,0), C (0,10) gives −1000 and 90,
            // while C (0,−10) gives 1000 and 270.
            var aa = aoX * aYY - aoY * aXY;

            if (aa > 0.0f)
            {
                angle = 360.0 - angle;
            }

            return (float)angle;
        }

        public static double ConvertDegreesToRadians(double angleDegrees)
        {
            return angleDegrees * Math.PI / 180.0;
        }

        public static double ConvertRadiansToDegrees(double angleRadians)
        {
            return angleRadians * 180.0 / Math.PI;
        }

        public static PointF ComputePointFromAngle(PointF center, float rayon, float angle)
        {
            // 0 degrees points along +X and 90 along +Y, at distance rayon from the center.
            var x = (float)(center.X + (rayon * Math.Cos(Calculator.ConvertDegreesToRadians(angle))));
            var y = (float)(center.Y + (rayon * Math.Sin(Calculator.ConvertDegreesToRadians(angle))));

            return new PointF(x, y);
        }

        public static Vector2 VectorRotate(Vector2 v, double degrees)
        {
            return VectorRotateRadians(v, Calculator.ConvertDegreesToRadians(degrees));
        }

        public static Vector2 VectorRotateRadians(Vector2 v, double radians)
        {
            double cosA = Math.Cos(radians);
            double sinA = Math.Sin(radians);
            // Applies the standard rotation matrix; (1,0) rotated by 90 degrees gives about (0,1).
            return new Vector2(
                (float)((v.X * cosA) - (v.Y * sinA)), (float)((v.X * sinA) + (v.Y * cosA)));
        }

        public static PointF ComputeSegmentMidpoint(PointF p1, PointF p2)
        {
            // Calculate the midpoint
            var midpointX = (p1.X + p2.X) / 2;
            var midpointY = (p1.Y + p2.Y) / 2;
            return new PointF(midpointX, midpointY);
        }

        public static PointF ComputeMovingPointAlongLine(PointF A, PointF B, float distance)
        {
            // Equal points leave no direction, and the distance used as a divisor would be zero.
            if (A == B)
            {
                throw new ArgumentException("Points must be different");
            }

            var iD = ComputeDistance(A, B);
            var i = distance;

            // An infinite distance returns early, because infinity times a zero coordinate
            // difference would give NaN.
            if (float.IsPositiveInfinity(i))
            {
                return new PointF(float.PositiveInfinity, float.PositiveInfinity);
            }

            if (float.IsNegativeInfinity(i))
            {
                return new PointF(float.NegativeInfinity, float.NegativeInfinity);
            }

            // Interpolates with t = distance / |AB|. For A (0,0) and B (10,0), distance 5 gives
            // (5,0), −5 gives (−5,0) and 20 gives (20,0).
            var resX = (1 - (i / iD)) * A.X + (i / iD) * B.X;
            var resY = (1 - (i / iD)) * A.Y + (i / iD) * B.Y;

            return new PointF(resX, resY);
        }

        public static PointF ComputePointProjection(PointF A, PointF B, PointF C)
        {
            var ABLength = ComputeDistance(A, B);
            // Projects C onto line AB with t = (AC·AB) / |AB|²; values of t from 0 to 1 fall on
            // the segment. Equal A and B divide by zero.
            var projectionFactor = (((C.X - A.X) * (B.X - A.X)) + ((C.Y - A.Y) * (B.Y - A.Y))) / (ABLength * ABLength);

            return new PointF(A.X + (projectionFactor * (B.X - A.X)), A.Y + (projectionFactor * (B.Y - A.Y)));
        }

        /// <summary>
        /// Returns the two points at distance d from P, perpendicular to AB, with rounded
        /// coordinates. Equal A and B return the pair (A, B).
        /// </summary>
        public static Tuple<PointF, PointF> ComputePerpendicularPoints(PointF A, PointF B, PointF P, float d)
        {
            if (A == B)
            {
                return new Tuple<PointF, PointF>(A, B);
            }

            var AB = new Vector2(A.X - B.X, A.Y - B.Y);

            PointF PL;
            PointF PR;

            // When AB points into the first or third quadrant (&& binds tighter than ||), PL uses
            // the +90 rotation; otherwise the two rotations swap. -0 compares equal to 0.
            if (AB.X >= 0 && AB.Y >= -0 || AB.X < 0 && AB.Y < 0)
            {
                var vL = VectorRotate(AB, 90);
                vL = Vector2.Normalize(vL);
                // Math.Round rounds halves to even, so 2.5 becomes 2.
                PL = new PointF((float)Math.Round(P.X + (vL.X * d)), (float)Math.Round(P.Y + (vL.Y * d)));

                var vR = VectorRotate(AB, -90);
                vR = Vector2.Normalize(vR);
                PR = new PointF((float)Math.Round(P.X + (vR.X * d)), (float)Math.Round(P.Y + (vR.Y * d)));
            }
            else
            {
                var vR = VectorRotate(AB, -90);
                vR = Vector2.Normalize(vR);
                PL = new PointF((float)Math.Round(P.X + (vR.X * d)), (float)Math.Round(P.Y + (vR.Y * d)));

                var vL = VectorRotate(AB, 90);
                vL = Vector2.Normalize(vL);
                PR = new PointF((float)Math.Round(P.X + (vL.X * d)), (float)Math.Round(P.Y + (vL.Y * d)));
            }

            return new Tuple<PointF, PointF>(PL, PR);
        }

        /// <summary>
        /// Offsets P by d along A − B, rotated by angle degrees and normalized; ±90 gives the two
        /// perpendiculars. Coordinates are rounded to whole numbers, and equal A and B return A.
        /// </summary>
        public static PointF ComputePerpendicularPoint(PointF A, PointF B, PointF P, float d, float angle)
        {
            if (A == B)
            {
                return A;
            }

            var ABVector = new Vector2(A.X - B.X, A.Y - B.Y);
            var rotatedVector = VectorRotate(ABVector, angle);
            Vector2 normalizedVector = Vector2.Normalize(rotatedVector);

            var Point = new PointF((float)Math.Round(P.X + (normalizedVector.X * d)), (float)Math.Round(P.Y + (normalizedVector.Y * d)));

            return Point;
        }
    }
}
