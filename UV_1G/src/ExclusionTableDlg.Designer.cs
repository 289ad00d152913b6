namespace UV_1G
{
    partial class ExclusionTableDlg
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
            this.gridExclusions = new System.Windows.Forms.DataGridView();
            this.colStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridExclusions)).BeginInit();
            this.SuspendLayout();
            this.colStart.DataPropertyName = "StartFreqMHz";
            this.colStart.HeaderText = "Start (MHz)";
            this.colStart.Name = "colStart";
            this.colStop.DataPropertyName = "StopFreqMHz";
            this.colStop.HeaderText = "Stop (MHz)";
            this.colStop.Name = "colStop";
            this.colExclude.DataPropertyName = "Exclude";
            this.colExclude.HeaderText = "Exclude";
            this.colExclude.Name = "colExclude";
            this.gridExclusions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridExclusions.AutoGenerateColumns = false;
            this.gridExclusions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colStart, this.colStop, this.colExclude });
            this.gridExclusions.Location = new System.Drawing.Point(12, 12);
            this.gridExclusions.Name = "gridExclusions";
            this.gridExclusions.Size = new System.Drawing.Size(380, 220);
            this.gridExclusions.TabIndex = 0;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(307, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.ClientSize = new System.Drawing.Size(404, 277);
            this.Controls.Add(this.gridExclusions);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "ExclusionTableDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Frequency Exclusion Table";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExclusionTableDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridExclusions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gridExclusions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStop;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colExclude;
        private System.Windows.Forms.Button btnClose;
    }
}
