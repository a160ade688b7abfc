/*
 * Static pound and kilogram conversions; KGPerLB is the reciprocal of LBPerKG, about 0.4535 kg per
 * pound.
 */
namespace AlbeNia.Utility.Conversion
{
    public class Mass
    {
        public const double KGPerLB = 1/LBPerKG;
        public const double LBPerKG = 2.205;

        public static double LB2KG(double lbMass)
        {
            return lbMass * KGPerLB;
        }
        public static double KG2LB(double kgMass)
        {
            return kgMass * LBPerKG;
        }

    }

}
