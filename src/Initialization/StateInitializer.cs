/*
 * Builds the program's starting state: fresh default settings, and a tester configuration read
 * back from the values SaveParameter wrote under the current user's registry key, which is then
 * published to the dialogs' shared static fields.
 */
using Microsoft.Win32;
using MISATIA;
using MITEZA_DIALOG_001;
using MITEZA_GLOBALS_001;

namespace Initialization
{
    /// <summary>
    /// Creates the program's shared state: the settings, and the tester configuration that
    /// SaveParameter last stored.
    /// </summary>
    public static class StateInitializer
    {
        public static RT2200conf Settings;

        public static void Initialize()
        {
            Settings = new RT2200conf();
            MITEZADeviceData device = new MITEZADeviceData();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MisaTia.csRegistry))
            {
                // With no key, as before any SaveParameter, the device keeps its defaults and
                // _isValid is not set here.
                if (key != null)
                {
                    device._isValid = true;
                    // No default here, so a missing value leaves SerialNumber null; the others
                    // fall back to 0.
                    device.SerialNumber = (string)key.GetValue("SerialNumber");
                    device.ModelNumber = (int)key.GetValue("ModelNumber", 0);
                    device.SamplingLength = (GlobalSamplingLength)key.GetValue("SamplingLength", 0);
                    device.EvaluationLength = (GlobalEvaluationLength)key.GetValue("EvaluationLength", 0);
                    device.Parameter = (GlobalParameter)key.GetValue("Parameter", 0);
                    device.SystemOfUnit = (GlobalSystemOfUnits)key.GetValue("SystemOfUnit", 0);
                    device.Language = (GlobalDeviceLanguage)key.GetValue("Language", 0);
                }
            }
            MITEZA_Dialog.sharedDeviceData = device;
            MITEZA_Dialog.sharedParameter = device.Parameter;
        }
    }
}
