/*
 * Checks MisaTia's static helpers one expected value at a time: value formatting and unit names,
 * sampling and evaluation lengths, sampling rates for baud rates, character counting and restyling
 * a text box. No program state is involved, so these tests need neither the tester nor
 * initialization.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MISATIA;
using Xunit;

namespace PRIDEVIO.Tests
{
    public class MisaTiaTests
    {
        [Fact]
        public void FormatsValuesAndNamesUnits()
        {
            // Invariant culture, so the expected strings use a decimal point.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // 1.6 in the EN system becomes 62.99, since 1.6 / 0.0254 = 62.992 to two places. The
            // default suffix leaves a trailing space, while passing "" as in the next line leaves
            // none.
            Assert.Equal("62.99 ", MisaTia.GetFormatedStatisticValue(1.6, GlobalSystemOfUnits.EN, 2));
            Assert.Equal("0.12", MisaTia.GetFormatedStatisticValue(0.125, GlobalSystemOfUnits.METRIC, 2, ""));
            // JIS with three places still gives 1.6 rather than 1.600.
            Assert.Equal("1.6 ", MisaTia.GetFormatedStatisticValue(1.6, GlobalSystemOfUnits.JIS, 3));

            Assert.Equal("µm", MisaTia.UnitToText(GlobalSystemOfUnits.DIN, GlobalLevel.micron));
            Assert.Equal("µm", MisaTia.UnitToText(GlobalSystemOfUnits.ASME, GlobalLevel.micron));
            Assert.Equal("µin", MisaTia.UnitToText(GlobalSystemOfUnits.EN, GlobalLevel.micron));
            Assert.Equal("", MisaTia.UnitToText(GlobalSystemOfUnits.JIS, GlobalLevel.MINUS_EINS));
            Assert.Equal("", MisaTia.UnitToText(GlobalSystemOfUnits.EN, GlobalLevel.MINUS_ZWEI));
            // A value outside the enumeration, here and in the lines below, must give an empty
            // string rather than throw.
            Assert.Equal("", MisaTia.UnitToText((GlobalSystemOfUnits)9, GlobalLevel.micron));

            Assert.Equal(new[] { "0.00", "0.000", "" }, new[] { MisaTia.GetYFormatString(GlobalDecPlaces.Two), MisaTia.GetYFormatString(GlobalDecPlaces.Three), MisaTia.GetYFormatString(GlobalDecPlaces.ONE) });
            Assert.Equal(new[] { 2, 3, 0 }, new[] { MisaTia.GetDecPlacesNum(GlobalDecPlaces.TWO), MisaTia.GetDecPlacesNum(GlobalDecPlaces.THREE), MisaTia.GetDecPlacesNum(GlobalDecPlaces.FIVE) });
            Assert.Equal(new[] { "DIN", "JIS", "EN", "ASME", "" }, new[] { MisaTia.UnitSystemToText(GlobalSystemOfUnits.METRIC), MisaTia.UnitSystemToText(GlobalSystemOfUnits.JIS),
                MisaTia.UnitSystemToText(GlobalSystemOfUnits.IMPERIAL), MisaTia.UnitSystemToText(GlobalSystemOfUnits.ASME), MisaTia.UnitSystemToText((GlobalSystemOfUnits)9) });
            // RA is not among the order parameters named here and must map to the fallback text.
            Assert.Equal(new[] { "DIN-3", "DIN-3/4", "DIN-3/4/5", "JIS", "ASME", "UNKNOWN - PARAMETER" }, new[] { MisaTia.ParameterToText(GlobalParameter.DIN_3), MisaTia.ParameterToText(GlobalParameter.DIN_34),
                MisaTia.ParameterToText(GlobalParameter.DIN_345), MisaTia.ParameterToText(GlobalParameter.JIS), MisaTia.ParameterToText(GlobalParameter.ASME), MisaTia.ParameterToText(GlobalParameter.RA) });
        }

        [Fact]
        public void GivesLengths()
        {
            Assert.Equal(0.016, MisaTia.GetSamplingLengthVal(GlobalSamplingLength._08_5, GlobalSystemOfUnits.DIN), 10);
            Assert.Equal(0.8, MisaTia.GetSamplingLengthVal(GlobalSamplingLength.LEN_080, GlobalSystemOfUnits.ASME), 10);
            // The EN system must scale the metric length by cMetricToImperial.
            Assert.Equal(0.25 * MisaTia.cMetricToImperial, MisaTia.GetSamplingLengthVal(GlobalSamplingLength._25, GlobalSystemOfUnits.EN), 10);
            Assert.Equal(0, MisaTia.GetSamplingLengthVal(GlobalSamplingLength.LEN_250, GlobalSystemOfUnits.JIS));
            // xUnit's Assert.Throws requires exactly Exception, not a derived type, for an unknown
            // unit system.
            Assert.Throws<Exception>(() => MisaTia.GetSamplingLengthVal(GlobalSamplingLength._08, (GlobalSystemOfUnits)9));

            Assert.Equal(new[] { 8, 25, 80, 0 }, new[] { MisaTia.GetEvaluationLengthVal(GlobalEvaluationLength._08), MisaTia.GetEvaluationLengthVal(GlobalEvaluationLength._25),
                MisaTia.GetEvaluationLengthVal(GlobalEvaluationLength._8), MisaTia.GetEvaluationLengthVal(GlobalEvaluationLength.LEN_1) });
        }

        [Fact]
        public void GivesSamplingRatesForBaudRates()
        {
            Assert.Equal(GlobalSamplingRate._333, MisaTia.RecommendedSamplingRate(9600));
            Assert.Equal(GlobalSamplingRate._500, MisaTia.RecommendedSamplingRate(19200));
            // The first entry of baudrates must map to the fastest rate, 1000.
            Assert.Equal(GlobalSamplingRate._1000, MisaTia.RecommendedSamplingRate(int.Parse(MisaTia.baudrates[0])));
            Assert.Equal(new[] { 0, 1, 2 }, new[] { MisaTia.getSampleRateSkipValue(GlobalSamplingRate._1000), MisaTia.getSampleRateSkipValue(GlobalSamplingRate._500), MisaTia.getSampleRateSkipValue(GlobalSamplingRate._333) });
            // SRATE_800 has no skip value and, as above, must throw exactly Exception.
            Assert.Throws<Exception>(() => MisaTia.getSampleRateSkipValue(GlobalSamplingRate.SRATE_800));
        }

        [Fact]
        public void CountsCharactersAndShowsTextBoxesAsLabels()
        {
            // Every delimiter counts, including the two adjacent ones: a;b;;c gives 3, and an
            // empty string gives 0.
            Assert.Equal(3, MisaTia.CountChar("a;b;;c", new[] { ';' }));
            Assert.Equal(0, MisaTia.CountChar("", new[] { ';' }));

            TextBox textbox = new TextBox();
            // The text box must become multiline and borderless, without scroll bars, with the
            // given back and fore colours.
            MisaTia.TextBoxToLabel(textbox, Color.White, Color.Navy);
            Assert.Equal(new object[] { true, Color.White, Color.Navy, BorderStyle.None, ScrollBars.None },
                new object[] { textbox.Multiline, textbox.BackColor, textbox.ForeColor, textbox.BorderStyle, textbox.ScrollBars });
        }
    }
}
