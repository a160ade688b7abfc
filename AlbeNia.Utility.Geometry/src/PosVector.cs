using System;
using System.Drawing;

namespace AlbeNia.Utility.Geometry
{
    /// <summary>
    /// A mutable 2D vector whose components live in x; the operators always allocate a new result.
    /// </summary>
    public class PosVector
    {
        /// <summary>
        /// Below this absolute X, ToPolar treats the vector as vertical and gives theta plus or
        /// minus pi/2.
        /// </summary>
        public const double tol = 0.001;
        internal double[] x;

        #region Constructor
        public PosVector() { x = new double[Constraints.Dim2D]; }
        public PosVector(double x, double y)
        {
            this.x = new double[Constraints.Dim2D];
            this.x[0] = x;
            this.x[1] = y;
        }
        #endregion

        #region Properties
        public double X {
            get { return x[0]; }
            set { x[0] = value; }
        }
        public double Y {
            get { return x[1]; }
            set { x[1] = value; }
        }
        #endregion
        #region Operators
        public static PosVector operator +(PosVector lhs, PosVector rhs)
        {
            PosVector result = new PosVector(0, 0);
            for (int r = 0; r <= 1; r++) result.x[r] = lhs.x[r] + rhs.x[r];
            return result;
        }
        public static PosVector operator -(PosVector lhs, PosVector rhs)
        {
            PosVector result = new PosVector(0, 0);
            for (int r = 0; r <= 1; r++) result.x[r] = lhs.x[r] - rhs.x[r];
            return result;
        }
        public static PosVector operator *(double alpha, PosVector pv)
        {
            PosVector result = new PosVector(0, 0);
            for (int r = 0; r <= 1; r++) result.x[r] = alpha * pv.x[r];
            return result;
        }
        /// <summary>
        /// Vector times vector gives the dot product, not a vector.
        /// </summary>
        public static double operator *(PosVector lhs, PosVector rhs)
        {
            double result = 0;
            for (int r = 0; r <= 1; r++) result += lhs.x[r] * rhs.x[r];
            return result;

        }
        
        /// <summary>
        /// The angle in radians, in [0, pi], unsigned. A zero-length operand gives NaN.
        /// </summary>
        public static double GetAngle(PosVector lhs, PosVector rhs)
        {
            return Math.Acos(Math.Min(1, Math.Max(-1, (lhs*rhs)/(lhs.Modulus()*rhs.Modulus()))));
        }

        public static PosVector operator -(PosVector v)
        {
            return new PosVector(-v.X, -v.Y);
        }
            
        #endregion
	    #region Methods
        /// <summary>
        /// Returns the unit perpendicular.
        ///returns
        ///[ -x[1]/v  
        ///x[0]/v] where
        ///v = sqrt ( x[0]^2  + x[1]^2 )
        ///i.e. a unit vector normal to the PosVector
        /// </summary>
        public PosVector GetNormal()
        {
            // A quarter turn counter-clockwise maps (x, y) to (-y, x).
            return (new Rotation(Math.PI/2, false) * this).GetUnitVector();
        }
        public PosVector GetUnitVector()
        {
            // A zero vector yields NaN components, because 1/0 becomes infinity and infinity times
            // 0 is NaN.
            return (1d / Modulus()) * this;
        }
        public double Modulus()
        {
            double sqrMod = x[0] * x[0] + x[1] * x[1];
            return Math.Sqrt(sqrMod);
        }
	
	    public PosVector GetVerticalReflection()
	    {
		    return new PosVector(x[0],-x[1]);
	    }
	
        public Point ToPoint()
        {
            // Rounds to the nearest integer pixel; Math.Round uses banker's rounding, so 2.5
            // becomes 2.
            return new Point((int)Math.Round(x[0]), (int)Math.Round(x[1]));
        }
        /// <summary>
        /// Theta is in (-pi, pi], from Atan2, so ToPosVector gives back the same vector, except that
        /// an X below tol comes back as about 0. The origin gets theta 0 from Math.Sign.
        /// </summary>
        public PolarVector ToPolar()
        {
            double theta =0;
            if (Math.Abs(x[0]) < tol)
                theta = Math.Sign(x[1])*Math.PI/2;
            else
                theta = Math.Atan2(x[1], x[0]);
            return new PolarVector(Math.Sqrt(x[0]*x[0] + x[1]*x[1]),theta);
        }

        public override string ToString()
        {
            string s = "[ + ";
            for (int d = 0; d <= 1; d++)
                s += x[d] + ",  ";
            s += "  ]";
            return s;
        }
        #endregion
    }
}
