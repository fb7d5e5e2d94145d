using System.Drawing;

namespace MITEZA_GLOBALS
{
    public static class GlobalLabel
    {
        /// <summary>
        /// The tester's display name in dialog texts.
        /// </summary>
        public const string RT_200 = "MITEZA-RT 2200";
    }

    public static class GlobalColor
    {
        public static readonly Color BLU_BLACK = Color.FromArgb(16, 24, 64);
    }

    /// <summary>
    /// Names a tester model number as the American sales naming does.
    /// </summary>
    public static class GlobalUnitAmerican
    {
        public static string deviceType(int modelNumber)
        {
            return "Model " + modelNumber;
        }
    }

    /// <summary>
    /// Names a tester model number as the European sales naming does.
    /// </summary>
    public static class GlobalUnitEurope
    {
        public static string deviceType(int modelNumber)
        {
            return "Typ " + modelNumber;
        }
    }
}
