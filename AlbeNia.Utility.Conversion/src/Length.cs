/*
 * Static conversions between millimetres, metres and feet, plus splitting a feet value into whole
 * feet and leftover inches, all driven by the shared constants.
 */
using System;

namespace AlbeNia.Utility.Conversion
{
    public class Length
    {
        public const double MMPerMetre = 1000;
        public const double MetresPerMM = 1.0/MMPerMetre;
        public const double FeetPerMetre = 3.281;
        public const double MetresPerFoot = 1/FeetPerMetre;
        public const double InchesPerFoot = 12;

        public static double MM2Metre(double mmLength)
        {
            return mmLength * MetresPerMM;
        }

        public static double Metre2MM(double mLength)
        {
            return mLength * MMPerMetre;
        }

        public static double Metre2Feet(double mLength)
        {
            return mLength * Length.FeetPerMetre;
        }

        public static double Feet2Metres(double ftLength)
        {
            return ftLength * Length.MetresPerFoot;
        }
        /// <summary>
        /// Floor rounds down rather than toward zero, so 5.9 gives 5 and -0.5 gives -1.
        /// </summary>
        public static double Feet2WholeFeet(double ftLength)
        {
            return Math.Floor(ftLength);
        }

        /// <summary>
        /// Because of Floor, the fraction stays non-negative even for negative input: -1.25 ft
        /// floors to -2, leaving 0.75 ft, which is 9 inches.
        /// </summary>
        public static double Feet2InchPart(double ftLength)
        {
            double fractionalFeet = ftLength - Math.Floor(ftLength);
            return fractionalFeet * Length.InchesPerFoot;
        }
    }
}
