/*
 * A configuration dialog that copies an RT2200conf held in dataSet into its combo boxes through
 * take(), and turns the user's choices back into enum values through its properties. Combo items
 * are string arrays read from a resource table under the key "GLOB_" plus the control's name, and
 * they are added only while dataSet is an RT2200conf. Date, time and delimiter choices are turned
 * back into enums by parsing the item text, while decimal places and units are mapped from the
 * selected index. Two change handlers update dependent controls and swallow any exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MITEZA_GLOBALS_001;
using MITEZA_DIALOG_001;
using MISATIA;


namespace PRIDEVIO
{
    public partial class ConfigDlg : MITEZA_Dialog
    {
        public override void take()
        {
            // The cast throws InvalidCastException when dataSet holds a different type.
            RT2200conf oConfig = (RT2200conf)dataSet;
            fillComboBox(cbDateFormat);
            cbDateFormat.SelectedItem = oConfig.DateFormat;


            fillComboBox(cbTimeFormat);
            cbTimeFormat.SelectedItem = oConfig.TimeFormat;


            // This works because GlobalDecPlaces values 0 to 5 match list positions; a value past
            // the last item throws ArgumentOutOfRangeException.
            cbDecimalPlaces.SelectedIndex = (int)oConfig.DecimalPrecision;

            // Only METRIC maps to index 0; IMPERIAL, JIS and ASME all select index 1.
            if (oConfig.UnitSystem == MISATIA.GlobalSystemOfUnits.METRIC)
            {
                cbUnits.SelectedIndex = 0;
            }
            else
            {
                cbUnits.SelectedIndex = 1;
            }

            fillComboBox(cbDelimiter);
            cbDelimiter.SelectedItem = oConfig.Delimiter;


        }


        /// <summary>
        /// sLocation is ignored, and GetObject returns null for a missing key, so the result is
        /// null in that case.
        /// </summary>
        public override string getLocalResourceString(string s, string sLocation)
        {
            return (string)MITEZA_RT2200.LanguageResources2200.conftab.ResourceManager.GetObject(s);
        }

        /// <summary>
        /// Each resource name is translated with getMITEZAString before it is added, so the items
        /// hold display text rather than the raw names.
        /// </summary>
        private void fillComboBox(ComboBox combo, object o, string[] names)
        {
  
            for (int i = 0; i < names.Length; i++)
            {
                combo.Items.Add(getMITEZAString(names[i]));
            }
  
        }

        public ConfigDlg()
        {
            InitializeComponent();

            fillComboBox(cbDateFormat);

            fillComboBox(cbTimeFormat);

            cbUnits.SelectedIndex = 0;

            fillComboBox(cbDelimiter);

            // ComboBox.Items.Remove does nothing when no item equals "Tent".
            cbDelimiter.Items.Remove("Tent");

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public string port
        {
            get { return txtComPort.Text; }
            set { txtComPort.Text = value; }
        }

        public GlobalDateFormat DateFmt
        {
            // Enum.Parse is case-sensitive and needs the item text to be an exact member name;
            // with no selection, the null text throws ArgumentNullException.
            get { return (GlobalDateFormat)Enum.Parse(typeof(GlobalDateFormat), (string)cbDateFormat.SelectedItem); }
            set { cbDateFormat.SelectedItem = value.ToString(); }
        }

        public GlobalTimeFormat TimeFmt
        {
            get { return (GlobalTimeFormat)Enum.Parse(typeof(GlobalTimeFormat), (string)cbTimeFormat.SelectedItem); }
            set { cbTimeFormat.SelectedItem = value.ToString(); }
        }

        public GlobalDecPlaces DecimalPlaces
        {
            get
            {
                // Index -1 (no selection) and any index above 5 fall back to TWO.
                switch (cbDecimalPlaces.SelectedIndex)
                {
                    case 0:
                        return GlobalDecPlaces.NONE;                        
                    case 1:
                        return GlobalDecPlaces.ONE;
                    case 2:
                        return GlobalDecPlaces.TWO;
                    case 3:
                        return GlobalDecPlaces.THREE;
                    case 4:
                        return GlobalDecPlaces.FOUR;
                    case 5:
                        return GlobalDecPlaces.FIVE;
                    default:
                        return GlobalDecPlaces.TWO;
                }
            }
            set { cbDecimalPlaces.SelectedIndex = (int)value; }
        }

        public MISATIA.GlobalSystemOfUnits units
        {
            get
            {
                // With no selection (-1), the result is METRIC.
                switch (cbUnits.SelectedIndex)
                {
                    case 0:
                        return MISATIA.GlobalSystemOfUnits.METRIC;
                    case 1:
                        return MISATIA.GlobalSystemOfUnits.IMPERIAL;
                    default:
                        return MISATIA.GlobalSystemOfUnits.METRIC;
                }
            }
            set
            {
                if (value == MISATIA.GlobalSystemOfUnits.METRIC)
                {
                    cbUnits.SelectedIndex = 0;
                }
                else
                {
                    cbUnits.SelectedIndex = 1;
                }
            }
        }

        public GlobalDelimiter Delimiter
        {
            get { return (GlobalDelimiter)Enum.Parse(typeof(GlobalDelimiter), (string)cbDelimiter.SelectedItem); }
            set { cbDelimiter.SelectedItem = value.ToString(); }
        }

        private void fillComboBox(ComboBox combo)
        {
            // For cbDelimiter the key is "GLOB_cbDelimiter", and the stored object must be a
            // string[], otherwise the cast throws.
            if (dataSet is RT2200conf)
            {
                fillComboBox(combo, MITEZA_RT2200.LanguageResources2200.conftab.ResourceManager, (string[])MITEZA_RT2200.LanguageResources2200.conftab.ResourceManager.GetObject("GLOB_" + combo.Name));
            }                
        }

        private void cbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem throws here, the empty catch absorbs it, and cbDecOut keeps
                // its old text.
                if (cbUnits.SelectedItem.ToString() == getMITEZAString("GLOB_UNIT_METRIC"))
                {
                    cbDecOut.Text = getLocalResourceString("GLOB_DEC_OUT_MM", "");
                }
                else
                {
                    cbDecOut.Text = getLocalResourceString("GLOB_DEC_OUT_INCH", "");
                }
            }
            catch { }
        }

        private void cbDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This compares against fixed English texts, so any other item, translated text
                // included, falls through to Minimum + 2; for example, "Two Digits" with Minimum 1
                // sets 2, and a value above Maximum throws and is swallowed.
                if (cbDecimalPlaces.SelectedItem.ToString() == "One Digit")
                {
                    nupResult.Value = nupResult.Minimum;
                }
                else
                {
                    if (cbDecimalPlaces.SelectedItem.ToString() == "Two Digits")
                    {
                        nupResult.Value = nupResult.Minimum + 1;
                    }
                    else
                    {
                        nupResult.Value = nupResult.Minimum + 2;
                    }
                }
            }
            catch { }
        }
    }
}
