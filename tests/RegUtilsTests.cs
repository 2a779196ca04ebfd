/*
 * Checks RegUtils against values under the app key: doubles kept as registry text, a setter with
 * an inclusive range, and a bool read from a number. Each test first calls Support.Reset, so no
 * values carry over from earlier tests.
 */
using Microsoft.Win32;
using Xunit;

namespace InfiPoints4VR.Tests
{
    [Collection("UI")]
    public class RegUtilsTests
    {
        public RegUtilsTests()
        {
            Support.Reset();
        }

        [Fact]
        public void StoredTextThatDoesNotParseFallsBackToTheDefault()
        {
            Registry.SetValue(Support.RegKeyApp, "MoveSpeedLift", "abc");
            Registry.SetValue(Support.RegKeyApp, "RotateSpeed", "2.50");

            // "abc" does not parse, so the default "2" comes back; "2.50" is returned as stored
            // rather than reformatted to "2.5"; a missing value also gives the default.
            Assert.Equal("2", RegUtils.GetRegDoubleValue(Support.RegKeyApp, "MoveSpeedLift", "2"));
            Assert.Equal("2.50", RegUtils.GetRegDoubleValue(Support.RegKeyApp, "RotateSpeed", "180"));
            Assert.Equal("4", RegUtils.GetRegDoubleValue(Support.RegKeyApp, "Missing", "4"));
        }

        [Fact]
        public void RangeIsInclusiveAndValuesOutsideItOrNotNumbersLeaveTheStoredValue()
        {
            // 100 equals the upper bound and is stored, which shows the bounds are inclusive.
            RegUtils.SetRegDoubleValueRange(Support.RegKeyApp, "DrawPointSize", "100", 0.1, 100.0);
            Assert.Equal("100", Registry.GetValue(Support.RegKeyApp, "DrawPointSize", null));

            // A value above the range, one below it, and text that is not a number each leave
            // "100" in place without throwing.
            RegUtils.SetRegDoubleValueRange(Support.RegKeyApp, "DrawPointSize", "100.5", 0.1, 100.0);
            RegUtils.SetRegDoubleValueRange(Support.RegKeyApp, "DrawPointSize", "0.05", 0.1, 100.0);
            RegUtils.SetRegDoubleValue(Support.RegKeyApp, "DrawPointSize", "abc");
            Assert.Equal("100", Registry.GetValue(Support.RegKeyApp, "DrawPointSize", null));
        }

        [Fact]
        public void OnlyAPositiveNumberReadsAsTrue()
        {
            // -1 reads as false even with a default of true, 2 reads as true, and only a missing
            // value falls back to the default.
            Registry.SetValue(Support.RegKeyApp, "DrawComplete", -1);
            Registry.SetValue(Support.RegKeyApp, "DrawBackgroundSky", 2);

            Assert.False(RegUtils.GetRegBoolValue(Support.RegKeyApp, "DrawComplete", true));
            Assert.True(RegUtils.GetRegBoolValue(Support.RegKeyApp, "DrawBackgroundSky", false));
            Assert.True(RegUtils.GetRegBoolValue(Support.RegKeyApp, "Missing", true));
        }
    }
}
