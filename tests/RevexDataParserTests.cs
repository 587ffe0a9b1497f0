/*
 * These tests parse tab-separated tester lines with RevexDataParser. A line holds the description,
 * measure type, value, unit and the Id, Cal and Inv flags, and ends with a line break. The tests
 * also cover culture handling, over-range values, failed parses and how commands are sorted.
 */
using System.Globalization;
using System.Threading;
using RevexCOMLib;
using Xunit;

namespace REVEXplusPC.Tests
{
    public class RevexDataParserTests
    {
        [Fact]
        public void ReadsATesterLineIntoItsFields()
        {
            RevexDataParser parser = new RevexDataParser();

            // A flag is true when its field holds its own name, as "Id" and "Inv" do here.
            Assert.True(parser.ParseRevexData("mereni Isub\tIsub\t0,523\tA\tId\t\tInv\r\n"));

            Assert.Equal("mereni Isub", parser.Description);
            Assert.Equal(enRevexMeasureType.Isub, parser.MeasureType);
            Assert.Equal(0.523, parser.MeasuredValue, 6);
            Assert.Equal(enRevexUnit.A, parser.Unit);
            Assert.True(parser.Id);
            Assert.False(parser.Cal);
            Assert.True(parser.Inv);
            Assert.Equal("", parser.MeasuredValueExceeded);
        }

        [Fact]
        public void ACommaDecimalValueReadsTheSameWhereDotGroupsThousands()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE a comma marks decimals and a dot groups thousands, so "0,523" must still
            // read as 0.523.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                RevexDataParser parser = new RevexDataParser();

                Assert.True(parser.ParseRevexData("x\tIsub\t0,523\tA\t\t\t\r\n"));
                Assert.Equal(0.523, parser.MeasuredValue, 6);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OverRangeShowsTheLimitOfItsTypeAndDashIsNoUnit()
        {
            RevexDataParser parser = new RevexDataParser();

            Assert.True(parser.ParseRevexData("poznamka\tRpe\t1----\tMOhm\t\t\t\r\n"));
            // An over-range value gives -1 as the number, and the limit text shown for Rpe goes
            // into MeasuredValueExceeded.
            Assert.Equal(-1, parser.MeasuredValue);
            Assert.Equal("> 20", parser.MeasuredValueExceeded);

            Assert.True(parser.ParseRevexData("\tU\t1----\t-\t\t\t\r\n"));
            // The limit text depends on the measure type, so U gives a different limit.
            Assert.Equal("> 253", parser.MeasuredValueExceeded);
            Assert.Equal(enRevexUnit.none, parser.Unit);
        }

        [Fact]
        public void AnUnknownUnitOrAShortLineFailsTheParse()
        {
            RevexDataParser parser = new RevexDataParser();

            // An unknown unit name such as "Ohn", or a line cut short after the value, makes the
            // parse return false.
            Assert.False(parser.ParseRevexData("x\tRpe\t0,5\tOhn\t\t\t\r\n"));
            Assert.False(parser.ParseRevexData("x\tRpe\t0,5"));
        }

        [Fact]
        public void GetPrimeValueKeepsTheDecimalPartUnderTheCurrentCulture()
        {
            string value = RevexDataParser.GetPrimeValue("napeti site\tU\t223,2\tV\t\t\t\r\n");

            // The prime value is written under the current culture, so parsing it under the same
            // culture gives 223.2 back.
            Assert.Equal(223.2, double.Parse(value), 6);
        }

        [Theory]
        [InlineData("<Single>", enRevexCommandType.Action)]
        [InlineData("<START>", enRevexCommandType.Action)]
        [InlineData("<id>", enRevexCommandType.Setting)]
        [InlineData("<Foo>", enRevexCommandType.Invalid)]
        [InlineData("Start", enRevexCommandType.Invalid)]
        public void GetCommandTypeSortsActionsSettingsAndTheRest(string command, enRevexCommandType expected)
        {
            Assert.Equal(expected, RevexDataParser.GetCommandType(command));
        }

        [Fact]
        public void RandomMeasureResultIsOneOfTheSamples()
        {
            Assert.Contains(DebugTools.GetRandomMeasureResult(), DebugTools.MeasureSamples.Values);
        }
    }
}
