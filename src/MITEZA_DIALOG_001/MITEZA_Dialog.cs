using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MISATIA;

namespace MITEZA_DIALOG_001
{
    /// <summary>
    /// Base of the program's dialogs: the data a dialog edits, its texts, and the tester's
    /// parameter set with the configuration the program keeps from it.
    /// </summary>
    public abstract class MITEZA_Dialog : Form
    {
        /// <summary>
        /// The tester's parameter (a GlobalParameter), shared by all dialogs.
        /// </summary>
        public static object sharedParameter;
        /// <summary>
        /// The configuration last read from the tester.
        /// </summary>
        public static MITEZADeviceData sharedDeviceData;
        public static ResourceManager globalResources;

        public object dataSet;

        public MITEZAParameter Parameter { get; } = new MITEZAParameter();

        public abstract void take();

        public abstract string getLocalResourceString(string s, string sLocation);

        public string getMITEZAString(string s)
        {
            return getLocalResourceString(s, MisaTia.csLocation);
        }

        /// <summary>
        /// Makes the configuration read from the tester the program's.
        /// </summary>
        public void GeraeteKonfiguration()
        {
            sharedDeviceData = Parameter.DeviceData;
            sharedParameter = sharedDeviceData.Parameter;
        }

        /// <summary>
        /// Stores the program's tester configuration under HKCU; StateInitializer reads it back.
        /// </summary>
        public void SaveParameter()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MisaTia.csRegistry))
            {
                key.SetValue("SerialNumber", sharedDeviceData.SerialNumber);
                key.SetValue("ModelNumber", sharedDeviceData.ModelNumber);
                key.SetValue("SamplingLength", (int)sharedDeviceData.SamplingLength);
                key.SetValue("EvaluationLength", (int)sharedDeviceData.EvaluationLength);
                key.SetValue("Parameter", (int)(GlobalParameter)sharedParameter);
                key.SetValue("SystemOfUnit", (int)sharedDeviceData.SystemOfUnit);
                key.SetValue("Language", (int)sharedDeviceData.Language);
            }
        }

        public void sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>
        /// Closes the link to the tester; a second call does nothing.
        /// </summary>
        public void ClosingDlg()
        {
            Parameter.Close();
        }
    }

    /// <summary>
    /// A numeric input box whose text can be made read-only.
    /// </summary>
    public class MITEZA_NumericBox : NumericUpDown
    {
        public void IsReadonly(bool readOnly)
        {
            ReadOnly = readOnly;
        }
    }
}
