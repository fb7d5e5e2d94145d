using System;
using System.Collections.Generic;
using PRIDEVIO;

namespace MISATIA
{
    /// <summary>
    /// One named value of the parameter set.
    /// </summary>
    public class MITEZAParameterValue
    {
        public int IntValue;

        public GlobalSystemOfUnits Value
        {
            get { return (GlobalSystemOfUnits)IntValue; }
        }
    }

    /// <summary>
    /// The tester's parameter set, read over the link on PortName.
    /// </summary>
    public class MITEZAParameter
    {
        private readonly Dictionary<string, MITEZAParameterValue> values = new Dictionary<string, MITEZAParameterValue>
        {
            { "maxMemoryBlock", new MITEZAParameterValue() },
            { "presentationSystemOfUnits", new MITEZAParameterValue() }
        };
        private MITEZAConnection connection;

        public string PortName;
        public int DeviceType;
        /// <summary>
        /// "A", "B" or "C" for the tester's sampling length LEN_025, LEN_080 or LEN_250.
        /// </summary>
        public string AbtastRange;
        public int MemorySizeInSamples;
        public int MemoryBlockOffset;
        public int MemoryBlockSize;
        public MITEZADeviceData DeviceData;
        public List<Measure> Measures = new List<Measure>();

        public MITEZAParameterValue this[string name]
        {
            get { return values[name]; }
        }

        /// <summary>
        /// Opens the link and reads the tester's model, configuration and number of stored
        /// measurements.
        /// </summary>
        public void getAutoVectorDataInformation()
        {
            connection = new MITEZAConnection(PortName);
            DeviceType = connection.GetModel(out string serialNumber);
            DeviceData = connection.GetConfig();
            DeviceData._isValid = true;
            DeviceData.SerialNumber = serialNumber;
            DeviceData.ModelNumber = DeviceType;
            MemorySizeInSamples = connection.GetAnzMeasurements();
            this["maxMemoryBlock"].IntValue = MemorySizeInSamples;
            MemoryBlockSize = MisaTia.cAnzImport;
            MemoryBlockOffset = 0;
            AbtastRange = new[] { "A", "B", "C" }[(int)DeviceData.SamplingLength];
            this["presentationSystemOfUnits"].IntValue = (int)DeviceData.SystemOfUnit;
        }

        public void importAutoVectorData()
        {
            Measures = connection.Import(Math.Min(MemorySizeInSamples, MisaTia.cAnzImport));
        }

        public void Close()
        {
            connection?.Dispose();
            connection = null;
        }
    }
}
