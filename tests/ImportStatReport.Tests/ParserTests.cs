/*
 * Reads the sample workbook through Parser and checks the serial, the heat lead-in, the recognised
 * column descriptors, the consumption rows and the totals rows. A workbook without a serial must
 * throw InvalidDataException. CellDescriptor.ParseConsumption and ParseTotal are also tried on
 * single header texts, including ones they must reject.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ImportStatReport.StatReportParser;
using Rallatro.Api;
using Xunit;

// Tests change the current folder and capture the console, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImportStatReport.Tests
{
    public class ParserTests
    {
        private static readonly string s_Data = Path.Combine(AppContext.BaseDirectory, "Data");

        /// <summary>
        /// A static constructor runs once before the first test of the class, so the provider is
        /// registered before any workbook opens.
        /// </summary>
        static ParserTests()
        {
            // As Main does: ExcelDataReader needs the code pages for every workbook.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        [Fact]
        public void ReadsSampleReport()
        {
            var parser = new Parser();
            parser.Parse(Path.Combine(s_Data, "Reports", "StatReport.xlsx"));

            // The serial is compared as text, as Equipment.SerialNumber is a string.
            Assert.Equal("205001", parser.Serial);
            Assert.Equal(1, parser.HeatLeadIn);
            // The «G1 (м3/ч)» column has no known parameter and is left out.
            Assert.Equal(
                new[] { "Q_delta (GigaCalorie)", "M_in (Ton)", "M_out (Ton)", "T_in (CelsiusDegree)", "P_in (MegaPascal)", "NormalOperationDuration (Hour)" },
                parser.ConsumptionDescriptors.Select(x => x.ToString()));
            // The «Итого» row ends the table.
            Assert.Equal(new[] { 1, 2, 3 }, parser.Consumption.Select(x => x.Date.Day));
            // Values follow the descriptor order above, one per non-empty cell of the first day's
            // row.
            Assert.Equal(new[] { 1.25, 40.5, 39.75, 70.5, 0.62, 24 }, parser.Consumption[0].Values.Select(x => x.Value));
            // An empty cell gives no value.
            Assert.DoesNotContain(parser.Consumption[1].Values, x => x.Descriptor.Parameter == DataParameter.P_in);
            // The last totals row has its date as text.
            Assert.Equal(new[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 2), new DateTime(2026, 12, 3) }, parser.Totals.Select(x => x.Date));
            Assert.Equal(
                new[] { "Q_delta (GigaCalorie) = 104.5", "M_in (Ton) = 4124", "M_out (Ton) = 4042.5", "V_in (CubicMeter) = 4184" },
                parser.Totals[2].Values.Select(x => FormattableString.Invariant($"{x.Descriptor} = {x.Value}")));
        }

        [Fact]
        public void RejectsReportWithoutSerial()
        {
            var exception = Assert.Throws<InvalidDataException>(() => new Parser().Parse(Path.Combine(s_Data, "NoSerial.xlsx")));
            Assert.Contains("серийный номер", exception.Message);
        }

        /// <summary>
        /// Rows two and three differ only in their first character, and both must give M_in. A unit
        /// the parser does not know gives Unit.None, not a null descriptor.
        /// </summary>
        [Theory]
        [InlineData("M1-M2(+) (т)", DataParameter.M_delta, Unit.Ton)]
        [InlineData("M1 (т)", DataParameter.M_in, Unit.Ton)]
        [InlineData("М1 (т)", DataParameter.M_in, Unit.Ton)]
        [InlineData("t1 (K)", DataParameter.T_in, Unit.None)]
        public void ReadsConsumptionHeader(string header, DataParameter parameter, Unit unit)
        {
            var descriptor = CellDescriptor.ParseConsumption(header);
            Assert.NotNull(descriptor);
            Assert.Equal((parameter, unit), (descriptor!.Parameter, descriptor.Unit));
        }

        [Fact]
        public void ReadsTotalHeaderAndRejectsOthers()
        {
            // Totals headers use the comma form. The bracket form is refused by ParseTotal, and
            // ParseConsumption returns null for a parameter it does not know.
            var descriptor = CellDescriptor.ParseTotal("Q, Гкал");
            Assert.Equal((DataParameter.Q_delta, Unit.GigaCalorie), (descriptor!.Parameter, descriptor.Unit));
            Assert.Null(CellDescriptor.ParseTotal("Q (Гкал)"));
            Assert.Null(CellDescriptor.ParseConsumption("G1 (м3/ч)"));
        }
    }
}
