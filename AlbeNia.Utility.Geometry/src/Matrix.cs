/*
 * Provides 2x2 real matrices with addition, subtraction, scaling, products with matrices and
 * vectors, a determinant and an inverse. Rotation is a subclass that fills the entries with a
 * rotation by an angle. Each operator builds a new Matrix and leaves its operands as they were.
 * The field x is protected so that Rotation can fill it. The operators read PosVector's internal
 * array directly.
 */
using System;

namespace AlbeNia.Utility.Geometry
{
    public class Matrix
    {
        /// <summary>
        /// Entries are indexed [row, column], and the code only uses indices 0 and 1.
        /// </summary>
        protected double[,] x;
        /// <summary>
        /// Starts as the zero matrix because new double arrays hold zeros, so the operators can
        /// fill or add into the entries.
        /// </summary>
        public Matrix()
        {
            x = new double[Constraints.Dim2D, Constraints.Dim2D];
        }
        /// <summary>
        /// Each array gives a row. Only elements 0 and 1 are read, so a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Matrix(double[] r1, double[] r2)
        {
            x = new double[Constraints.Dim2D, Constraints.Dim2D];
            for (int c = 0; c <= 1; c++)
            {
                x[0, c] = r1[c];
                x[1, c] = r2[c];
            }
        }
        /// <summary>
        /// Each vector gives a column, so c1 = (1, 3) and c2 = (2, 4) give [[1, 2], [3, 4]].
        /// </summary>
        public Matrix(PosVector c1, PosVector c2)
        {
            x = new double[Constraints.Dim2D, Constraints.Dim2D];
            x[0, 0] = c1.X;
            x[1, 0] = c1.Y;
            x[0, 1] = c2.X;
            x[1, 1] = c2.Y;
        }

        public static Matrix operator +(Matrix lhs, Matrix rhs)
        {
            Matrix result = new Matrix();
            for (int r = 0; r <= 1; r++)
                for (int c = 0; c <= 1; c++)
                    result.x[r, c] = lhs.x[r, c] + rhs.x[r, c];
            return result;
        }

        public static Matrix operator -(Matrix lhs, Matrix rhs)
        {
            Matrix result = new Matrix();
            for (int r = 0; r <= 1; r++)
                for (int c = 0; c <= 1; c++)
                    result.x[r, c] = lhs.x[r, c] - rhs.x[r, c];
            return result;
        }

        public static Matrix operator *(double alpha, Matrix mtx)
        {
            Matrix result = new Matrix();
            for (int r = 0; r <= 1; r++)
                for (int c = 0; c <= 1; c++)
                    result.x[r, c] = alpha * mtx.x[r, c];
            return result;
        }
        /// <summary>
        /// Row r of the result is the dot product of matrix row r with pv. The result starts at (0,
        /// 0) so that the sums can accumulate.
        /// </summary>
        public static PosVector operator *(Matrix mtx, PosVector pv)
        {
            PosVector result = new PosVector(0, 0);
            for (int r = 0; r <= 1; r++)
                for (int c = 0; c <= 1; c++)
                    result.x[r] += mtx.x[r, c] * pv.x[c];
            return result;
        }
        public static Matrix operator *(Matrix lhs, Matrix rhs)
        {
            Matrix result = new Matrix();
            for (int r1 = 0; r1 <= 1; r1++)
                for (int c2 = 0; c2 <= 1; c2++)
                {
                    result.x[r1, c2] = 0;
                    for (int c1 = 0; c1 <= 1; c1++)
                        result.x[r1, c2] += lhs.x[r1, c1] * rhs.x[c1, c2];
                }
            return result;
        }
        /// <summary>
        /// Computes ad - bc; for [[1, 2], [3, 4]] this is 4 - 6 = -2.
        /// </summary>
        public double Determinant()
        {
            return x[0, 0] * x[1, 1] - x[1, 0] * x[0, 1];
        }
        /// <summary>
        /// Swaps the diagonal, negates the off-diagonal entries, then scales by 1/determinant. For
        /// [[1, 2], [3, 4]] this gives -0.5 * [[4, -2], [-3, 1]] = [[-2, 1], [1.5, -0.5]]. A zero
        /// determinant does not throw, since double division gives infinite or NaN entries.
        /// </summary>
        public Matrix Inverse()
        {
            Matrix result = new Matrix();
            result.x[0, 0] = x[1, 1];
            result.x[1, 1] = x[0, 0];
            result.x[0, 1] = -x[0, 1];
            result.x[1, 0] = -x[1, 0];
            return (1 / Determinant()) * result;
        }
        /// <summary>
        /// Writes one bracketed line per row, with each entry followed by a comma.
        /// </summary>
        public override string ToString()
        {
            string result = "";
            for (int r = 0; r <= 1; r++)
            {
                result += "[ ";
                for (int c = 0; c <= 1; c++)
                {
                    result += x[r, c] + ",  ";
                }
                result += "]\n";

            }
            return result;
        }
    }
    /// <summary>
    /// The fields theta and clockwise are read only while the constructor fills x.
    /// </summary>
    public class Rotation : Matrix
    {
        double theta;
        bool clockwise;
        public Rotation(double theta, bool clockwise)
        {
            this.theta = theta;
            this.clockwise = clockwise;
            this.x = new double[Constraints.Dim2D, Constraints.Dim2D];
            if (this.clockwise) buildClockwise();
            else buildAntiClockwise();
        }
        /// <summary>
        /// Builds [[cos, -sin], [sin, cos]]; with theta = pi/2 it maps (1, 0) to about (0, 1).
        /// </summary>
        private void buildAntiClockwise()
        {
            x[0, 0] = Math.Cos(theta);
            x[1, 1] = x[0, 0];
            x[0, 1] = -Math.Sin(theta);
            x[1, 0] = -x[0, 1];
        }
        /// <summary>
        /// Builds [[cos, sin], [-sin, cos]], the transpose of the anticlockwise matrix; with theta
        /// = pi/2 it maps (1, 0) to about (0, -1).
        /// </summary>
        private void buildClockwise()
        {
            x[0, 0] = Math.Cos(theta);
            x[1, 1] = x[0, 0];
            x[0, 1] = Math.Sin(theta);
            x[1, 0] = -x[0, 1];
        }
    }
}
