namespace UV_1G
{
    partial class BaseProgrammingDlg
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
            this.checkFreqs = new System.Windows.Forms.CheckBox();
            this.checkIntercomAux = new System.Windows.Forms.CheckBox();
            this.checkGains = new System.Windows.Forms.CheckBox();
            this.checkMicHeadset = new System.Windows.Forms.CheckBox();
            this.checkUI = new System.Windows.Forms.CheckBox();
            this.btnProgram = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.checkFreqs.Checked = true;
            this.checkFreqs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFreqs.Location = new System.Drawing.Point(12, 12);
            this.checkFreqs.Name = "checkFreqs";
            this.checkFreqs.Size = new System.Drawing.Size(260, 20);
            this.checkFreqs.TabIndex = 0;
            this.checkFreqs.Text = "Frequencies and Soft Keys";
            this.checkIntercomAux.Checked = true;
            this.checkIntercomAux.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntercomAux.Location = new System.Drawing.Point(12, 36);
            this.checkIntercomAux.Name = "checkIntercomAux";
            this.checkIntercomAux.Size = new System.Drawing.Size(260, 20);
            this.checkIntercomAux.TabIndex = 1;
            this.checkIntercomAux.Text = "Intercom / Aux";
            this.checkGains.Checked = true;
            this.checkGains.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkGains.Location = new System.Drawing.Point(12, 60);
            this.checkGains.Name = "checkGains";
            this.checkGains.Size = new System.Drawing.Size(260, 20);
            this.checkGains.TabIndex = 2;
            this.checkGains.Text = "Gains";
            this.checkMicHeadset.Checked = true;
            this.checkMicHeadset.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMicHeadset.Location = new System.Drawing.Point(12, 84);
            this.checkMicHeadset.Name = "checkMicHeadset";
            this.checkMicHeadset.Size = new System.Drawing.Size(260, 20);
            this.checkMicHeadset.TabIndex = 3;
            this.checkMicHeadset.Text = "Mic / Headset";
            this.checkUI.Checked = true;
            this.checkUI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUI.Location = new System.Drawing.Point(12, 108);
            this.checkUI.Name = "checkUI";
            this.checkUI.Size = new System.Drawing.Size(260, 20);
            this.checkUI.TabIndex = 4;
            this.checkUI.Text = "User Interface, Passcode and Mode";
            this.btnProgram.Enabled = false;
            this.btnProgram.Location = new System.Drawing.Point(96, 140);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(85, 25);
            this.btnProgram.TabIndex = 5;
            this.btnProgram.Text = "Program";
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 177);
            this.Controls.Add(this.checkFreqs);
            this.Controls.Add(this.checkIntercomAux);
            this.Controls.Add(this.checkGains);
            this.Controls.Add(this.checkMicHeadset);
            this.Controls.Add(this.checkUI);
            this.Controls.Add(this.btnProgram);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseProgrammingDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Base Station";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox checkFreqs;
        private System.Windows.Forms.CheckBox checkIntercomAux;
        private System.Windows.Forms.CheckBox checkGains;
        private System.Windows.Forms.CheckBox checkMicHeadset;
        private System.Windows.Forms.CheckBox checkUI;
        private System.Windows.Forms.Button btnProgram;
        private System.Windows.Forms.Button btnCancel;
    }
}
