namespace DirectTune
{
    partial class CMX994RegisterCntrl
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

        private void InitializeComponent()
        {
            this.textBoxRegister = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxRegister
            // 
            this.textBoxRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRegister.Location = new System.Drawing.Point(1, 1);
            this.textBoxRegister.Name = "textBoxRegister";
            this.textBoxRegister.Size = new System.Drawing.Size(212, 26);
            this.textBoxRegister.TabIndex = 1;
            this.textBoxRegister.Text = "0 1 0 1 0 1 0 1 0 1 0 1 0 1 0 1";
            this.textBoxRegister.TextChanged += new System.EventHandler(this.textBoxRegister_TextChanged);
            this.textBoxRegister.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxRegister_MouseMove);
            this.textBoxRegister.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxRegister_KeyDown);
            this.textBoxRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRegister_MouseDown);
            this.textBoxRegister.Enter += new System.EventHandler(this.textBoxRegister_Enter);
            this.textBoxRegister.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxRegister_MouseUp);
            // 
            // CMX994RegisterCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxRegister);
            this.Name = "CMX994RegisterCntrl";
            this.Size = new System.Drawing.Size(214, 28);
            this.Enter += new System.EventHandler(this.RegisterCntrl_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxRegister;
    }
}
