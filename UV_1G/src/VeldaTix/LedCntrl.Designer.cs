namespace VeldaTix
{
    partial class LedCntrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolTipInfinite1 = new UV_1G.ToolTipInfinite();
            this.SuspendLayout();
            // 
            // toolTipInfinite1
            // 
            this.toolTipInfinite1.AutomaticDelay = 1000;
            this.toolTipInfinite1.AutoPopDelay = 100000;
            this.toolTipInfinite1.InitialDelay = 2000;
            this.toolTipInfinite1.IsBalloon = true;
            this.toolTipInfinite1.ReshowDelay = 200;
            // 
            // LedCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Name = "LedCntrl";
            this.Size = new System.Drawing.Size(42, 32);
            this.Load += new System.EventHandler(this.LedCntrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UV_1G.ToolTipInfinite toolTipInfinite1;
    }
}
