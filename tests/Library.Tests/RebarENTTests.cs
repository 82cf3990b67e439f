/*
 * Checks the derived totals: 3 elements of 4 pieces give 12, and 12 × 2.5 × 0.888 gives 26.64,
 * compared exactly.
 */
using Library;
using Xunit;

namespace Library.Tests
{
    public class RebarENTTests
    {
        [Fact]
        public void Totals_MultiplyPiecesLengthAndWeight()
        {
            RebarENT rebar = new RebarENT { NumeroElementos = 3, PzaxElemento = 4, Longitud = 2.5, PesoPorMetro = 0.888 };
            Assert.Equal(12, rebar.CantidadTotal);
            Assert.Equal(26.64, rebar.PesoBrabetec);
        }
    }
}
