namespace UV_1G
{
    partial class DiagCountersDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.setViewLabel = new System.Windows.Forms.Label();
            this.comboHistory = new System.Windows.Forms.ComboBox();
            this.btnRetrieve = new System.Windows.Forms.Button();
            this.checkBoxContUpdates = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(24, 36);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(265, 424);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Counter Name";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value   ";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Unit    ";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Counter Being Viewed:";
            // 
            // setViewLabel
            // 
            this.setViewLabel.AutoSize = true;
            this.setViewLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setViewLabel.Location = new System.Drawing.Point(146, 13);
            this.setViewLabel.Name = "setViewLabel";
            this.setViewLabel.Size = new System.Drawing.Size(48, 13);
            this.setViewLabel.TabIndex = 1;
            this.setViewLabel.Text = "Current";
            // 
            // comboHistory
            // 
            this.comboHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistory.FormattingEnabled = true;
            this.comboHistory.Location = new System.Drawing.Point(305, 50);
            this.comboHistory.Name = "comboHistory";
            this.comboHistory.Size = new System.Drawing.Size(109, 21);
            this.comboHistory.TabIndex = 3;
            this.comboHistory.SelectedIndexChanged += new System.EventHandler(this.comboHistory_SelectedIndexChanged);
            // 
            // btnRetrieve
            // 
            this.btnRetrieve.AutoSize = true;
            this.btnRetrieve.Location = new System.Drawing.Point(322, 87);
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.Size = new System.Drawing.Size(75, 23);
            this.btnRetrieve.TabIndex = 4;
            this.btnRetrieve.Text = "Retrieve";
            this.btnRetrieve.UseVisualStyleBackColor = true;
            this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
            // 
            // checkBoxContUpdates
            // 
            this.checkBoxContUpdates.AutoSize = true;
            this.checkBoxContUpdates.Location = new System.Drawing.Point(301, 135);
            this.checkBoxContUpdates.Name = "checkBoxContUpdates";
            this.checkBoxContUpdates.Size = new System.Drawing.Size(122, 17);
            this.checkBoxContUpdates.TabIndex = 5;
            this.checkBoxContUpdates.Text = "Continuous Updates";
            this.checkBoxContUpdates.UseVisualStyleBackColor = true;
            this.checkBoxContUpdates.CheckedChanged += new System.EventHandler(this.checkBoxContUpdates_CheckedChanged);
            // 
            // DiagCountersDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(426, 472);
            this.Controls.Add(this.checkBoxContUpdates);
            this.Controls.Add(this.btnRetrieve);
            this.Controls.Add(this.comboHistory);
            this.Controls.Add(this.setViewLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagCountersDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagnostic Counters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiagCountersDlg_FormClosing);
            this.Shown += new System.EventHandler(this.DiagCountersDlg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label setViewLabel;
        private System.Windows.Forms.ComboBox comboHistory;
        private System.Windows.Forms.Button btnRetrieve;
        private System.Windows.Forms.CheckBox checkBoxContUpdates;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
