/*
 * Checks the angle, length and mass conversions against fixed values, comparing doubles to 12
 * decimal places.
 */
using System;
using AlbeNia.Utility.Conversion;
using Xunit;

namespace AlbeNia.Utility.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void AngleConvertsDegreesAndRadians()
        {
            Assert.Equal(Math.PI / 2, Angle.Degrees2Radians(90), 12);
            Assert.Equal(180, Angle.Radians2Degrees(Math.PI), 12);
        }

        [Fact]
        public void LengthConvertsMillimetresMetresAndFeet()
        {
            Assert.Equal(1.5, Length.MM2Metre(1500), 12);
            Assert.Equal(2000, Length.Metre2MM(2), 12);
            // One metre is expected to give exactly 3.281 feet, so the factor is that rounded
            // constant.
            Assert.Equal(3.281, Length.Metre2Feet(1), 12);
            // Going metres to feet and back must return the input.
            Assert.Equal(2, Length.Feet2Metres(Length.Metre2Feet(2)), 12);
        }

        /// <summary>
        /// Whole feet round down and the inch part stays positive, so -1.5 ft becomes -2 ft plus 6
        /// in; 5.25 ft becomes 5 ft plus 0.25 × 12 = 3 in.
        /// </summary>
        [Theory]
        [InlineData(5.25, 5, 3)]
        [InlineData(-1.5, -2, 6)]
        public void LengthSplitsFeetIntoWholeFeetAndInches(double feet, double wholeFeet, double inches)
        {
            Assert.Equal(wholeFeet, Length.Feet2WholeFeet(feet));
            Assert.Equal(inches, Length.Feet2InchPart(feet), 12);
        }

        [Fact]
        public void MassConvertsPoundsAndKilograms()
        {
            Assert.Equal(2.205, Mass.KG2LB(1), 12);
            // The pound factor is expected to be the exact inverse of the kilogram factor.
            Assert.Equal(1, Mass.LB2KG(2.205), 12);
        }
    }
}
