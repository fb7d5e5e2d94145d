/*
 * Checks three things about the Device configuration dialog. After an import it must show the
 * tester's configuration, and it must show the same values again after
 * StateInitializer.Initialize. Once the stored registry key is deleted, it must fall back to
 * defaults. All tests in the class share one StandInTester process through the fixture.
 */
using Initialization;
using Localization;
using Microsoft.Win32;
using MISATIA;
using MITEZA_DIALOG_001;
using Xunit;

namespace PRIDEVIO.Tests
{
    public class DeviceConfigurationTests : IClassFixture<StandInTester>
    {
        private readonly StandInTester tester;

        public DeviceConfigurationTests(StandInTester tester)
        {
            this.tester = tester;
            StateInitializer.Initialize();
            LanguageSupport.Initialize();
        }

        /// <summary>
        /// Opens Device configuration from a new main window and presses OK.
        /// </summary>
        private static object[] ShowDeviceConfiguration()
        {
            MainForm main = new MainForm();
            main.Show();
            // Filled inside the callback that Ui.Use runs while the dialog is shown; it stays null
            // if the dialog never appears.
            object[] carried = null;
            bool closed = false;
            Ui.Use<DeviceConfigDlg>(main.btnDeviceConfiguration.PerformClick, dlg =>
            {
                carried = new object[] { dlg.Parameter, dlg.SamplingLength, dlg.EvaluationLength };
                dlg.btnOK.PerformClick();
                // Checked after OK so the test fails if OK leaves the dialog open, which Ui.Use
                // would otherwise close without complaint.
                closed = !dlg.Visible;
            });
            main.Dispose();
            Assert.True(closed);
            return carried;
        }

        [Fact]
        public void DeviceConfigurationCarriesTheTestersConfigurationAfterARestart()
        {
            StateInitializer.Settings.ComPort = tester.Port;
            MainForm main = new MainForm();
            main.Show();
            // Opening and closing Import with the tester's port, without pressing Start, is
            // expected to bring in the tester's configuration.
            Ui.Use<ImportDlg>(main.btnImport.PerformClick, dlg => dlg.btnClose.PerformClick());
            main.Dispose();
            object[] expected = { GlobalParameter.DIN_34, GlobalSamplingLength.LEN_080, GlobalEvaluationLength.LEN_3 };
            Assert.Equal(expected, ShowDeviceConfiguration());

            // Re-running initialization stands for a restart: the same values must come back from
            // stored state.
            StateInitializer.Initialize();
            Assert.Equal(expected, ShowDeviceConfiguration());
        }

        [Fact]
        public void SavedConfigurationIsReadAtTheNextStartAndDefaultsWithoutIt()
        {
            MITEZA_Dialog.sharedDeviceData = new MITEZADeviceData
            {
                SerialNumber = "SN004711", ModelNumber = 2201, SamplingLength = GlobalSamplingLength.LEN_250,
                EvaluationLength = GlobalEvaluationLength.LEN_5, SystemOfUnit = GlobalSystemOfUnits.EN, Language = GlobalDeviceLanguage.CHINESE
            };
            MITEZA_Dialog.sharedParameter = GlobalParameter.JIS;
            using (DeviceConfigDlg dlg = new DeviceConfigDlg())
            {
                // Stores the shared device data and parameter set above, which the following
                // Initialize must read back.
                dlg.SaveParameter();
            }
            StateInitializer.Initialize();
            MITEZADeviceData device = MITEZA_Dialog.sharedDeviceData;
            Assert.Equal(new object[] { true, "SN004711", 2201, GlobalSamplingLength.LEN_250, GlobalEvaluationLength.LEN_5, GlobalParameter.JIS, GlobalSystemOfUnits.EN, GlobalDeviceLanguage.CHINESE },
                new object[] { device._isValid, device.SerialNumber, device.ModelNumber, device.SamplingLength, device.EvaluationLength, device.Parameter, device.SystemOfUnit, device.Language });
            Assert.Equal(GlobalParameter.JIS, MITEZA_Dialog.sharedParameter);

            // Without the stored key, the next start must leave the device data invalid and the
            // dialog on RA, LEN_025 and LEN_1.
            Registry.CurrentUser.DeleteSubKeyTree(MisaTia.csRegistry);
            StateInitializer.Initialize();
            Assert.False(MITEZA_Dialog.sharedDeviceData._isValid);
            Assert.Equal(new object[] { GlobalParameter.RA, GlobalSamplingLength.LEN_025, GlobalEvaluationLength.LEN_1 }, ShowDeviceConfiguration());
        }
    }
}
