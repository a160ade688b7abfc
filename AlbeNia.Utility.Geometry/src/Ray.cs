/*
 * Models a line through origin + alpha * offSet, and BoundedRay, the segment where alpha runs from
 * 0 to 1. Intersections set the two parametric forms equal and solve the 2x2 system with
 * Matrix.Inverse. They report -1 when the offsets are parallel or the solution falls outside the
 * allowed range.
 */
namespace AlbeNia.Utility.Geometry
{
    public class Ray
    {
        /// <summary>
        /// Sentinel for a missing intersection; valid parameters lie in [0, 1], so -1 cannot be
        /// taken for one.
        /// </summary>
        public const double NoIntersection = -1;
        internal PosVector origin;
        internal PosVector offSet;
        public Ray(PosVector origin, PosVector offSet)
        {
            this.origin = origin;
            this.offSet = offSet;
        }
        #region Properties
        public PosVector Origin { get { return origin; } }
        public PosVector OffSet{get{return offSet;}}
        #endregion
	    #region Methods
        public PosVector Position(double alpha)
        {
            return origin + alpha * offSet;
        }
        #endregion
    }
    public class BoundedRay : Ray
    {
        public BoundedRay(PosVector origin, PosVector offSet)
            : base(origin, offSet)
        {
            this.origin = origin;
            this.offSet = offSet;
        }
        /// <summary>
        /// Solves s * r.offSet - t * offSet = origin - r.origin, so X = s on r and Y = t on this
        /// segment. Only t must lie in [0, 1], while s may be anything, negative included. With
        /// this from (0, 0) by (2, 0) and r from (1, -1) by (0, 1), the solution is (1, 0.5),
        /// giving 0.5.
        /// </summary>
        public double IntersectionValue(Ray r)
        {
            Matrix mt = new Matrix(r.offSet,-this.offSet);
            if (mt.Determinant()==0)
                return Ray.NoIntersection;
            PosVector d = origin - r.origin;
            PosVector pt = (mt.Inverse() * d);
            if (pt.Y >= 0 && pt.Y <= 1)
                return pt.Y;
            return Ray.NoIntersection;
        }
        public double IntersectionValue(BoundedRay r)
        {
            Matrix mt = new Matrix(r.offSet,-this.offSet);
            if (mt.Determinant()==0)
                return Ray.NoIntersection;
            PosVector d = origin - r.origin;
            PosVector pt = (mt.Inverse() * d);
            // Both parameters must lie in [0, 1], so the point lies on both segments.
            if (pt.Y >= 0 && pt.Y <= 1 && pt.X>=0 && pt.X <=1)
                return pt.Y;
            return Ray.NoIntersection;
        }

        /// <summary>
        /// Returns the parameter pair (s, t), not a coordinate, and Position(pt.Y) gives the point.
        /// A failure gives (-1, -1).
        /// </summary>
        public PosVector Intersection(Ray r)
        {
            Matrix mt = new Matrix(r.offSet,-this.offSet);
            if (mt.Determinant()==0)
                return new PosVector(Ray.NoIntersection,Ray.NoIntersection);
            PosVector d = origin - r.origin;
            PosVector pt = (mt.Inverse() * d);
            if (pt.Y >= 0 && pt.Y <= 1)
                return pt;
            return new PosVector(Ray.NoIntersection,Ray.NoIntersection);
        }


    }
}
