namespace UV_1G
{
    partial class AdjustCostasLoopDlg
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
            this.numericPot = new System.Windows.Forms.NumericUpDown();
            this.checkStore = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericPot)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Digi-Pot:";
            this.numericPot.Location = new System.Drawing.Point(108, 12);
            this.numericPot.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericPot.Name = "numericPot";
            this.numericPot.Size = new System.Drawing.Size(80, 20);
            this.numericPot.TabIndex = 0;
            this.checkStore.Location = new System.Drawing.Point(108, 40);
            this.checkStore.Name = "checkStore";
            this.checkStore.Size = new System.Drawing.Size(100, 20);
            this.checkStore.TabIndex = 1;
            this.checkStore.Text = "Store";
            this.labelStatus.Location = new System.Drawing.Point(12, 66);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(250, 20);
            this.btnSet.Location = new System.Drawing.Point(12, 92);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 25);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(177, 92);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(274, 129);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericPot);
            this.Controls.Add(this.checkStore);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdjustCostasLoopDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Costas Loop";
            this.Shown += new System.EventHandler(this.AdjustCostasLoopDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericPot)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericPot;
        private System.Windows.Forms.CheckBox checkStore;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
