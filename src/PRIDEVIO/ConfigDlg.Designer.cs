namespace PRIDEVIO
{
    partial class ConfigDlg
    {
        private void InitializeComponent()
        {
            this.cbDateFormat = new System.Windows.Forms.ComboBox();
            this.cbTimeFormat = new System.Windows.Forms.ComboBox();
            this.cbDecimalPlaces = new System.Windows.Forms.ComboBox();
            this.nupResult = new System.Windows.Forms.NumericUpDown();
            this.cbUnits = new System.Windows.Forms.ComboBox();
            this.cbDecOut = new System.Windows.Forms.ComboBox();
            this.cbDelimiter = new System.Windows.Forms.ComboBox();
            this.txtComPort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nupResult)).BeginInit();
            this.SuspendLayout();
            // 
            // cbDateFormat
            // 
            this.cbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateFormat.Location = new System.Drawing.Point(12, 12);
            this.cbDateFormat.Name = "cbDateFormat";
            this.cbDateFormat.Size = new System.Drawing.Size(200, 21);
            // 
            // cbTimeFormat
            // 
            this.cbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeFormat.Location = new System.Drawing.Point(12, 42);
            this.cbTimeFormat.Name = "cbTimeFormat";
            this.cbTimeFormat.Size = new System.Drawing.Size(200, 21);
            // 
            // cbDecimalPlaces
            // 
            this.cbDecimalPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDecimalPlaces.Items.AddRange(new object[] {
            "No Digits",
            "One Digit",
            "Two Digits",
            "Three Digits",
            "Four Digits",
            "Five Digits"});
            this.cbDecimalPlaces.Location = new System.Drawing.Point(12, 72);
            this.cbDecimalPlaces.Name = "cbDecimalPlaces";
            this.cbDecimalPlaces.Size = new System.Drawing.Size(130, 21);
            this.cbDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbDecimalPlaces_SelectedIndexChanged);
            // 
            // nupResult
            // 
            this.nupResult.Location = new System.Drawing.Point(152, 72);
            this.nupResult.Name = "nupResult";
            this.nupResult.Size = new System.Drawing.Size(60, 20);
            // 
            // cbUnits
            // 
            this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnits.Items.AddRange(new object[] {
            "Metric",
            "Imperial"});
            this.cbUnits.Location = new System.Drawing.Point(12, 102);
            this.cbUnits.Name = "cbUnits";
            this.cbUnits.Size = new System.Drawing.Size(200, 21);
            this.cbUnits.SelectedIndexChanged += new System.EventHandler(this.cbUnits_SelectedIndexChanged);
            // 
            // cbDecOut
            // 
            this.cbDecOut.Location = new System.Drawing.Point(12, 132);
            this.cbDecOut.Name = "cbDecOut";
            this.cbDecOut.Size = new System.Drawing.Size(200, 21);
            // 
            // cbDelimiter
            // 
            this.cbDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDelimiter.Location = new System.Drawing.Point(12, 162);
            this.cbDelimiter.Name = "cbDelimiter";
            this.cbDelimiter.Size = new System.Drawing.Size(200, 21);
            // 
            // txtComPort
            // 
            this.txtComPort.Location = new System.Drawing.Point(12, 192);
            this.txtComPort.Name = "txtComPort";
            this.txtComPort.Size = new System.Drawing.Size(200, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(56, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(137, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // ConfigDlg
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 261);
            this.Controls.Add(this.cbDateFormat);
            this.Controls.Add(this.cbTimeFormat);
            this.Controls.Add(this.cbDecimalPlaces);
            this.Controls.Add(this.nupResult);
            this.Controls.Add(this.cbUnits);
            this.Controls.Add(this.cbDecOut);
            this.Controls.Add(this.cbDelimiter);
            this.Controls.Add(this.txtComPort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConfigDlg";
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nupResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ComboBox cbDateFormat;
        internal System.Windows.Forms.ComboBox cbTimeFormat;
        internal System.Windows.Forms.ComboBox cbDecimalPlaces;
        internal System.Windows.Forms.NumericUpDown nupResult;
        internal System.Windows.Forms.ComboBox cbUnits;
        internal System.Windows.Forms.ComboBox cbDecOut;
        internal System.Windows.Forms.ComboBox cbDelimiter;
        internal System.Windows.Forms.TextBox txtComPort;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
