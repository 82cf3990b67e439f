/*
 * Checks the logo's layout when split on Environment.NewLine: twelve lines, of which the first two
 * are empty, the next seven contain "##", and the last three are empty.
 */
using System;
using Library.CMD;
using Xunit;

namespace Library.Tests
{
    public class OutputTextsTests
    {
        [Fact]
        public void Logo_HasSevenArtLinesFramedByTwoEmptyLines()
        {
            string[] lines = OutputTexts.logoFrataingenieros().Split(Environment.NewLine);
            Assert.Equal(12, lines.Length);
            Assert.All(new[] { lines[0], lines[1], lines[9], lines[10], lines[11] }, line => Assert.Equal("", line));
            Assert.All(lines[2..9], line => Assert.Contains("##", line));
        }
    }
}
