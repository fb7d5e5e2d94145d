using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Initialization;
using Localization;
using MISATIA;
using Xunit;

namespace PRIDEVIO.Tests
{
    public class ImportTests : IClassFixture<StandInTester>
    {
        private readonly StandInTester tester;

        public ImportTests(StandInTester tester)
        {
            this.tester = tester;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            StateInitializer.Initialize();
            LanguageSupport.Initialize();
            StateInitializer.Settings.ComPort = tester.Port;
        }

        /// <summary>
        /// Opens Import in a new main window, enters the range, presses Start and then Close.
        /// </summary>
        private static string[] Import(decimal start, decimal end, Action<ImportDlg> check)
        {
            // A new main window for each call keeps lines from an earlier import out of the
            // returned list.
            MainForm main = new MainForm();
            main.Show();
            Ui.Use<ImportDlg>(main.btnImport.PerformClick, dlg =>
            {
                dlg.txtStart.Value = start;
                dlg.txtEnd.Value = end;
                dlg.btnStart.PerformClick();
                // check runs after Start and before Close, so it sees the dialog as it is after
                // the import.
                check(dlg);
                dlg.btnClose.PerformClick();
            });
            // Read after the dialog has closed, by which time Import_Start has appended the range
            // and refilled the list.
            string[] lines = main.lstMeasures.Items.Cast<string>().ToArray();
            main.Dispose();
            return lines;
        }

        [Fact]
        public void ImportListsTheTestersMeasurements()
        {
            string range = null;
            bool closeEnabled = false;
            bool startShown = false;
            string[] lines = Import(1, 10, dlg =>
            {
                range = dlg.lblAbtastRange.Text;
                closeEnabled = dlg.btnClose.Enabled;
                startShown = dlg.btnStart.Visible;
            });
            Assert.Equal("Min and Max,B", range);
            Assert.True(closeEnabled);
            Assert.True(startShown);
            Assert.Equal(new[]
            {
                "SN000001   DIN-3/4   Ra 1.6 µm   Rz 6.1 µm",
                "SN000002   DIN-3/4   Ra 0.8 µm   Rz 4.2 µm",
                "SN000003   DIN-3/4   Ra 3.2 µm   Rz 12.5 µm"
            }, lines);
        }

        [Fact]
        public void StartNormalisesTheRange()
        {
            decimal[] range = null;
            Action<ImportDlg> read = dlg => range = new[] { dlg.txtStart.Value, dlg.txtEnd.Value };

            // The tester holds three measurements. 0 to 2 is expected to become 1 to 2, 5 to 50 to
            // become 3 to 3, and a reversed 3 to 2 to become 2 to 3. Substring(0, 8) keeps only
            // the serial number.
            Assert.Equal(new[] { "SN000001", "SN000002" }, Import(0, 2, read).Select(l => l.Substring(0, 8)));
            Assert.Equal(new decimal[] { 1, 2 }, range);
            Assert.Equal(new[] { "SN000003" }, Import(5, 50, read).Select(l => l.Substring(0, 8)));
            Assert.Equal(new decimal[] { 3, 3 }, range);
            Assert.Equal(new[] { "SN000002", "SN000003" }, Import(3, 2, read).Select(l => l.Substring(0, 8)));
            Assert.Equal(new decimal[] { 2, 3 }, range);
        }

        [Fact]
        public void MissingPortShowsTheErrorState()
        {
            // For a port path that does not exist, the dialog must show Fehler at step 1, hide
            // Start, and still close.
            StateInitializer.Settings.ComPort = "/dev/no-such-port";
            MainForm main = new MainForm();
            main.Show();
            string step = null;
            bool startVisible = true, closed = false;
            Ui.Use<ImportDlg>(main.btnImport.PerformClick, dlg =>
            {
                step = dlg.lblStep1.Text;
                startVisible = dlg.btnStart.Visible;
                dlg.btnClose.PerformClick();
                closed = !dlg.Visible;
            });
            main.Dispose();
            Assert.Equal("Fehler", step);
            Assert.False(startVisible);
            Assert.True(closed);
        }

        [Fact]
        public void RecordIsParsedFromItsOffsets()
        {
            // Builds one record at the offsets MisaTia defines. The start, first-import and end
            // tokens go at the edges, and Rz is a float in slot RZ of the four-byte parameter
            // block. Then come the serial in ASCII, the order parameter byte, and the original
            // points 0, 1, 2… and filtered points 0, -1, -2… as two-byte shorts in BitConverter's
            // byte order.
            byte[] record = new byte[MisaTia.cTotalImportBytes];
            record[0] = MisaTia.cTokenStart;
            record[1] = MisaTia.cTokenFirstImportMes;
            record[record.Length - 1] = MisaTia.cTokenEnd;
            BitConverter.GetBytes(1.5f).CopyTo(record, MisaTia.cStartByteParameter + 4 * (int)GlobalParameter.RZ);
            Encoding.ASCII.GetBytes("SN000042").CopyTo(record, MisaTia.cStartByteSerialnumber);
            record[MisaTia.cStartByteConfParameter] = (byte)GlobalParameter.DIN_34;
            for (int i = 0; i < MisaTia.cAnzPointsOriginal; i++)
            {
                BitConverter.GetBytes((short)i).CopyTo(record, MisaTia.cStartBytePointsOriginal + 2 * i);
            }
            for (int i = 0; i < MisaTia.cAnzPointsFiltered; i++)
            {
                BitConverter.GetBytes((short)-i).CopyTo(record, MisaTia.cStartBytePointsFiltered + 2 * i);
            }

            Measure measure = MITEZAConnection.ParseMeasure(record);
            Assert.Equal(1.5, measure.Rz);
            Assert.Equal("SN000042", measure.SerialNumber);
            Assert.Equal(GlobalParameter.DIN_34, measure.OrderParameter);
            Assert.Equal(Enumerable.Range(0, 3000).Select(i => (short)i), measure.PointsGraphOriginalData);
            Assert.Equal(Enumerable.Range(0, 2500).Select(i => (short)-i), measure.PointsGraphFilterData);

            // With the configuration token in the second byte the same bytes are not a
            // measurement, and parsing must throw InvalidDataException.
            record[1] = MisaTia.cTokenConfig;
            Assert.Throws<InvalidDataException>(() => MITEZAConnection.ParseMeasure(record));
        }
    }
}
