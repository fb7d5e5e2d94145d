/*
 * Exercises the Settings dialog both through the main window and on its own. OK must write the
 * choices into the shared settings and re-render the measures list, while Cancel must keep the
 * settings. Choosing a unit system or decimal places must update the dependent controls. xUnit
 * runs the constructor before every test, resetting the culture and static state that these tests
 * change.
 */
using System.Globalization;
using System.Threading;
using Initialization;
using Localization;
using MISATIA;
using MITEZA_GLOBALS_001;
using Xunit;

namespace PRIDEVIO.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            StateInitializer.Initialize();
            LanguageSupport.Initialize();
        }

        [Fact]
        public void SettingsShowsChangesAndKeepsTheSettings()
        {
            MainForm main = new MainForm();
            main.Show();
            // Added directly so the list has a line to re-render when the dialog closes.
            main.measures.Add(new Measure { SerialNumber = "SN000001", OrderParameter = GlobalParameter.DIN_34, Ra = 1.6, Rz = 6.1 });
            int dateEntries = 0;
            string decOut = null;
            Ui.Use<ConfigDlg>(main.btnSettings.PerformClick, dlg =>
            {
                dateEntries = dlg.cbDateFormat.Items.Count;
                // Index 1 is expected to select the imperial system, which also switches the
                // decimal-output text to inch.
                dlg.cbUnits.SelectedIndex = 1;
                decOut = dlg.cbDecOut.Text;
                dlg.cbTimeFormat.SelectedIndex = 1;
                dlg.DateFmt = GlobalDateFormat.yyyy_MM_dd;
                dlg.Delimiter = GlobalDelimiter.Tab;
                dlg.txtComPort.Text = "/dev/pts/9";
                dlg.btnOK.PerformClick();
            });
            Assert.Equal(3, dateEntries);
            Assert.Equal("Decimal output in inch", decOut);
            Assert.Equal(GlobalSystemOfUnits.IMPERIAL, StateInitializer.Settings.UnitSystem);
            Assert.Equal("hh_mm_ss_tt", StateInitializer.Settings.TimeFormat);
            Assert.Equal("yyyy_MM_dd", StateInitializer.Settings.DateFormat);
            Assert.Equal("Tab", StateInitializer.Settings.Delimiter);
            Assert.Equal("/dev/pts/9", StateInitializer.Settings.ComPort);
            // Re-rendered in microinches: Ra 1.6 / 0.0254 = 62.99 and Rz 6.1 / 0.0254 = 240.16.
            Assert.Equal("SN000001   DIN-3/4   Ra 62.99 µin   Rz 240.16 µin", main.lstMeasures.Items[0]);

            int shownUnit = -1;
            Ui.Use<ConfigDlg>(main.btnSettings.PerformClick, dlg =>
            {
                // The second opening must show the unit stored by the first, so the dialog reads
                // back the shared settings.
                shownUnit = dlg.cbUnits.SelectedIndex;
                dlg.cbUnits.SelectedIndex = 0;
                dlg.btnCancel.PerformClick();
            });
            Assert.Equal(1, shownUnit);
            Assert.Equal(GlobalSystemOfUnits.IMPERIAL, StateInitializer.Settings.UnitSystem);
            main.Dispose();
        }

        [Fact]
        public void UnitsChoiceSetsTheDecimalOutputText()
        {
            ConfigDlg dlg = new ConfigDlg();
            Assert.Equal("Decimal output in mm", dlg.cbDecOut.Text);
            dlg.cbUnits.SelectedIndex = 1;
            Assert.Equal("Decimal output in inch", dlg.cbDecOut.Text);
            // Clearing the selection with -1 must leave the text of the last choice.
            dlg.cbUnits.SelectedIndex = -1;
            Assert.Equal("Decimal output in inch", dlg.cbDecOut.Text);
            dlg.cbUnits.SelectedIndex = 0;
            Assert.Equal("Decimal output in mm", dlg.cbDecOut.Text);
        }

        [Fact]
        public void DecimalPlacesChoiceSetsTheResultBox()
        {
            ConfigDlg dlg = new ConfigDlg();
            dlg.cbDecimalPlaces.SelectedIndex = 1;
            Assert.Equal(0, dlg.nupResult.Value);
            dlg.cbDecimalPlaces.SelectedIndex = 2;
            Assert.Equal(1, dlg.nupResult.Value);
            dlg.cbDecimalPlaces.SelectedIndex = 5;
            Assert.Equal(2, dlg.nupResult.Value);
            // With Maximum lowered to 1, index 3 must still leave the box at 1.
            dlg.nupResult.Maximum = 1;
            dlg.cbDecimalPlaces.SelectedIndex = 3;
            Assert.Equal(1, dlg.nupResult.Value);
        }
    }
}
