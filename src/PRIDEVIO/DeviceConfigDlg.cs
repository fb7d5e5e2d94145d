/*
 * Configuration dialog that exposes the shared parameter object under its GlobalParameter type,
 * holds four chart settings assigned from outside, and closes when OK is pressed.
 */
namespace PRIDEVIO {
    using System.Text;
    using System.Data;
    using System.Windows.Forms;
    using System.Resources;
    using MITEZA_DIALOG_001;
    using MITEZA_GLOBALS;
    using MISATIA;

    public partial class DeviceConfigDlg : MITEZA_Dialog
    {
        /// <summary>
        /// Hides the inherited member and casts the field sharedParameter on every read, so that
        /// field must hold a GlobalParameter or the getter throws InvalidCastException.
        /// </summary>
        public new MISATIA.GlobalParameter Parameter {
            get { return (MISATIA.GlobalParameter)sharedParameter; }
            set { sharedParameter = value; }
        }
        

        #region Chart
        public MISATIA.GlobalSamplingLength SamplingLength { get; set; }
        public MISATIA.GlobalEvaluationLength EvaluationLength { get; set; }
        public MISATIA.GlobalSystemOfUnits SystemOfUnits { get; set; }
        public MISATIA.GlobalSystemOfUnits PresentationSystemOfUnits { get; set; }
        #endregion Chart

        public DeviceConfigDlg ()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Without a resource set the key itself comes back as the display text; sLocation plays no
        /// part in the lookup.
        /// </summary>
        public override string getLocalResourceString (string s, string sLocation)
        {
            if (globalResources == null)
            {
                return s;
            }
            return globalResources.GetString(s);
        }

        // OK
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.take();
        }

        /// <summary>
        /// The OK button routes through here, and take only closes the form.
        /// </summary>
        public override void take ()
        {
            this.Close();
        }
        
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
