/*
 * Runs a console demo of the utility library: it turns 1.8 m into whole feet and inches, finds
 * where the vertical line x = 2 crosses a segment, and checks two file names.
 */
using System;
using AlbeNia.Utility.Conversion;
using AlbeNia.Utility.Geometry;
using AlbeNia.Utility.Text;

namespace AlbeNia.Utility.Example
{
    class Program
    {
        static void Main()
        {
            double feet = Length.Metre2Feet(1.8);
            Console.WriteLine("1.8 m = " + Length.Feet2WholeFeet(feet) + " ft " + Length.Feet2InchPart(feet).ToString("0.0") + " in");

            BoundedRay segment = new BoundedRay(new PosVector(0, 0), new PosVector(4, 2));
            Ray line = new Ray(new PosVector(2, 0), new PosVector(0, 1));
            // The value is a multiple of the segment's direction (4, 2), so x = 2 is reached at
            // 0.5, and Position(0.5) gives the point (2, 1).
            double along = segment.IntersectionValue(line);
            Console.WriteLine("The line x = 2 crosses the segment at " + segment.Position(along).ToPoint() + ", " + along + " of the way along");

            // The second name holds a colon, which the file name tests expect to be rejected.
            foreach (string name in new[] { "results 2026.csv", "results:2026.csv" })
                Console.WriteLine("\"" + name + "\" is " + (Strings.isValidFileName(name) ? "a valid" : "not a valid") + " file name");
        }
    }
}
