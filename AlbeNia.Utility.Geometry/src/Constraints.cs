/*
 * Fixes the plane's dimension, two, used to size geometry arrays.
 */
namespace AlbeNia.Utility.Geometry
{
    public class Constraints
    {
        public const int Dim2D = 2;
    }
}
