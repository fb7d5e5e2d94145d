/*
 * Enumerations shared by the program for export scope, decimal places, device commands, device
 * language, evaluation and sampling lengths, graphic mode, level, limit modes, parameters,
 * sampling rates, unit systems and time resolution. Several enums give two names to one value, so
 * those names compare equal, and calling ToString on such a value may return either name.
 */
namespace MISATIA
{
    //*****************************************************************
    public enum ExportType
    {
        /// <summary>
        /// Because SELECTED_RECORDS is 0, it is the default value of an unset ExportType field,
        /// even though it is listed second.
        /// </summary>
        ALL_RECORDS = 1, SELECTED_RECORDS = 0 
    }
    //*****************************************************************
    public enum GlobalDecPlaces
    {
         /// <summary>
         /// Each value equals its digit count, so casting to int gives the number of places, and
         /// ConfigDlg uses that number directly as a combo box index.
         /// </summary>
         NONE = 0, ONE = 1, TWO = 2, THREE = 3, FOUR = 4, FIVE = 5,
         /// <summary>
         /// Two and Three share the values of TWO and THREE.
         /// </summary>
         Two = TWO, Three = THREE
    }
    //*****************************************************************
    public enum GlobalDeviceCommands
    {
        GET_MODELNUMBER = 0,
        GET_SERIALNUMBER = 1,
        START_MEASUREMENT = 2,
        SET_CONFIG = 3,
        GET_CONFIG = 4,
        GET_IMPORT = 5,
        GET_ANZ_MEASUREMENTS = 6        
    }
    //*****************************************************************
    public enum GlobalDeviceLanguage
    {
        /// <summary>
        /// No member is 0, so default(GlobalDeviceLanguage) is an unnamed value.
        /// </summary>
        ENGLISH = 2, CHINESE = 1 
    }
    //*****************************************************************
    public enum GlobalEvaluationLength
    {
        LEN_1 = 0, LEN_2 = 1, LEN_3 = 2, LEN_4 = 3, LEN_5 = 4,
        _08 = 5, _25 = 6, _8 = 7
    }
    //*****************************************************************
    public enum GlobalGraphicMode
    {
        MODE_ASYNC = 0, MODE_SYNC = 1 
    }
    //*****************************************************************
    public enum GlobalLevel
    {
        MINUS_EINS = 0, MINUS_ZWEI = 1, micron = 2
    }
    //*****************************************************************
    public enum GlobalLimitModus
    {
         OFF = 0, LOWERLIMIT = 1,UPPERLIMIT = 2, OUT = 3, IN = 4 
    }
    //*****************************************************************
    public enum GlobalParameter
    {
        RA = 0, RQ = 1, RSM = 2, RZ = 3, RT = 4, 
        RP = 5, RV = 6, RC = 7, RSK = 8, RMAX = 9, 
        RYJIS = 10, RZJIS = 11, RPASME = 12, RPMASME = 13, RVASME = 14, 
        R3Z = 15, R3ZMAX = 16, RZ1MAX = 17, RKU = 18, RDQ = 19, 
        RMRC = 20, RDC = 21, RMR = 22,
        DIN_3 = 23, DIN_34 = 24, DIN_345 = 25, JIS = 26, ASME = 27
    }
    //*****************************************************************
    public enum GlobalSamplingLength
    {
        LEN_025 = 0, LEN_080 = 1, LEN_250 = 2,
        /// <summary>
        /// _25 and _8 share the values of LEN_025 and LEN_080, but in GlobalEvaluationLength the
        /// same names hold 6 and 7, so casting a number from one enum to the other does not keep
        /// the name.
        /// </summary>
        _25 = LEN_025, _8 = LEN_080, _08 = 3, _08_5 = 4
    }
    //*****************************************************************
    public enum GlobalSamplingRate
    {
        /// <summary>
        /// Values are the rates themselves, not positions, so they cannot serve as list indices.
        /// </summary>
        SRATE_6 = 6, SRATE_12 = 12, SRATE_25 = 25, SRATE_50 = 50,
        SRATE_100 = 100, SRATE_200 = 200,SRATE_400 = 400, 
        SRATE_800 = 800,SRATE_1600 = 1600,
        _333 = 333, _500 = 500, _1000 = 1000
    }
    //*****************************************************************
    public enum GlobalSystemOfUnits
    {
        METRIC = 0, IMPERIAL = 1,
        /// <summary>
        /// DIN shares METRIC's value, and EN and Unit_ANSI share IMPERIAL's, while JIS and ASME are
        /// separate values that ConfigDlg shows in the same way as IMPERIAL.
        /// </summary>
        DIN = METRIC, EN = IMPERIAL, Unit_ANSI = IMPERIAL, JIS = 2, ASME = 3
    }
    //*****************************************************************
    public enum GlobalTimeResolution
    {      
        MILLI_SECONDS = 0, SECONDS = 1, MINUTES = 2 
    }
    //*****************************************************************
}
