namespace UV_1G
{
    partial class AboutBox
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
            this.labelProgram = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this.listVersions = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnVersion = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelProgram.Location = new System.Drawing.Point(12, 12);
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.Size = new System.Drawing.Size(320, 20);
            this.labelUnit.Location = new System.Drawing.Point(12, 36);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(320, 20);
            this.columnName.Text = "Firmware";
            this.columnName.Width = 120;
            this.columnVersion.Text = "Version";
            this.columnVersion.Width = 180;
            this.listVersions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnName, this.columnVersion });
            this.listVersions.FullRowSelect = true;
            this.listVersions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listVersions.Location = new System.Drawing.Point(12, 60);
            this.listVersions.Name = "listVersions";
            this.listVersions.Size = new System.Drawing.Size(320, 200);
            this.listVersions.TabIndex = 0;
            this.listVersions.View = System.Windows.Forms.View.Details;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(247, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(344, 305);
            this.Controls.Add(this.labelProgram);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.listVersions);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.ListView listVersions;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnVersion;
        private System.Windows.Forms.Button btnOK;
    }
}
