/*
 * Static conversions between degrees and radians; for example, 90 degrees becomes 90/180·π, about
 * 1.5708.
 */
using System;

namespace AlbeNia.Utility.Conversion
{
    public class Angle
    {
        public static double Degrees2Radians(double theta)
        {
            return (theta / 180.0) * Math.PI;
        }

        public static double Radians2Degrees(double theta)
        {
            return (theta * 180.0) / Math.PI;
        }
    }
}
