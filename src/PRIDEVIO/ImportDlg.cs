/*
 * Walks the user through importing sample values from a device. The form lays itself out on load,
 * normalises a start and end sample range, and raises StartImportEvent and StopImportEvent so that
 * subscribers carry out the run. Everything visible is driven by currentState, which maps a state
 * string to a fixed arrangement of title, step labels, buttons and progress bar. Outside code can
 * also call nextStep with 0 to 4 to advance the step display and widen the bar. The Parameter
 * object supplies range limits, device type and memory block counts for both the normalisation and
 * the error texts.
 */
namespace PRIDEVIO {
    using System;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using MITEZA_DIALOG_001;
    using MITEZA_GLOBALS;
    using MISATIA;

    public partial class ImportDlg : MITEZA_Dialog
    {
        /// <summary>
        /// Both events are raised with this form as sender and EventArgs.Empty, and the ?.
        /// invocation makes raising them a no-op when nothing has subscribed.
        /// </summary>
        public event EventHandler StartImportEvent;
        public event EventHandler StopImportEvent;
        
        public int MinValue {
            get { return 0; }
            set { 
            }
        }

        public int MaxValue {
            get { return 0; }
            set { 
            }
        }
     
        public ImportDlg ()
        {
            InitializeComponent();
        }
       
        # region Test für Frame

        /// <summary>
        /// Builds the initial Step 0 screen when the form loads. Any exception thrown during that
        /// setup, including from the Parameter import and save calls inside Step 0, is swallowed
        /// here and the form switches to the fehler state instead, leaving Close as the way out.
        /// </summary>
        private void ImportDlg_Load(object sender, EventArgs e)
        {
            try
            {
                this.currentState("Step 0");
            }
            catch (Exception)
            {
                // No tester answered on the port, or the port could not be opened.
                this.currentState("fehler");
            }
        }

        /// <summary>
        /// The range is normalised first so subscribers see corrected values in txtStart and
        /// txtEnd. Handlers run to completion inside Invoke, so the start state (inputs and Close
        /// disabled, Stop shown) lasts only while they run, and stop restores the form as soon as
        /// they return.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            this.normalizeRange();
            this.currentState("start");
            StartImportEvent?.Invoke(this, EventArgs.Empty);
            this.currentState("stop");
        }

        /// <summary>
        /// The form is switched back to its idle look before subscribers are told, so
        /// StopImportEvent handlers already see the restored controls.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.currentState("stop");
            StopImportEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Central state switch: each recognised string rearranges labels, buttons and colours, and
        /// an unrecognised string matches no case and changes nothing. Step cases grey the step
        /// labels and blacken one, Error cases show a message and withdraw Start, and start and
        /// stop toggle the controls around an import run.
        /// </summary>
        private void currentState(String sStep)
        {
            switch (sStep)
            {
                case "Step 0":

                    // Parameter is queried before any control is touched; if this throws,
                    // ImportDlg_Load catches it and none of the setup below runs.
                    this.Parameter.getAutoVectorDataInformation();
                    this.Height = 250;
                    this.MinValue = 1;
                    this.MaxValue = 1024;
                    // The initial sample range is 1 to 10. normalizeRange later normalises whatever
                    // the user enters.
                    this.txtStart.Value = 1;
                    this.txtEnd.Value = 10;
                    
                    
                    this.txtEnd.Visible = true;
                    // The end field is passed true through IsReadonly and painted grey further
                    // down, while the start field gets no such treatment; normalizeRange still
                    // adjusts both values.
                    this.txtEnd.IsReadonly(true);
                    this.txtStart.Visible = true;

                    this.lblTitle.Text = "Wählen Sie bitte den Abtastbereich Ihrer "+MITEZA_GLOBALS.GlobalLabel.RT_200 +" der aus der Software übertragen werden soll.";
                    // The label shows the AbtastRange string from Parameter; the same string is
                    // used below to preselect the combo box entry.
                    this.lblAbtastRange.Text = "Min and Max," + this.Parameter.AbtastRange;
                    this.lblAbtastRange.Visible = true;

                    this.lblEnd.ForeColor = Color.LightGray;
                    this.txtEnd.BackColor = Color.FromArgb(200,200,200);
                    
                    this.txtEnd.ForeColor = Color.LightGray;
                    this.lblEnd.Visible = true;

                    this.lblStart.ForeColor = Color.LightGray;
                    this.lblStart.Visible = true;

                    this.lblStep1.ForeColor = Color.LightGray;
                    this.lblStep1.Visible = true;
                    this.lblStep2.ForeColor = Color.LightGray;
                    this.lblStep2.Visible = true;
                    this.lblStep3.ForeColor = Color.LightGray;
                    this.lblStep3.Visible = true;
                    this.lblStep4.ForeColor = Color.LightGray;
                    this.lblStep4.Visible = true;

                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";
                    
                    // Width 1 is the empty progress bar; nextStep widens it to 30, 60 and 120 as
                    // steps 1 to 3 are reached.
                    this.picBar.BackColor = Color.FromArgb(170, 196, 202);
                    
                    this.picBar.Visible = true;
                    this.picBar.Width = 1;

                    // Idle layout: Start and Close are offered, and Stop stays hidden until the
                    // start state.
                    this.btnStart.Visible = true;
                    this.btnStop.Visible = false;

                    this.btnClose.Visible = true;
                    this.btnNext.Visible = true;
                    this.btnBack.Visible = false;

                    // The combo box is filled here but kept hidden; no code in this file makes it
                    // visible.
                    this.cBoxTransmissionType.Width = 60;
                    this.cBoxTransmissionType.Visible = false;

                    // Items are appended, not replaced, so each run of this case adds another A, B
                    // and C to the list.
                    this.cBoxTransmissionType.Items.Add("A");
                    this.cBoxTransmissionType.Items.Add("B");
                    this.cBoxTransmissionType.Items.Add("C");

                    // Preselects the entry whose text equals Parameter.AbtastRange; an AbtastRange
                    // of B sets Text to B. If no entry matches, Text is left as it was.
                    for(int i = 0; cBoxTransmissionType.Items.Count > i;i++) {
                        if (cBoxTransmissionType.Items[i].ToString() == this.Parameter.AbtastRange)
                        {
                            this.cBoxTransmissionType.Text = this.cBoxTransmissionType.Items[i].ToString();
                        }
                    }
                    
                    // Import, device configuration and parameter save run only after the form is
                    // laid out, so if one of them throws, the controls already show Step 0 when
                    // ImportDlg_Load switches to fehler.
                    this.Parameter.importAutoVectorData();
                    this.GeraeteKonfiguration();
                    this.SaveParameter();

                    break;
                // Each numbered step case first greys all four labels, then blackens the label for
                // its step and sets the title; the list texts are rewritten every time.
                case "Step 1":
                    this.disableAllSteps();
                    this.lblStep1.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Schritt: Baut die Verbidung zum Gerät auf";
                    this.lblStep2.Text = "2. Schritt: Prüfung der Gerätedaten";
                    this.lblStep3.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep4.Text = "4. Schritt: Übernahme in die Software";

                    this.lblTitle.Text = "Schritt 1:";
                    break;
                case "Step 2":
                    this.disableAllSteps();
                    this.lblStep2.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";
                    
                    this.lblTitle.Text = "Step 2:";
                   
                    break;
                // Steps 2.1 and 2.2 highlight the same label as Step 2 and differ from it only in
                // the title text.
                case "Step 2.1":
                    this.disableAllSteps();
                    this.lblStep2.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";
                    
                    this.lblTitle.Text = "Step 2.1:";
                  
                    break;
                case "Step 2.2":
                    this.disableAllSteps();
                    this.lblStep2.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";
                    
                    this.lblTitle.Text = "Step 2.2: ";
                    
                    break;
                case "Step 3":
                    this.disableAllSteps();
                    this.lblStep3.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Schritt: Baut die Verbidung zum Gerät auf";
                    this.lblStep2.Text = "2. Schritt: Prüfung der Gerätedaten";
                    this.lblStep3.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep4.Text = "4. Schritt: Übernahme in die Software";

                    this.lblTitle.Text = "Schritt 3:";
                    
                    break;
                case "Step 4":
                    this.disableAllSteps();
                    this.lblStep4.ForeColor = Color.Black;
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";
                    
                    this.lblTitle.Text = "Schritt 4:";
                  
                    break;
                // All Error cases share one pattern: Close is shown, Start is hidden so no new
                // import can be started, the title carries the message, the range label is hidden,
                // and sleep(100) is called last.
                case "Error 01":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    // The device name in the message comes from the American table when the
                    // presentation units are Unit_ANSI, and from the European table for any other
                    // value.
                    if (this.Parameter["presentationSystemOfUnits"].Value == MISATIA.GlobalSystemOfUnits.Unit_ANSI)
                    {
                        this.lblTitle.Text = "Das Ladedatum ist am "+MITEZA_GLOBALS.GlobalUnitAmerican.deviceType(Parameter.DeviceType)+" nicht auf aktuellem Stand. Die Abtastwert können nicht aus dem "+MITEZA_GLOBALS.GlobalUnitAmerican.deviceType(Parameter.DeviceType)+" ausgelesen werden.";
                    }
                    else
                    {
                        this.lblTitle.Text = "Das Ladedatum ist am "+MITEZA_GLOBALS.GlobalUnitEurope.deviceType(Parameter.DeviceType)+" nicht auf aktuellem Stand. Die Abtastwert können nicht aus dem "+MITEZA_GLOBALS.GlobalUnitEurope.deviceType(Parameter.DeviceType)+" ausgelesen werden."; 
                    }

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 02":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;
                    
                    this.lblTitle.Text = "Fehler #2"; 

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 03":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    this.lblTitle.Text = "Das Parameterdatum stimmt nicht mit dem Gerätedatum überein. Die Abtastwert 1 kann nicht ausgelesene werden."; 

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 04":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    // Errors 04 to 06 embed the current maxMemoryBlock count from Parameter in
                    // their text; 05 and 06 quote a fixed 10 blocks alongside it.
                    this.lblTitle.Text = "Aktuell sind "+this.Parameter["maxMemoryBlock"].IntValue.ToString()+" Blöcke im Speicher gesetzt. Die gewünschte Berechnungslänge wird somit überschritten.";

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 05":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    this.lblTitle.Text = "Maximale Kapazität ist fast erreicht. Aktuell sind "+this.Parameter["maxMemoryBlock"].IntValue.ToString()+" Blöcke im Speicher. In das Gerät können max. 10 Blöcke hineingeschrieben werden.";

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 06":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    this.lblTitle.Text = "Aktuell sind im Speicher zu wenig Blöcke für die Berechnung. 10 Blöcke werden benötigt, aktuell wurden aber "+this.Parameter["maxMemoryBlock"].IntValue.ToString()+" Blöcke gemeldet.";

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 07":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    this.lblTitle.Text = "Die Daten im Gerät stimmen nicht mit den erwarteten Daten des internen Prüfsummenvergleichs überein.";

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                case "Error 08":
                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;

                    this.lblTitle.Text = "Das Aktuelle Gerätedatum ist nicht im erlaubten bereich .";

                    this.lblAbtastRange.Visible = false;

                    this.sleep(100);
                    break;
                // Like the numbered steps, but only the step 1 text changes, naming the device
                // through GlobalLabel.
                case "Step Connection 1":
                    this.disableAllSteps();
                    this.lblStep1.ForeColor = Color.Black;
                    this.lblTitle.Text = "Schritt 1:";
                    this.lblStep1.Text = "Schritt 1: Kommunikation mit "+MITEZA_GLOBALS.GlobalLabel.RT_200;
                    break;
                // Only the step 1 text and the buttons change; title, range label and bar keep
                // whatever they showed when the failure happened.
                case "fehler":
                    this.lblStep1.Text = "Fehler";

                    this.btnClose.Visible = true;
                    this.btnStart.Visible = false;
                    break;
                // Locks the range inputs and the Close button for the length of an import and
                // swaps Start for Stop, so stopping is the only action offered.
                case "start":
                    this.User_Message.ForeColor = MITEZA_GLOBALS.GlobalColor.BLU_BLACK;
                    this.User_Message.Visible = true;
                
                    this.txtStart.Enabled = false;
                    this.txtEnd.Enabled = false;

                    this.btnClose.Enabled = false;
                    this.btnStart.Visible = false;
                    this.btnStop.Visible = true;

                    break;
                case "stop":
                    // Re-enables the range inputs and Close, and shows Start again. Stop is hidden.
                    this.lblTitle.Visible = true;
                    this.User_Message.ForeColor = MITEZA_GLOBALS.GlobalColor.BLU_BLACK;
                    this.User_Message.Visible = false;

                    this.txtStart.Enabled = true;
                    this.txtEnd.Enabled = true;
                    
                    // Close gets both Visible and Enabled so it is usable whatever the previous
                    // state did to it.
                    this.btnClose.Visible = true;
                    this.btnClose.Enabled = true;
                    this.btnStart.Visible = true;
                    this.btnStop.Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Public entry for outside code to advance the step display. 0 shows the list with no
        /// highlight, 1 to 3 highlight the matching label and widen picBar to 30, 60 and 120, and 4
        /// hides the list and the bar. Any other value matches no case and changes nothing, and
        /// case 0 leaves colours and bar width as they were.
        /// </summary>
        public void nextStep(int val)
        {
            switch (val) { 
                case 0:
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";

                    this.lblStep1.Visible = true;
                    this.lblStep2.Visible = true;
                    this.lblStep3.Visible = true;
                    this.lblStep4.Visible = true;
                    
                    this.picBar.Visible = true;
                    break;
                case 1:
                    this.lblTitle.Visible = true;
                    this.lblTitle.Text = "Schritt 1:";
                    this.lblStep1.Text = "Schritt 1: Baut die Verbidung zum Gerät auf";
                    this.lblStep2.Text = "2. Schritt: Ermittlung der Gerätedaten";
                    this.lblStep3.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep4.Text = "4. Schritt: Übernahme in die Software";
                    this.lblStep1.Text = "1. Step: Create the connection to the devices";
                    this.lblStep2.Text = "2. Step: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";

                    this.lblStep1.Visible = true;
                    this.lblStep2.Visible = true;
                    this.lblStep3.Visible = true;
                    this.lblStep4.Visible = true;
                    
                    // Greys all step labels and makes lblStep1 black.
                    this.highlightStep(this.lblStep1);

                    // Load Picture
                    this.picBar.Visible = true;
                    // Refresh repaints the bar at once instead of waiting for the message loop, so
                    // the new width shows even while the caller keeps the UI thread busy.
                    this.picBar.Width = 30;
                    this.picBar.Refresh();
                    break;
                case 2:
                    this.lblTitle.Visible = true;
                    this.lblTitle.Text = "Schritt 2:";
                    this.lblStep1.Text = "2. Schritt: Ermittlung der Gerätedaten";
                    this.lblStep2.Text = "Schritt 2: Ermittlung der Gerätedaten";
                    this.lblStep3.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep4.Text = "4. Schritt: Übernahme in die Software";
                    this.lblStep1.Text = "2. Step: Checking the data of the devices";
                    this.lblStep2.Text = "Step 2: Checking the data of the devices";
                    this.lblStep3.Text = "3. Step: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";

                    this.highlightStep(this.lblStep2);

                    // From step 2 on, Stop is shown but disabled, and the previous COM port
                    // controls are hidden.
                    this.btnStop.Visible = true;
                    this.btnStop.Enabled = false;

                    this.prevComPort.Visible = false;
                    this.cBoxPrevComPortName.Visible = false;

                    // Load Picture
                    this.picBar.Visible = true;
                    this.picBar.Width = 60;
                    this.picBar.Refresh();
                    break;
                case 3:
                    this.lblTitle.Visible = true;
                    this.lblTitle.Text = "Schritt 3:";
                    this.lblStep1.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep2.Text = "3. Schritt: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep3.Text = "Schritt 3: Auslesen der Abtastwerte aus dem Gerät";
                    this.lblStep4.Text = "4. Schritt: Übernahme in die Software";
                    this.lblStep1.Text = "3. Step: Reading the data from the devices";
                    this.lblStep2.Text = "3. Step: Reading the data from the devices";
                    this.lblStep3.Text = "Step 3: Reading the data from the devices";
                    this.lblStep4.Text = "4. Step: Transfer of the data in the software";

                    this.highlightStep(this.lblStep3);

                    // Load Picture
                    this.picBar.Visible = true;
                    this.picBar.Width = 120;
                    this.picBar.Refresh();
                    break;
                // The final step hides all four step labels and the bar; title and buttons are
                // left untouched.
                case 4:
                    this.lblStep1.Visible = false;
                    this.lblStep2.Visible = false;
                    this.lblStep3.Visible = false;
                    this.lblStep4.Visible = false;
                    
                    this.picBar.Visible = false;
                    break;

               
            }
        }

        #endregion COMPort
        
 
        /// <summary>
        /// Without a resource set the key is handed back unchanged, so callers still get
        /// displayable text; sLocation plays no part in the lookup.
        /// </summary>
        public override string getLocalResourceString (string s, string sLocation)
        {
            if (globalResources == null)
            {
                return s;
            }
            return globalResources.GetString(s);
        }

        /// <summary>
        /// Turns the raw range inputs into an ordered pair before an import starts. 0 and -1 are
        /// special inputs: a start of 0 becomes 1 and -1 becomes MemoryBlockOffset, while an end of
        /// 0 becomes 2 and -1 becomes MemoryBlockSize. A value above MemorySizeInSamples is
        /// replaced by MemorySizeInSamples minus MemoryBlockOffset, and start and end are swapped
        /// if start is larger.
        /// </summary>
        private void normalizeRange()
        {
            // Start
            if (this.txtStart.Value == 0)
            {
                this.txtStart.Value = 1;
            }
            if (this.txtStart.Value == -1)
            {
                this.txtStart.Value = this.Parameter.MemoryBlockOffset;
            }
            // This check runs after the two substitutions above, so an offset larger than the
            // memory size is cut down too. With size 1024 and offset 16, a start of 2000 becomes
            // 1008.
            if (this.txtStart.Value > this.Parameter.MemorySizeInSamples)
            {
                this.txtStart.Value = this.Parameter.MemorySizeInSamples - this.Parameter.MemoryBlockOffset;
            }
            // Ende
            if (this.txtEnd.Value == 0)
            {
                // An end of 0 becomes 2, one above the start of 1 that a zero start gets, so zeros
                // in both fields give the range 1 to 2.
                this.txtEnd.Value = 2;
            }
            if (this.txtEnd.Value == -1)
            {
                this.txtEnd.Value = this.Parameter.MemoryBlockSize;
            }
            if (this.txtEnd.Value > this.Parameter.MemorySizeInSamples)
            {
                this.txtEnd.Value = this.Parameter.MemorySizeInSamples - this.Parameter.MemoryBlockOffset;
            }

            // Stat muss immer klein sein
            if (this.txtStart.Value > this.txtEnd.Value)
            {
                //Tauschen
                decimal tm = this.txtStart.Value;

                // Example: start 50 and end 0 first become start 50 and end 2, and the swap then
                // yields 2 to 50. Equal values fail the > test and are left as they are.
                this.txtStart.Value = this.txtEnd.Value;
                this.txtEnd.Value = tm;
            }
        }

        /// <summary>
        /// take only closes the form; it does not call ClosingDlg itself.
        /// </summary>
        public override void take ()
        {
            this.Close();
        }

        /// <summary>
        /// ClosingDlg runs before Close, so it executes while the form is still open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ClosingDlg();
            this.Close();
        }
        
      
        /// <summary>
        /// As the FormClosing handler, this also runs ClosingDlg when the form is closed by a path
        /// other than the Close button, such as take.
        /// </summary>
        private void ImportDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ClosingDlg();
        }

        /// <summary>
        /// Designer-created components are released only on an explicit dispose, and the base class
        /// then releases the form itself.
        /// </summary>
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
       
        /// <summary>
        /// Shared reset used by the step cases and highlightStep. All four step labels go back to
        /// light grey.
        /// </summary>
        private void disableAllSteps()
        {
            this.lblStep1.ForeColor = Color.LightGray;
            this.lblStep2.ForeColor = Color.LightGray;
            this.lblStep3.ForeColor = Color.LightGray;
            this.lblStep4.ForeColor = Color.LightGray;
        }

        /// <summary>
        /// Every step label is greyed out and the given label is made black.
        /// </summary>
        private void highlightStep(Label l)
        {
            // Reset first, then colour: in the reverse order the chosen label would be greyed
            // again.
            this.disableAllSteps();

            l.ForeColor = Color.Black;
        }
    }
}
