/*
 * Checks each bend factor against a fixed value to ten decimals. Both angled factors must also
 * equal FactorEqual90 at exactly 90 degrees, so a right-angle bend gives the same length whichever
 * formula a shape uses.
 */
using Library;
using Xunit;

namespace Library.Tests
{
    public class LengthFactorsTests
    {
        [Fact]
        public void Factors_MatchTheirFormulas()
        {
            Assert.Equal(-0.035176998353, LengthFactors.FactorEqual90(0.012, 0.048), 10);
            Assert.Equal(0.007234502470, LengthFactors.FactorEqual45(0.012, 0.048), 10);
            Assert.Equal(-0.007294126661, LengthFactors.FactorSup90(0.012, 0.048, 135), 10);
            Assert.Equal(-0.077588499177, LengthFactors.FactorInf90(0.012, 0.048, 135), 10);
            Assert.Equal(0.051929188601, LengthFactors.FactorEqual00(0.012, 0.05), 10);
        }

        [Fact]
        public void AngledFactors_At90_EqualFactorEqual90()
        {
            double equal90 = LengthFactors.FactorEqual90(0.012, 0.048);
            Assert.Equal(equal90, LengthFactors.FactorSup90(0.012, 0.048, 90), 10);
            Assert.Equal(equal90, LengthFactors.FactorInf90(0.012, 0.048, 90), 10);
        }
    }
}
