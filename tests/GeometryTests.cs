/*
 * Tests the 2D geometry types: vector arithmetic and angles, polar conversion, 2×2 matrices,
 * rotations, and where rays and bounded rays cross. Two helpers compare vectors to 9 decimal
 * places, and matrices by multiplying them with the unit vectors. Many expected values are worked
 * out by hand in the comments below.
 */
using System;
using System.Drawing;
using AlbeNia.Utility.Geometry;
using Xunit;

namespace AlbeNia.Utility.Tests
{
    public class GeometryTests
    {
        static void AssertVector(double x, double y, PosVector v)
        {
            Assert.Equal(x, v.X, 9);
            Assert.Equal(y, v.Y, 9);
        }

        // Reads the matrix [[a, b], [c, d]] back through its columns.
        static void AssertMatrix(double a, double b, double c, double d, Matrix m)
        {
            AssertVector(a, c, m * new PosVector(1, 0));
            AssertVector(b, d, m * new PosVector(0, 1));
        }

        [Fact]
        public void PosVectorArithmetic()
        {
            PosVector a = new PosVector(3, 4);
            PosVector b = new PosVector(1, -2);
            AssertVector(4, 2, a + b);
            AssertVector(2, 6, a - b);
            AssertVector(6, 8, 2 * a);
            // Multiplying two vectors gives the dot product, 3 × 1 + 4 × (-2) = -5.
            Assert.Equal(-5, a * b);
            AssertVector(-3, -4, -a);
            Assert.Equal(5, a.Modulus());
            AssertVector(0.6, 0.8, a.GetUnitVector());
            // The normal turns the vector a quarter turn anticlockwise, (x, y) to (-y, x).
            AssertVector(-0.8, 0.6, a.GetNormal());
            AssertVector(3, -4, a.GetVerticalReflection());
            // ToPoint rounds each coordinate, and the test expects 2.5 to go to 2 and 3.6 to go to
            // 4.
            Assert.Equal(new Point(2, 4), new PosVector(2.5, 3.6).ToPoint());
        }

        [Fact]
        public void PosVectorGetAngle()
        {
            // Equal vectors must give exactly 0, because no precision is passed here.
            Assert.Equal(0, PosVector.GetAngle(new PosVector(-5, -1), new PosVector(-5, -1)));
            Assert.Equal(Math.PI, PosVector.GetAngle(new PosVector(1, 1), new PosVector(-2, -2)), 6);
            Assert.Equal(Math.PI / 2, PosVector.GetAngle(new PosVector(1, 0), new PosVector(0, 3)), 12);
            // A zero-length vector gives NaN rather than an angle.
            Assert.True(double.IsNaN(PosVector.GetAngle(new PosVector(0, 0), new PosVector(1, 0))));
        }

        [Fact]
        public void PosVectorToPolarAndBack()
        {
            PolarVector polar = new PosVector(-3, 4).ToPolar();
            Assert.Equal(5, polar.Radius, 12);
            Assert.Equal(Math.Atan2(4, -3), polar.Theta, 12);
            AssertVector(-3, 4, polar.ToPosVector());
            // Atan2 would put this vector just short of π/2, so an exact match means ToPolar snaps
            // nearly vertical vectors to ±π/2.
            Assert.Equal(Math.PI / 2, new PosVector(0.0005, 2).ToPolar().Theta);
            Assert.Equal(-Math.PI / 2, new PosVector(-0.0005, -2).ToPolar().Theta);
        }

        [Fact]
        public void MatrixArithmetic()
        {
            // Arrays give rows, so this is [[1, 2], [3, 4]]; (1, 1) then maps to (1 + 2, 3 + 4) =
            // (3, 7).
            Matrix m = new Matrix(new double[] { 1, 2 }, new double[] { 3, 4 });
            // Vectors give columns, so this is [[5, 6], [7, 8]].
            Matrix n = new Matrix(new PosVector(5, 7), new PosVector(6, 8));
            AssertMatrix(5, 6, 7, 8, n);
            AssertVector(3, 7, m * new PosVector(1, 1));
            AssertMatrix(6, 8, 10, 12, m + n);
            AssertMatrix(4, 4, 4, 4, n - m);
            AssertMatrix(2, 4, 6, 8, 2 * m);
            // Row times column: 1 × 5 + 2 × 7 = 19, and 3 × 6 + 4 × 8 = 50.
            AssertMatrix(19, 22, 43, 50, m * n);
            Assert.Equal(-2, m.Determinant());
            // The determinant is 1 × 4 - 2 × 3 = -2, and [[4, -2], [-3, 1]] / -2 = [[-2, 1], [1.5,
            // -0.5]].
            AssertMatrix(-2, 1, 1.5, -0.5, m.Inverse());
        }

        [Fact]
        public void RotationTurnsBothWays()
        {
            // false turns anticlockwise and true turns clockwise.
            AssertVector(0, 1, new Rotation(Math.PI / 2, false) * new PosVector(1, 0));
            AssertVector(0, -1, new Rotation(Math.PI / 2, true) * new PosVector(1, 0));
        }

        [Fact]
        public void RayPositionAndSegmentCrossings()
        {
            BoundedRay segment = new BoundedRay(new PosVector(0, 0), new PosVector(2, 0));
            Ray line = new Ray(new PosVector(1, -1), new PosVector(0, 1));
            // Position(t) is the start plus t times the direction: (1, -1) + 2 × (0, 1) = (1, 1).
            AssertVector(1, 1, line.Position(2));
            Assert.Equal(0.5, segment.IntersectionValue(line), 12);
            AssertVector(1, 0.5, segment.Intersection(line));
            Assert.Equal(0.5, segment.IntersectionValue(new BoundedRay(new PosVector(1, -1), new PosVector(0, 2))), 12);
        }

        [Fact]
        public void RayMissesGiveNoIntersection()
        {
            BoundedRay segment = new BoundedRay(new PosVector(0, 0), new PosVector(2, 0));
            Ray parallel = new Ray(new PosVector(0, 1), new PosVector(1, 0));
            Ray beyondEnd = new Ray(new PosVector(3, -1), new PosVector(0, 1));
            BoundedRay shortOfSegment = new BoundedRay(new PosVector(1, -1), new PosVector(0, 0.5));
            Assert.Equal(Ray.NoIntersection, segment.IntersectionValue(parallel));
            // The line x = 3 would meet the segment at 1.5, past its end at 1.
            Assert.Equal(Ray.NoIntersection, segment.IntersectionValue(beyondEnd));
            AssertVector(Ray.NoIntersection, Ray.NoIntersection, segment.Intersection(beyondEnd));
            // This ray stops at y = -0.5 before it reaches the segment, so the other ray's bounds
            // count as well.
            Assert.Equal(Ray.NoIntersection, segment.IntersectionValue(shortOfSegment));
        }
    }
}
