namespace PRIDEVIO
{
    partial class ImportDlg
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStart = new MITEZA_DIALOG_001.MITEZA_NumericBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.txtEnd = new MITEZA_DIALOG_001.MITEZA_NumericBox();
            this.lblAbtastRange = new System.Windows.Forms.Label();
            this.cBoxTransmissionType = new System.Windows.Forms.ComboBox();
            this.prevComPort = new System.Windows.Forms.Label();
            this.cBoxPrevComPortName = new System.Windows.Forms.ComboBox();
            this.User_Message = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblStep3 = new System.Windows.Forms.Label();
            this.lblStep4 = new System.Windows.Forms.Label();
            this.picBar = new System.Windows.Forms.PictureBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 30);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 45);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(45, 13);
            this.lblStart.Text = "Start:";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(60, 43);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(60, 20);
            this.txtStart.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648});
            this.txtStart.Maximum = new decimal(new int[] { 1024, 0, 0, 0});
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(135, 45);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(35, 13);
            this.lblEnd.Text = "End:";
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(175, 43);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(60, 20);
            this.txtEnd.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648});
            this.txtEnd.Maximum = new decimal(new int[] { 1024, 0, 0, 0});
            // 
            // lblAbtastRange
            // 
            this.lblAbtastRange.AutoSize = true;
            this.lblAbtastRange.Location = new System.Drawing.Point(250, 45);
            this.lblAbtastRange.Name = "lblAbtastRange";
            this.lblAbtastRange.Size = new System.Drawing.Size(140, 13);
            // 
            // cBoxTransmissionType
            // 
            this.cBoxTransmissionType.Location = new System.Drawing.Point(400, 43);
            this.cBoxTransmissionType.Name = "cBoxTransmissionType";
            this.cBoxTransmissionType.Size = new System.Drawing.Size(60, 21);
            this.cBoxTransmissionType.Visible = false;
            // 
            // prevComPort
            // 
            this.prevComPort.AutoSize = true;
            this.prevComPort.Location = new System.Drawing.Point(250, 68);
            this.prevComPort.Name = "prevComPort";
            this.prevComPort.Size = new System.Drawing.Size(100, 13);
            this.prevComPort.Text = "Previous port:";
            this.prevComPort.Visible = false;
            // 
            // cBoxPrevComPortName
            // 
            this.cBoxPrevComPortName.Location = new System.Drawing.Point(355, 66);
            this.cBoxPrevComPortName.Name = "cBoxPrevComPortName";
            this.cBoxPrevComPortName.Size = new System.Drawing.Size(105, 21);
            this.cBoxPrevComPortName.Visible = false;
            // 
            // User_Message
            // 
            this.User_Message.AutoSize = true;
            this.User_Message.Location = new System.Drawing.Point(12, 68);
            this.User_Message.Name = "User_Message";
            this.User_Message.Size = new System.Drawing.Size(230, 13);
            this.User_Message.Text = "The measurements are transferred.";
            this.User_Message.Visible = false;
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.Location = new System.Drawing.Point(12, 88);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(456, 13);
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.Location = new System.Drawing.Point(12, 104);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(456, 13);
            // 
            // lblStep3
            // 
            this.lblStep3.AutoSize = true;
            this.lblStep3.Location = new System.Drawing.Point(12, 120);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new System.Drawing.Size(456, 13);
            // 
            // lblStep4
            // 
            this.lblStep4.AutoSize = true;
            this.lblStep4.Location = new System.Drawing.Point(12, 136);
            this.lblStep4.Name = "lblStep4";
            this.lblStep4.Size = new System.Drawing.Size(456, 13);
            // 
            // picBar
            // 
            this.picBar.Location = new System.Drawing.Point(12, 156);
            this.picBar.Name = "picBar";
            this.picBar.Size = new System.Drawing.Size(1, 10);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(12, 178);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Visible = false;
            this.btnBack.Text = "Back";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(93, 178);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Next";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(231, 178);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(231, 178);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.Visible = false;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(393, 178);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ImportDlg
            // 
            this.ClientSize = new System.Drawing.Size(480, 213);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.lblAbtastRange);
            this.Controls.Add(this.cBoxTransmissionType);
            this.Controls.Add(this.prevComPort);
            this.Controls.Add(this.cBoxPrevComPortName);
            this.Controls.Add(this.User_Message);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblStep3);
            this.Controls.Add(this.lblStep4);
            this.Controls.Add(this.picBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImportDlg";
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportDlg_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblStart;
        internal MITEZA_DIALOG_001.MITEZA_NumericBox txtStart;
        internal System.Windows.Forms.Label lblEnd;
        internal MITEZA_DIALOG_001.MITEZA_NumericBox txtEnd;
        internal System.Windows.Forms.Label lblAbtastRange;
        internal System.Windows.Forms.ComboBox cBoxTransmissionType;
        internal System.Windows.Forms.Label prevComPort;
        internal System.Windows.Forms.ComboBox cBoxPrevComPortName;
        internal System.Windows.Forms.Label User_Message;
        internal System.Windows.Forms.Label lblStep1;
        internal System.Windows.Forms.Label lblStep2;
        internal System.Windows.Forms.Label lblStep3;
        internal System.Windows.Forms.Label lblStep4;
        internal System.Windows.Forms.PictureBox picBar;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Button btnStop;
        internal System.Windows.Forms.Button btnClose;
    }
}
