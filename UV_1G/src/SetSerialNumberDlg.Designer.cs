namespace UV_1G
{
    partial class SetSerialNumberDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textSerial = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.checkReboot = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Serial Number:";
            this.textSerial.Location = new System.Drawing.Point(108, 12);
            this.textSerial.Name = "textSerial";
            this.textSerial.Size = new System.Drawing.Size(150, 20);
            this.textSerial.TabIndex = 0;
            this.btnSet.Location = new System.Drawing.Point(264, 10);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(60, 25);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.labelStatus.Location = new System.Drawing.Point(12, 42);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(312, 20);
            this.checkReboot.Checked = true;
            this.checkReboot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReboot.Location = new System.Drawing.Point(12, 66);
            this.checkReboot.Name = "checkReboot";
            this.checkReboot.Size = new System.Drawing.Size(312, 20);
            this.checkReboot.TabIndex = 2;
            this.checkReboot.Text = "Reboot the unit on OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(148, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(239, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(336, 133);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textSerial);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.checkReboot);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSerialNumberDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Serial Number";
            this.Shown += new System.EventHandler(this.SetSerialNumberDlg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textSerial;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.CheckBox checkReboot;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
