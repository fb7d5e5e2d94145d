/*
 * Holds one device's values: a validity flag, serial and model numbers, and its sampling,
 * evaluation, parameter, unit and language settings.
 */
namespace MISATIA
{
    public class MITEZADeviceData
    {
        public bool _isValid;
        public string SerialNumber;
        public int ModelNumber;
        public GlobalSamplingLength SamplingLength; 
        public GlobalEvaluationLength EvaluationLength;
        public GlobalParameter Parameter;
        public GlobalSystemOfUnits SystemOfUnit;
        public GlobalDeviceLanguage Language;
    }
}
