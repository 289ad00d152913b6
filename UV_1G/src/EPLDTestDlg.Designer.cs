namespace UV_1G
{
    partial class EPLDTestDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// The base form has no controls; the derived dialogs lay out their own.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EPLDTestDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EPLDTestDlg";
            this.Text = "Test EPLD";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
