/*
 * Stores a 2D vector in polar form, radius then angle in radians, in a two-element array, and
 * converts it to Cartesian form as a PosVector.
 */
using System;

namespace AlbeNia.Utility.Geometry
{
    public class PolarVector
    {
        /// <summary>
        /// x[0] is the radius and x[1] the angle, and the properties read and write it directly.
        /// </summary>
        internal double[] x;

        #region Constructor
        public PolarVector(double radius, double theta)
        {
            x = new double[Constraints.Dim2D];
            x[0] = radius;
            x[1] = theta;
        }
        #endregion

        #region Properties
        public double Radius {
            get { return x[0]; }
            set { x[0] = value; }
            }
        public double Theta {
            get { return x[1]; }
            set{x[1] = value;}
        }

    
        #endregion
        #region Methods
        /// <summary>
        /// Gives (r cos theta, r sin theta), so radius 2 with theta pi/2 gives about (0, 2).
        /// </summary>
        public PosVector ToPosVector()
        {
            return new PosVector(x[0] * Math.Cos(x[1]), x[0] * Math.Sin(x[1]));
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
