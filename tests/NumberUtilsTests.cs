/*
 * xUnit theories that fix how NumberUtils scales strings by K, M, G and T prefixes, clamps parsed
 * integers to a range, and formats numbers with a prefix and unit.
 */
using Multifunction_mod.Utils;
using Xunit;

namespace Multifunction_mod.Utils.Tests
{
    public class NumberUtilsTests
    {
        /// <summary>
        /// Edge cases: "1.2.3K" is expected to give 1230, and "5 kW" plain 5, unscaled.
        /// </summary>
        [Theory]
        [InlineData("42", 42f)]
        [InlineData("7.25K", 7250f)]
        [InlineData("1.5MW", 1500000f)]
        [InlineData("3G", 3e9f)]
        [InlineData("2TJ", 2e12f)]
        [InlineData("1.2.3K", 1230f)]
        [InlineData("5 kW", 5f)]
        public void ConvertToNumberScalesByPrefix(string input, float expected)
        {
            Assert.Equal(expected, NumberUtils.ConvertToNumber(input));
        }

        [Theory]
        [InlineData("")]
        [InlineData("MW")]
        public void ConvertToNumberWithoutDigitsGivesZero(string input)
        {
            Assert.Equal(0f, NumberUtils.ConvertToNumber(input));
        }

        [Theory]
        [InlineData("50", 50)]
        [InlineData("150", 100)]
        [InlineData("-150", -100)]
        [InlineData("abc", 0)]
        public void IntParseLimitClampsToRange(string input, int expected)
        {
            // Non-numeric "abc" is expected to give 0.
            Assert.Equal(expected, NumberUtils.IntParseLimit(input, -100, 100));
        }

        /// <summary>
        /// Scaled outputs show two decimals, 999950 becomes "1.00MW", and 1e15 yields an empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData(999.0, "W", "999W")]
        [InlineData(1500.0, "W", "1.50KW")]
        [InlineData(2500000.0, "J", "2.50MJ")]
        [InlineData(3e9, "W", "3.00GW")]
        [InlineData(4e12, "W", "4.00TW")]
        [InlineData(999950.0, "W", "1.00MW")]
        [InlineData(1e15, "W", "")]
        public void TGMKinttostringAddsPrefixAndUnit(double num, string unit, string expected)
        {
            Assert.Equal(expected, NumberUtils.TGMKinttostring(num, unit));
        }
    }
}
