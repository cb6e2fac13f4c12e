/*
 * Checks the plane geometry used by room drawing: Calculator's segment intersection, angle and
 * point-along-a-line helpers, Arc built from a chord and a sagitta, and where a Vertex places its
 * shape. The assembly attribute turns off parallel runs for every test in this assembly, so tests
 * that share globals and UI controls run one at a time.
 */
using System;
using System.Drawing;
using ModLocaux;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModLocaux.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Segments that touch or overlap count as meeting. Collinear segments one unit apart do
        /// not.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 10, 10, 0, 10, 10, 0, true)]    // crossing diagonals
        [InlineData(0, 0, 10, 0, 0, 5, 10, 5, false)]     // parallel
        [InlineData(0, 0, 10, 0, 5, 0, 20, 0, true)]      // collinear and overlapping
        [InlineData(0, 0, 10, 0, 11, 0, 20, 0, false)]    // collinear and apart
        [InlineData(0, 0, 10, 0, 10, 0, 10, 10, true)]    // touching at an end
        public void CheckIntersection_TellsWhetherSegmentsMeet(float ax, float ay, float bx, float by, float cx, float cy, float dx, float dy, bool expected)
        {
            Assert.Equal(expected, Calculator.CheckIntersection(new PointF(ax, ay), new PointF(bx, by), new PointF(cx, cy), new PointF(dx, dy)));
        }

        [Fact]
        public void ComputeIntersectionPoint_OfTheDiagonals_IsTheCentre()
        {
            // PointF is compared exactly, so the computed centre must be exactly (5, 5).
            Assert.Equal(new PointF(5, 5), Calculator.ComputeIntersectionPoint(new PointF(0, 0), new PointF(10, 10), new PointF(0, 10), new PointF(10, 0)));
        }

        /// <summary>
        /// The angle goes from side (100, 0) around the origin to the third point, in degrees from
        /// 0 to 360. So (0, -100) gives 270 rather than -90. The comparison uses 3 decimals.
        /// </summary>
        [Theory]
        [InlineData(0, 100, 90)]
        [InlineData(0, -100, 270)]
        [InlineData(-100, 0, 180)]
        public void ComputeAngle_TurnsTheSideIntoAFullTurn(float cx, float cy, float expected)
        {
            Assert.Equal(expected, Calculator.ComputeAngle(new PointF(100, 0), new PointF(0, 0), new PointF(cx, cy)), 3);
        }

        [Fact]
        public void ComputeMovingPointAlongLine_GoesByDistance_AndRefusesEqualPoints()
        {
            // The point moves 25 units from the first point toward the second, past the second
            // point, which lies only 10 away. Two equal points give no direction, so they throw.
            Assert.Equal(new PointF(25, 0), Calculator.ComputeMovingPointAlongLine(new PointF(0, 0), new PointF(10, 0), 25));
            Assert.Throws<ArgumentException>(() => Calculator.ComputeMovingPointAlongLine(new PointF(3, 3), new PointF(3, 3), 1));
        }

        [Fact]
        public void Arc_FromChordAndSagitta_IsAHalfCircleAboveTheChord()
        {
            // With a chord of 100 and a sagitta of 50, the radius is (100²/4 + 50²) / (2 × 50) =
            // 50, which is a half circle. Its length is π × 50 ≈ 157.08, and its segment area is
            // 50²/2 × π ≈ 3926.99.
            var arc = new Arc { Start = new PointF(0, 0), End = new PointF(100, 0) };
            arc.Sagitta = 50;

            Assert.Equal(50, arc.Radius, 3);
            Assert.Equal(180, arc.Angle, 3);
            Assert.Equal(new PointF(50, 0), arc.Center);
            Assert.Equal(180, arc.StartAngle, 3);
            // Y grows downward in this point, so the sagitta point (50, -50) lies above the chord.
            Assert.Equal(new PointF(50, -50), arc.GetSagittaPoint());
            Assert.Equal(157.08, Arc.Length(arc.Radius, arc.Angle), 2);
            Assert.Equal(3926.99, Arc.CircularSegmentArea(arc.Radius, arc.Angle), 2);
        }

        [Fact]
        public void Arc_Flip_MirrorsTheCentreAndSwapsTheEnds()
        {
            var arc = new Arc { Start = new PointF(0, 0), End = new PointF(100, 0) };
            // With a sagitta of 25, the radius is (2500 + 625) / 50 = 62.5. The centre then lies
            // 62.5 − 25 = 37.5 on the opposite side of the chord from the arc.
            arc.Sagitta = 25;
            Assert.Equal(62.5, arc.Radius, 3);
            Assert.Equal(37.5, arc.Center.Y, 3);

            // Flip swaps the ends and mirrors the centre across the chord, so Y goes from 37.5 to
            // -37.5.
            arc.Flip();

            Assert.Equal(new PointF(100, 0), arc.Start);
            Assert.Equal(new PointF(0, 0), arc.End);
            Assert.Equal(50, arc.Center.X, 3);
            Assert.Equal(-37.5, arc.Center.Y, 3);
        }

        [Fact]
        public void CircularSegmentArea_IsZeroForAStraightSegment()
        {
            // An infinite radius and a zero angle both describe a straight segment, so the area is
            // zero.
            Assert.Equal(0, Arc.CircularSegmentArea(float.PositiveInfinity, 10));
            Assert.Equal(0, Arc.CircularSegmentArea(10, 0));
        }

        [Fact]
        public void Vertex_ShapeIsCentredOnTheVertex()
        {
            // The shape's size is 8, so its position is the centre minus 4 on each axis: 100 − 4 =
            // 96 and −50 − 4 = −54, then 10 − 4 = 6 and 20 − 4 = 16.
            var vertex = new Vertex(100, -50, null, 8);
            Assert.Equal(96, vertex.vctheVertexShape.Position.X);
            Assert.Equal(-54, vertex.vctheVertexShape.Position.Y);

            vertex.SetCenter(10, 20, 8);

            Assert.Equal(new Point(10, 20), vertex.GetCenter());
            Assert.Equal(6, vertex.vctheVertexShape.Position.X);
            Assert.Equal(16, vertex.vctheVertexShape.Position.Y);
        }
    }
}
