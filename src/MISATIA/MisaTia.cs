/*
 * Collects shared constants and small static conversion helpers; nothing here holds instance
 * state, so every member is reached through the type name. The constants fix the serial link (baud
 * rates, timeouts, token bytes for each request and answer) and the byte layout of an imported
 * measurement block. The helpers turn enum settings for unit system, parameter order, sampling and
 * evaluation length, decimal places and sampling rate into numbers or display text. Most fall back
 * to an empty string or zero for an unmatched value, but an unknown unit system or sampling rate
 * throws.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PRIDEVIO;

namespace MISATIA
{
    public class MisaTia
    {
        #region Constants
        public const string PROJECT_GUID = "1D39B2259B414497B9BF97C48E9F8B95";
        public const int cStdBufReadLen = 24;
        #endregion

        #region Temporary path constants
        public const string csLocation = "PRIDEVIO.Resources.Sprachen.Texte";
        public const string csGlobal = "PRIDEVIO.Properties.Resources";
        #endregion

        #region Registry path constants
        public const string csRegistry = "Software\\MITEZA Instruments\\MITEZA-RT 2200\\";
        #endregion

        #region Session Name format constants
        public const int cMaxLenSessionName = 80;
        /// <summary>
        /// Formats to 19 characters, with hyphens and an underscore where dates usually have colons
        /// and spaces, so the result contains no colon.
        /// </summary>
        public const string cSessionNameDateFormat = "yyyy-MM-dd_HH-mm-ss";
        /// <summary>
        /// As a .NET custom numeric format this pads a number to three digits behind a literal
        /// underscore: 7 gives "_007" and 1234 gives "_1234".
        /// </summary>
        public const string cSessionNameExtFormat = "_000";
        #endregion

        #region Export Constants
        public const string cSensorSerialBeginning = "RP200";
        public const string csDelimiter = ";";
        public const string csZeroLine = "zero_line";
        public const int cLineSize = 2;
        public const int cUnzoomedPointSize = 3;
        public const int cZoomedPointSize = 5;
        public const bool bDynamischeSkalierung_X = false;
        public const bool bDynamischeSkalierung_Y = false;
        public const int cLimitsFieldsLenght = 8;
        #endregion

        #region Constants
        /// <summary>
        /// Multiplier used only for the EN unit system; UnitToText labels EN as µin and the others
        /// as µm, and 1 µm times this factor is about 39.37 µin.
        /// </summary>
        public const double cMetricToImperial = 39.370078740157;
        #endregion

        #region Tooltip Constants
        public const int ToolTipAutoDelay = 5000;
        public const int ToolTipInitialDelay = 1000;
        public const int ToolTipReshowDelay = 500;
        #endregion

        #region Measure duration lenght
        /// <summary>
        /// DefaultDuration lies inside the range: 5 ≤ 30 ≤ 1800, since MaxDuration works out to 30
        /// * 60 = 1800.
        /// </summary>
        public const int MinDuration = 5;
        public const int MaxDuration = 30 * 60;
        public const int DefaultDuration = 30;
        #endregion

        #region Communication Global Vars

        #region Serial Constants
        /// <summary>
        /// Only one rate is offered, and RecommendedSamplingRate maps 115200 to its default branch,
        /// _1000. These arrays are static but not readonly, so any code can change their entries
        /// for every caller.
        /// </summary>
        public static string[] baudrates = new string[] { "115200" };
        public static string[] timeouts = new string[] { "100", "200", "500", "1000", "2000", "5000", "10000" };
        #endregion

        #region Communication Token

        public const byte cTokenStart = 250;
        public const byte cTokenEnd = 229;

        /// <summary>
        /// In each request/answer pair the answer byte is the request byte plus one (112/113,
        /// 94/95, 32/33, 50/51, 52/53, 54/55); cTokenMeasureCompleted at 131 does not follow that
        /// pattern.
        /// </summary>
        public const byte cTokenGetModel = 112;
        public const byte cTokenGetModelAns = 113;

        public const byte cTokenMeasureStart = 94;
        public const byte cTokenMeasureStarted = 95;
        public const byte cTokenMeasureCompleted = 131;

        public const byte cTokenNewConfig = 32;
        public const byte cTokenNewConfigAns = 33;

        public const byte cTokenGetConfig = 50;
        public const byte cTokenConfig = 51;

        public const byte cTokenGetAnzMeasurements = 52;
        public const byte cTokenAnzMeasurements = 53;

        public const int cAnzImport = 20;
        public const byte cTokenGetFirstImportMes = 54;
        public const byte cTokenFirstImportMes = 55;

        #endregion

        #region More Constants

        public const int cMaxWaitForResponse = 3; //wartezeit in sek
        /// <summary>
        /// Twenty-one parameters starting at byte 6 leave 84 bytes before the serial number at 90,
        /// four per parameter if packed evenly.
        /// </summary>
        public const int cAnzParameter = 21;
        public const int cStartByteParameter = 6;
        public const int cStartByteSerialnumber = 90;
        /// <summary>
        /// Eight serial bytes occupy 90 to 97, and the three single configuration bytes follow at
        /// 98, 99 and 100, right before the original points at 101.
        /// </summary>
        public const int cAnzSerialnumber = 8;
        public const int cStartByteConfParameter = 98;
        public const int cStartByteConfSampling = 99;
        public const int cStartByteConfEvaluation = 100;
        /// <summary>
        /// Each point takes two bytes, so the filtered block starts 2 * cAnzPointsOriginal bytes
        /// later (101 + 6000 = 6101) and ends 2 * cAnzPointsFiltered bytes after that. Changing
        /// any count means moving every later offset.
        /// </summary>
        public const int cStartBytePointsOriginal = 101;
        public const int cAnzPointsOriginal = 3000;
        public const int cStartBytePointsFiltered = 6101;
        public const int cAnzPointsFiltered = 2500;
        /// <summary>
        /// Two bytes past the end of the filtered block: 6101 + 2 * 2500 = 11101.
        /// </summary>
        public const int cTotalImportBytes = 11103;

        #endregion

        #endregion

        #region Helper Methods
        //helper-method to format textbox as label
        public static void TextBoxToLabel(TextBox textbox, Color backColor, Color foreColor, bool multiline = true)
        {
            // Only appearance changes; Multiline defaults to true so longer text wraps, and the
            // missing border and scroll bars make the box read as plain text.
            textbox.Multiline = multiline;
            textbox.BackColor = backColor;
            textbox.ForeColor = foreColor;
            textbox.BorderStyle = BorderStyle.None;
            textbox.ScrollBars = ScrollBars.None;
        }

        /// <summary>
        /// Only EN is converted, by multiplying with cMetricToImperial. Math.Round rounds halves to
        /// even, and ToString follows the current culture, so the decimal mark may be a comma.
        /// Example: 1.5 in EN with 2 places gives 59.0551..., rounded to 59.06, returned as "59.06
        /// ".
        /// </summary>
        public static string GetFormatedStatisticValue(double dVal, GlobalSystemOfUnits unitSystem, int decPlaces, string strAfterVal = " ")
        {
            switch (unitSystem)
            {
                case GlobalSystemOfUnits.EN:
                    dVal *= cMetricToImperial;
                    break;
                default:
                    break;
            }

            return Math.Round(dVal, decPlaces).ToString() + strAfterVal;
        }

        /// <summary>
        /// Only the micron level has a unit label; any other level, or an unmatched unit system,
        /// yields an empty string.
        /// </summary>
        public static string UnitToText(GlobalSystemOfUnits _unit, GlobalLevel _level)
        {
            switch (_unit)
            {
                case GlobalSystemOfUnits.DIN:
                case GlobalSystemOfUnits.JIS:
                case GlobalSystemOfUnits.ASME:
                    switch (_level)
                    {
                        case GlobalLevel.micron:
                            return "µm";    // Micrometer µm
                        default:
                            return "";
                    }
                case GlobalSystemOfUnits.EN:
                    switch (_level)
                    {
                        case GlobalLevel.micron:
                            return "µin";   // Mikro Inch µin
                        default:
                            return "";
                    }
                default:
                    return "";
            }
        }
        /// <summary>
        /// Pairs with GetDecPlacesNum: Two gives "0.00" and 2, Three gives "0.000" and 3. Any other
        /// value gives an empty format string, which numeric ToString treats as the general format.
        /// </summary>
        public static string GetYFormatString(GlobalDecPlaces _dp)
        {
            switch (_dp)
            {
                case GlobalDecPlaces.Two:
                    return "0.00";
                case GlobalDecPlaces.Three:
                    return "0.000";
                default:
                    return "";
            }
        }

        public static string ParameterToText(GlobalParameter parameter)
        {
            switch (parameter)
            {
                case GlobalParameter.DIN_3:
                    return "DIN-3";
                case GlobalParameter.DIN_34:
                    return "DIN-3/4";
                case GlobalParameter.DIN_345:
                    return "DIN-3/4/5";
                case GlobalParameter.JIS:
                    return "JIS";
                case GlobalParameter.ASME:
                    return "ASME";
                default:
                    return "UNKNOWN - PARAMETER";
            }
        }

        /// <summary>
        /// The unit switch is outer, so an unknown unit throws even for a valid length, while a
        /// known unit with an unmatched length breaks out and returns 0. Example: _08_5 gives 0.08
        /// / 5 = 0.016 for DIN, JIS or ASME, and 0.016 * cMetricToImperial ≈ 0.6299 for EN.
        /// </summary>
        public static double GetSamplingLengthVal(GlobalSamplingLength samplingLength, GlobalSystemOfUnits unitSystem)
        {
            switch (unitSystem)
            {
                case GlobalSystemOfUnits.DIN:
                case GlobalSystemOfUnits.JIS:
                case GlobalSystemOfUnits.ASME:
                    switch (samplingLength)
                    {
                        case GlobalSamplingLength._08:
                            return 0.08;
                        case GlobalSamplingLength._08_5:
                            return 0.08 / 5;
                        case GlobalSamplingLength._25:
                            return 0.25;
                        case GlobalSamplingLength._8:
                            return 0.8;
                    }
                    break;
                case GlobalSystemOfUnits.EN:
                    switch (samplingLength)
                    {
                        case GlobalSamplingLength._08:
                            return 0.08 * cMetricToImperial;
                        case GlobalSamplingLength._08_5:
                            return (0.08 / 5) * cMetricToImperial;
                        case GlobalSamplingLength._25:
                            return 0.25 * cMetricToImperial;
                        case GlobalSamplingLength._8:
                            return 0.8 * cMetricToImperial;
                    }
                    break;
                default:
                    throw new Exception("unknown units");
            }
            return 0;
        }
        /// <summary>
        /// Unlike the sampling length, this ignores the unit system and returns whole numbers: _08
        /// gives 8, _25 gives 25, _8 gives 80; anything else gives 0, so a caller dividing by it
        /// must guard against zero.
        /// </summary>
        public static int GetEvaluationLengthVal(GlobalEvaluationLength evaluationLength)
        {
            switch (evaluationLength)
            {
                case GlobalEvaluationLength._08:
                    return 8;
                case GlobalEvaluationLength._25:
                    return 25;
                case GlobalEvaluationLength._8:
                    return 80;
                default:
                    return 0;
            }
        }

        public static string UnitSystemToText(GlobalSystemOfUnits _unitSystem)
        {
            switch (_unitSystem)
            {
                case GlobalSystemOfUnits.DIN:
                    return "DIN";
                case GlobalSystemOfUnits.JIS:
                    return "JIS";
                case GlobalSystemOfUnits.EN:
                    return "EN";
                case GlobalSystemOfUnits.ASME:
                    return "ASME";
                default:
                    return "";
            }
        }

        public static int GetDecPlacesNum(GlobalDecPlaces _dp)
        {
            switch (_dp)
            {
                case GlobalDecPlaces.Two:
                    return 2;
                case GlobalDecPlaces.Three:
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Splitting yields one more piece than there are matches, so subtracting one counts every
        /// occurrence of any listed character. Example: "a;b;;c" split on ';' gives four pieces, so
        /// 3. A null s throws.
        /// </summary>
        public static int CountChar(string s, char[] search)
        {
            return s.Split(search).Length - 1;
        }

        /// <summary>
        /// Lower rates give larger values: _1000 → 0, _500 → 1, _333 → 2. Any other rate throws
        /// instead of returning a default.
        /// </summary>
        public static int getSampleRateSkipValue(GlobalSamplingRate sr)
        {
            switch (sr)
            {
                case GlobalSamplingRate._1000:
                    return 0;
                case GlobalSamplingRate._500:
                    return 1;
                case GlobalSamplingRate._333:
                    return 2;
                default:
                    throw new Exception("No such GlobalSamplingRate");
            }
        }

        /// <summary>
        /// 9600 maps to _333 and 19200 to _500; every other value, including 115200 from baudrates,
        /// maps to _1000. Chained with getSampleRateSkipValue, 19200 yields a skip value of 1.
        /// </summary>
        public static GlobalSamplingRate RecommendedSamplingRate(int br)
        {
            switch (br)
            {
                case 9600:
                    return GlobalSamplingRate._333;
                case 19200:
                    return GlobalSamplingRate._500;
                default:
                    return GlobalSamplingRate._1000;
            }
        }
        #endregion
    }
}
