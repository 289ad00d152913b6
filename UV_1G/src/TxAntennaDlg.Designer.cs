namespace UV_1G
{
    partial class TxAntennaDlg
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
            this.numericDigiCap1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericDigiCap2 = new System.Windows.Forms.NumericUpDown();
            this.checkStandby = new System.Windows.Forms.CheckBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericDigiCap1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDigiCap2)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "DigiCap 1:";
            this.numericDigiCap1.Location = new System.Drawing.Point(108, 12);
            this.numericDigiCap1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericDigiCap1.Name = "numericDigiCap1";
            this.numericDigiCap1.Size = new System.Drawing.Size(80, 20);
            this.numericDigiCap1.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "DigiCap 2:";
            this.numericDigiCap2.Location = new System.Drawing.Point(108, 40);
            this.numericDigiCap2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericDigiCap2.Name = "numericDigiCap2";
            this.numericDigiCap2.Size = new System.Drawing.Size(80, 20);
            this.numericDigiCap2.TabIndex = 1;
            this.checkStandby.Location = new System.Drawing.Point(108, 68);
            this.checkStandby.Name = "checkStandby";
            this.checkStandby.Size = new System.Drawing.Size(100, 20);
            this.checkStandby.TabIndex = 2;
            this.checkStandby.Text = "Standby";
            this.btnSet.Location = new System.Drawing.Point(12, 100);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 25);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(123, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(220, 137);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericDigiCap1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericDigiCap2);
            this.Controls.Add(this.checkStandby);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TxAntennaDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tx Antenna";
            this.Shown += new System.EventHandler(this.TxAntennaDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericDigiCap1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDigiCap2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericDigiCap1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericDigiCap2;
        private System.Windows.Forms.CheckBox checkStandby;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
