namespace PRIDEVIO
{
    partial class DeviceConfigDlg
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(137, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DeviceConfigDlg
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(224, 111);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DeviceConfigDlg";
            this.Text = "Device configuration";
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Button btnOK;
    }
}
