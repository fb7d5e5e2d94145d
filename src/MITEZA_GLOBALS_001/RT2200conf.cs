using MISATIA;

namespace MITEZA_GLOBALS_001
{
    /// <summary>
    /// Member names are the texts of the settings dialog's entries, which it parses with
    /// Enum.Parse.
    /// </summary>
    public enum GlobalDateFormat
    {
        dd_MM_yyyy, MM_dd_yyyy, yyyy_MM_dd
    }

    public enum GlobalTimeFormat
    {
        HH_mm_ss, hh_mm_ss_tt
    }

    public enum GlobalDelimiter
    {
        Semicolon, Comma, Tab
    }

    /// <summary>
    /// The program settings. DateFormat, TimeFormat and Delimiter hold the text of the selected
    /// entry.
    /// </summary>
    public class RT2200conf
    {
        public string DateFormat = GlobalDateFormat.dd_MM_yyyy.ToString();
        public string TimeFormat = GlobalTimeFormat.HH_mm_ss.ToString();
        public string Delimiter = GlobalDelimiter.Semicolon.ToString();
        public GlobalDecPlaces DecimalPrecision = GlobalDecPlaces.TWO;
        public GlobalSystemOfUnits UnitSystem = GlobalSystemOfUnits.METRIC;
        public string ComPort = "/dev/ttyS0";
    }
}
