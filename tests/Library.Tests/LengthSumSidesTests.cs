/*
 * Tests the sum-of-sides length through its raw-value, RebarENT, single-table and two-table forms.
 * Sides are added as given, each 180-degree bend adds one FactorEqual00 correction, and the result
 * is rounded to two decimals.
 */
using System;
using System.Collections;
using Library;
using Xunit;

namespace Library.Tests
{
    public class LengthSumSidesTests
    {
        private static double Core(string shape)
        {
            // Sides a to e are 1.0, 0.5, 0.25, 0.12 and 0.06, with diameter 0.012 and 0.05 as the
            // radius the 180-degree factor uses. All angles are zero.
            return LengthSumSides.CalculateLengthSumSides(shape, 0.012, 0.048, 0.05, 1.0, 0.5, 0.25, 0.12, 0.06, 0, 0, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void FromValues_SumsSidesAndCorrects180Bends()
        {
            // Shape 14 adds all five sides: 1.0 + 0.5 + 0.25 + 0.12 + 0.06 = 1.93. Shape 17 keeps
            // a and b plus one correction, and an unknown shape gives 0.
            Assert.Equal(1.93, Core("14"));
            Assert.Equal(Math.Round(1.5 + LengthFactors.FactorEqual00(0.012, 0.05), 2, MidpointRounding.AwayFromZero), Core("17"));
            Assert.Equal(0, Core("XX"));
        }

        [Fact]
        public void FromRebar_RoundsToTwoDecimals()
        {
            RebarENT rebar = new RebarENT { Forma = "14", A = 1.0, B = 0.5, C = 0.25, D = 0.12, E = 0.06 };
            Assert.Equal(1.93, LengthSumSides.CalculateLengthSumSides(rebar));
        }

        [Fact]
        public void FromTable_ReadsQuaviriaKeysInMillimetres()
        {
            Hashtable table = new Hashtable
            {
                { "Quaviria_SHAPE", "17" }, { "DIAMETER_NOMINAL", 12 }, { "Quaviria_DIM_TD", 50 },
                { "Quaviria_DIM_A", 1000 }, { "Quaviria_DIM_B", 500 }
            };
            double expected = Math.Round(1.5 + LengthFactors.FactorEqual00(0.012, 0.05), 2, MidpointRounding.AwayFromZero);
            Assert.Equal(expected, LengthSumSides.CalculateLengthSumSides(table));
        }

        [Fact]
        public void FromTwoTables_TakesDiameterFromDimensions()
        {
            Hashtable dimensions = new Hashtable { { "DIAMETER_NOMINAL", 12 } };
            Hashtable user = new Hashtable
            {
                { "DIAMETER_NOMINAL", 25 }, { "Quaviria_SHAPE", "18" }, { "Quaviria_DIM_TD", 50 },
                { "Quaviria_DIM_A", 1000 }, { "Quaviria_DIM_B", 500 }, { "Quaviria_DIM_C", 250 }
            };
            // Shape 18 sums a, b and c to 1.75 and adds two corrections. The diameter 25 in the
            // user table gives way to the 12 in the dimensions table.
            double expected = Math.Round(1.75 + 2 * LengthFactors.FactorEqual00(0.012, 0.05), 2, MidpointRounding.AwayFromZero);
            Assert.Equal(expected, LengthSumSides.CalculateLengthSumSides(dimensions, user));
        }
    }
}
