namespace UV_1G
{
    partial class BaseAdjustOscillatorDlg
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
            this.numericOffset = new System.Windows.Forms.NumericUpDown();
            this.checkStore = new System.Windows.Forms.CheckBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Offset:";
            this.numericOffset.Location = new System.Drawing.Point(108, 12);
            this.numericOffset.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericOffset.Name = "numericOffset";
            this.numericOffset.Size = new System.Drawing.Size(80, 20);
            this.numericOffset.TabIndex = 0;
            this.checkStore.Location = new System.Drawing.Point(108, 40);
            this.checkStore.Name = "checkStore";
            this.checkStore.Size = new System.Drawing.Size(100, 20);
            this.checkStore.TabIndex = 1;
            this.checkStore.Text = "Store";
            this.btnSet.Location = new System.Drawing.Point(12, 72);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 25);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(123, 72);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(220, 109);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericOffset);
            this.Controls.Add(this.checkStore);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseAdjustOscillatorDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adjust Oscillator";
            this.Shown += new System.EventHandler(this.BaseAdjustOscillatorDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericOffset;
        private System.Windows.Forms.CheckBox checkStore;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
