/*
 * Tests LengthBrabetec's cut length and bar code for each input form: raw values in metres and
 * degrees, a RebarENT record, one Hashtable in millimetres, and a dimensions table paired with a
 * user table whose keys carry the "Quaviria_" prefix. Most expected lengths are built from
 * LengthFactors results, so these tests tie the shape formulas to the factor functions.
 */
using System;
using System.Collections;
using Library;
using Xunit;

namespace Library.Tests
{
    public class LengthBrabetecTests
    {
        /// <summary>
        /// The code is a prefix, then the shape, then the length in hundredths: 1.5 gives "150" and
        /// 0.125 gives "12". A diameter of 0.013, or a hair above it, adds the "I" prefix, and
        /// 0.005 adds none.
        /// </summary>
        [Theory]
        [InlineData(0.013, "A1", 1.5, "IA1150")]
        [InlineData(0.013000001, "A1", 1.5, "IA1150")]
        [InlineData(0.005, "A1", 1.5, "A1150")]
        [InlineData(0.013, "A1", 0.125, "IA112")]
        public void CodigoBrabetec_FromDiameter(double diameter, string shape, double length, string expected)
        {
            Assert.Equal(expected, LengthBrabetec.CodigoBrabetec(diameter, shape, length));
        }

        [Fact]
        public void CodigoBrabetec_FromPrefix_PutsPrefixBeforeShapeAndLength()
        {
            // A prefix passed in directly replaces the diameter rule, so 1.02 becomes "102" after
            // "X16".
            Assert.Equal("X16102", LengthBrabetec.CodigoBrabetec("X", "16", 1.02));
        }

        /// <summary>
        /// Fixes the diameter at 0.012 and the radius at 0.048, so only the shape, sides a, b and
        /// e, and angle alfa vary; the last two angles stay at 90.
        /// </summary>
        private static double Core(string shape, double a, double b, double e = 0, double alfa = 0)
        {
            return LengthBrabetec.CalculateLength(shape, 0.012, 0.048, 0.05, a, b, 0, 0, e, 0, 0, 0, 0, alfa, 90, 90);
        }

        [Fact]
        public void CalculateLength_FromValues_AddsBendAllowances()
        {
            Assert.Equal(1.25, Core("10", 1.25, 0.5));
            Assert.Equal(1.25 + 0.5 + LengthFactors.FactorEqual90(0.012, 0.048), Core("11", 1.25, 0.5));
            // Angle 22.5 is expected to give the factor taken at 22, not at 22.5.
            Assert.Equal(1.0 + 0.5 + LengthFactors.FactorSup90(0.012, 0.048, 22), Core("36", 1.0, 0.5, alfa: 22.5));
        }

        [Theory]
        [InlineData("XX")]
        [InlineData("0a")]
        [InlineData(null)]
        public void CalculateLength_FromValues_UnknownShapeGivesZero(string shape)
        {
            Assert.Equal(0, Core(shape, 1.0, 0.5));
        }

        [Fact]
        public void CalculateLength_FromValues_AsinOutOfRangeGivesNaN()
        {
            // With e at 5.0 the arcsine argument passes 1, and the result is NaN rather than an
            // exception.
            Assert.True(double.IsNaN(Core("1C", 1.0, 0.5, e: 5.0)));
        }

        [Fact]
        public void CalculateLength_2P_CountsSideEOnce()
        {
            // Raising e by 0.3 raises the length by exactly 0.3, to ten places.
            Assert.Equal(0.3, Core("2P", 1.0, 0.5, e: 0.3, alfa: 90) - Core("2P", 1.0, 0.5, alfa: 90), 10);
        }

        [Fact]
        public void CalculateLength_0L_AddsSideAOnce()
        {
            // Going from a = 1.0 to 2.0 adds 1.0, so side a enters the length once.
            Assert.Equal(1.0, Core("0L", 2.0, 0.032) - Core("0L", 1.0, 0.032), 10);
        }

        [Fact]
        public void CalculateLength_FromRebar_RoundsHalfAwayFromZero()
        {
            // 1.125 is exact in binary, so this is a true midpoint: half-away-from-zero gives
            // 1.13, where banker's rounding would give 1.12.
            RebarENT rebar = new RebarENT { Forma = "10", A = 1.125 };
            Assert.Equal(1.13, LengthBrabetec.CalculateLength(rebar));
        }

        [Fact]
        public void CalculateLength_FromTable_ConvertsMillimetresWithRoundings()
        {
            Hashtable table = new Hashtable
            {
                { "SHAPE", "11" }, { "DIAMETER_NOMINAL", 12.04 }, { "DIM_R", 37.6 },
                { "DIM_A", 1000 }, { "DIM_B", "500" }
            };
            // 12.04 mm and 37.6 mm become 0.012 and 0.038, so both values are rounded to whole
            // millimetres before conversion. The string "500" is read like a number.
            double expected = Math.Round(1.5 + LengthFactors.FactorEqual90(0.012, 0.038), 2, MidpointRounding.AwayFromZero);
            Assert.Equal(expected, LengthBrabetec.CalculateLength(table));
            Assert.Equal(1.23, LengthBrabetec.CalculateLength(new Hashtable { { "SHAPE", "10" }, { "DIM_A", 1234 } }));
        }

        [Fact]
        public void CalculateLength_FromTable_ReadsHFromDimH1()
        {
            // Shape 1G takes h from DIM_H1; a DIM_H entry alone gives 0.
            Assert.Equal(0.2, LengthBrabetec.CalculateLength(new Hashtable { { "SHAPE", "1G" }, { "DIM_H1", 100 } }));
            Assert.Equal(0, LengthBrabetec.CalculateLength(new Hashtable { { "SHAPE", "1G" }, { "DIM_H", 100 } }));
        }

        [Fact]
        public void CalculateLength_FromTable_BadInputThrows()
        {
            // A missing SHAPE surfaces as NullReferenceException and a non-numeric dimension as
            // FormatException.
            Assert.Throws<NullReferenceException>(() => LengthBrabetec.CalculateLength(new Hashtable { { "DIM_A", 1000 } }));
            Assert.Throws<FormatException>(() => LengthBrabetec.CalculateLength(new Hashtable { { "SHAPE", "10" }, { "DIM_A", "abc" } }));
        }

        [Fact]
        public void CalculateLength_FromTwoTables_TakesDiameterFromDimensions()
        {
            Hashtable dimensions = new Hashtable { { "DIAMETER_NOMINAL", 12 } };
            Hashtable user = new Hashtable
            {
                { "DIAMETER_NOMINAL", 25 }, { "Quaviria_SHAPE", "11" }, { "Quaviria_DIM_R", 48 },
                { "Quaviria_DIM_A", 1000 }, { "Quaviria_DIM_B", 500 }
            };
            // The 25 in the user table is ignored: the expected factor uses the 12 from the
            // dimensions table.
            double expected = Math.Round(1.5 + LengthFactors.FactorEqual90(0.012, 0.048), 2, MidpointRounding.AwayFromZero);
            Assert.Equal(expected, LengthBrabetec.CalculateLength(dimensions, user));
        }

        [Fact]
        public void CalculateLength_FromTwoTables_ReadsSpecialRadiusLikeSumSides()
        {
            Hashtable dimensions = new Hashtable { { "DIAMETER_NOMINAL", 12 } };
            Hashtable user = new Hashtable
            {
                { "Quaviria_SHAPE", "17" }, { "Quaviria_DIM_TD", 50 },
                { "Quaviria_DIM_A", 1000 }, { "Quaviria_DIM_B", 500 }
            };
            // DIM_TD of 50 mm becomes the 0.05 used by the 180-degree factor, and both calculators
            // must agree.
            double expected = Math.Round(1.5 + LengthFactors.FactorEqual00(0.012, 0.05), 2, MidpointRounding.AwayFromZero);
            Assert.Equal(expected, LengthBrabetec.CalculateLength(dimensions, user));
            Assert.Equal(expected, LengthSumSides.CalculateLengthSumSides(dimensions, user));
        }
    }
}
