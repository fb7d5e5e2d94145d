/*
 * Builds the main window and sends each of its three buttons to a modal dialog. Settings edits the
 * shared settings object from StateInitializer, and Device configuration only displays the shared
 * device data. Import shows a dialog whose Start event appends a range of the dialog's
 * measurements to measures. The list box is a text rendering of measures, rebuilt by FillList
 * after every Settings dialog and every import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Initialization;
using MISATIA;
using MITEZA_DIALOG_001;
using MITEZA_GLOBALS_001;

namespace PRIDEVIO
{
    /// <summary>
    /// The main window: the Settings, Device configuration and Import commands and the list of
    /// the measurements transferred so far.
    /// </summary>
    public class MainForm : Form
    {
        internal readonly Button btnSettings;
        internal readonly Button btnDeviceConfiguration;
        internal readonly Button btnImport;
        internal readonly ListBox lstMeasures = new ListBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Every import appends here and nothing removes entries, so measurements from several
        /// imports build up for the life of the form.
        /// </summary>
        internal readonly List<Measure> measures = new List<Measure>();

        public MainForm()
        {
            FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            btnSettings = AddCommand(commands, "MAIN_Settings", ShowSettings);
            btnDeviceConfiguration = AddCommand(commands, "MAIN_DeviceConfiguration", ShowDeviceConfiguration);
            btnImport = AddCommand(commands, "MAIN_Import", ShowImport);
            // The Fill list is added before the Top panel because docking lays out later-added
            // controls first: the panel claims its strip, and the list fills only what remains.
            Controls.Add(lstMeasures);
            Controls.Add(commands);
            Text = MITEZA_Dialog.globalResources.GetString("MAIN_Title");
            ClientSize = new System.Drawing.Size(640, 360);
        }

        /// <summary>
        /// caption is a resource key, not display text; the button shows its value from the global
        /// resources.
        /// </summary>
        private static Button AddCommand(Control parent, string caption, Action command)
        {
            Button button = new Button { Text = MITEZA_Dialog.globalResources.GetString(caption), AutoSize = true };
            button.Click += (sender, e) => command();
            parent.Controls.Add(button);
            return button;
        }

        private void ShowSettings()
        {
            // Changes go straight into this shared object, so anything reading
            // StateInitializer.Settings sees them.
            RT2200conf settings = StateInitializer.Settings;
            using (ConfigDlg dlg = new ConfigDlg())
            {
                dlg.dataSet = settings;
                dlg.port = settings.ComPort;
                dlg.take();
                // Only OK writes back; on Cancel the settings stay as they were. Formats and the
                // delimiter are stored as enum names, for example yyyy_MM_dd or Tab.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    settings.DateFormat = dlg.DateFmt.ToString();
                    settings.TimeFormat = dlg.TimeFmt.ToString();
                    settings.DecimalPrecision = dlg.DecimalPlaces;
                    settings.UnitSystem = dlg.units;
                    settings.Delimiter = dlg.Delimiter.ToString();
                    settings.ComPort = dlg.port;
                }
            }
            // Runs whatever the dialog result, re-rendering the list with the current unit system
            // and precision.
            FillList();
        }

        private void ShowDeviceConfiguration()
        {
            MITEZADeviceData device = MITEZA_Dialog.sharedDeviceData;
            using (DeviceConfigDlg dlg = new DeviceConfigDlg())
            {
                dlg.SamplingLength = device.SamplingLength;
                dlg.EvaluationLength = device.EvaluationLength;
                dlg.SystemOfUnits = device.SystemOfUnit;
                dlg.PresentationSystemOfUnits = StateInitializer.Settings.UnitSystem;
                // The dialog result is ignored; nothing is copied back from the dialog here.
                dlg.ShowDialog(this);
            }
        }

        private void ShowImport()
        {
            using (ImportDlg dlg = new ImportDlg())
            {
                dlg.Parameter.PortName = StateInitializer.Settings.ComPort;
                // Subscribed before the modal ShowDialog so that presses of Start inside the
                // dialog's loop reach Import_Start.
                dlg.StartImportEvent += Import_Start;
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Transfers the imported measurements from the dialog's start to its end number (counted
        /// from 1).
        /// </summary>
        private void Import_Start(object sender, EventArgs e)
        {
            ImportDlg dlg = (ImportDlg)sender;
            dlg.nextStep(1);
            dlg.nextStep(2);
            int start = (int)dlg.txtStart.Value;
            int end = (int)dlg.txtEnd.Value;
            dlg.nextStep(3);
            // For start 2 and end 3, Skip(1).Take(2) adds the second and third measurement. If end
            // is below start, Take gets a zero or negative count and adds nothing.
            measures.AddRange(dlg.Parameter.Measures.Skip(start - 1).Take(end - start + 1));
            dlg.nextStep(4);
            FillList();
        }

        private void FillList()
        {
            RT2200conf settings = StateInitializer.Settings;
            int decPlaces = MisaTia.GetDecPlacesNum(settings.DecimalPrecision);
            string unit = MisaTia.UnitToText(settings.UnitSystem, GlobalLevel.micron);
            lstMeasures.Items.Clear();
            foreach (Measure measure in measures)
            {
                // The formatted value carries its own trailing space before the unit, giving lines
                // such as "SN000001   DIN-3/4   Ra 1.6 µm   Rz 6.1 µm".
                lstMeasures.Items.Add(measure.SerialNumber + "   " + MisaTia.ParameterToText(measure.OrderParameter)
                    + "   Ra " + MisaTia.GetFormatedStatisticValue(measure.Ra, settings.UnitSystem, decPlaces) + unit
                    + "   Rz " + MisaTia.GetFormatedStatisticValue(measure.Rz, settings.UnitSystem, decPlaces) + unit);
            }
        }
    }
}
