namespace DirectTune
{
    partial class CMX994RegCntrl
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
            this.registerLabelsCntrl1 = new DirectTune.CMX994RegisterLabelsCntrl();
            this.registerCntrl11 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl10 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl9 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl8 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl7 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl6 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl5 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl4 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl3 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl2 = new DirectTune.CMX994RegisterCntrl();
            this.registerCntrl1 = new DirectTune.CMX994RegisterCntrl();
            this.SuspendLayout();
            // 
            // registerLabelsCntrl1
            // 
            this.registerLabelsCntrl1.AutoSize = true;
            this.registerLabelsCntrl1.Location = new System.Drawing.Point(10, 11);
            this.registerLabelsCntrl1.Name = "registerLabelsCntrl1";
            this.registerLabelsCntrl1.Size = new System.Drawing.Size(206, 39);
            this.registerLabelsCntrl1.TabIndex = 12;
            // 
            // registerCntrl11
            // 
            this.registerCntrl11.AutoSize = true;
            this.registerCntrl11.Location = new System.Drawing.Point(3, 337);
            this.registerCntrl11.Name = "registerCntrl11";
            this.registerCntrl11.NumOfAddressingBits = 8;
            this.registerCntrl11.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl11.TabIndex = 11;
            // 
            // registerCntrl10
            // 
            this.registerCntrl10.AutoSize = true;
            this.registerCntrl10.Location = new System.Drawing.Point(3, 309);
            this.registerCntrl10.Name = "registerCntrl10";
            this.registerCntrl10.NumOfAddressingBits = 8;
            this.registerCntrl10.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl10.TabIndex = 10;
            // 
            // registerCntrl9
            // 
            this.registerCntrl9.AutoSize = true;
            this.registerCntrl9.Location = new System.Drawing.Point(3, 282);
            this.registerCntrl9.Name = "registerCntrl9";
            this.registerCntrl9.NumOfAddressingBits = 8;
            this.registerCntrl9.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl9.TabIndex = 9;
            // 
            // registerCntrl8
            // 
            this.registerCntrl8.AutoSize = true;
            this.registerCntrl8.Location = new System.Drawing.Point(3, 254);
            this.registerCntrl8.Name = "registerCntrl8";
            this.registerCntrl8.NumOfAddressingBits = 8;
            this.registerCntrl8.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl8.TabIndex = 8;
            // 
            // registerCntrl7
            // 
            this.registerCntrl7.AutoSize = true;
            this.registerCntrl7.Location = new System.Drawing.Point(3, 224);
            this.registerCntrl7.Name = "registerCntrl7";
            this.registerCntrl7.NumOfAddressingBits = 8;
            this.registerCntrl7.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl7.TabIndex = 7;
            // 
            // registerCntrl6
            // 
            this.registerCntrl6.AutoSize = true;
            this.registerCntrl6.Location = new System.Drawing.Point(3, 197);
            this.registerCntrl6.Name = "registerCntrl6";
            this.registerCntrl6.NumOfAddressingBits = 8;
            this.registerCntrl6.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl6.TabIndex = 6;
            // 
            // registerCntrl5
            // 
            this.registerCntrl5.AutoSize = true;
            this.registerCntrl5.Location = new System.Drawing.Point(3, 169);
            this.registerCntrl5.Name = "registerCntrl5";
            this.registerCntrl5.NumOfAddressingBits = 8;
            this.registerCntrl5.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl5.TabIndex = 5;
            // 
            // registerCntrl4
            // 
            this.registerCntrl4.AutoSize = true;
            this.registerCntrl4.Location = new System.Drawing.Point(3, 142);
            this.registerCntrl4.Name = "registerCntrl4";
            this.registerCntrl4.NumOfAddressingBits = 8;
            this.registerCntrl4.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl4.TabIndex = 4;
            // 
            // registerCntrl3
            // 
            this.registerCntrl3.AutoSize = true;
            this.registerCntrl3.Location = new System.Drawing.Point(3, 114);
            this.registerCntrl3.Name = "registerCntrl3";
            this.registerCntrl3.NumOfAddressingBits = 8;
            this.registerCntrl3.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl3.TabIndex = 3;
            // 
            // registerCntrl2
            // 
            this.registerCntrl2.AutoSize = true;
            this.registerCntrl2.Location = new System.Drawing.Point(3, 84);
            this.registerCntrl2.Name = "registerCntrl2";
            this.registerCntrl2.NumOfAddressingBits = 8;
            this.registerCntrl2.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl2.TabIndex = 2;
            // 
            // registerCntrl1
            // 
            this.registerCntrl1.AutoSize = true;
            this.registerCntrl1.Location = new System.Drawing.Point(3, 56);
            this.registerCntrl1.Name = "registerCntrl1";
            this.registerCntrl1.NumOfAddressingBits = 8;
            this.registerCntrl1.Size = new System.Drawing.Size(214, 31);
            this.registerCntrl1.TabIndex = 1;
            // 
            // CMX994RegCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.registerLabelsCntrl1);
            this.Controls.Add(this.registerCntrl11);
            this.Controls.Add(this.registerCntrl10);
            this.Controls.Add(this.registerCntrl9);
            this.Controls.Add(this.registerCntrl8);
            this.Controls.Add(this.registerCntrl7);
            this.Controls.Add(this.registerCntrl6);
            this.Controls.Add(this.registerCntrl5);
            this.Controls.Add(this.registerCntrl4);
            this.Controls.Add(this.registerCntrl3);
            this.Controls.Add(this.registerCntrl2);
            this.Controls.Add(this.registerCntrl1);
            this.Name = "CMX994RegCntrl";
            this.Size = new System.Drawing.Size(220, 371);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CMX994RegisterCntrl registerCntrl1;
        private CMX994RegisterCntrl registerCntrl2;
        private CMX994RegisterCntrl registerCntrl4;
        private CMX994RegisterCntrl registerCntrl3;
        private CMX994RegisterCntrl registerCntrl6;
        private CMX994RegisterCntrl registerCntrl5;
        private CMX994RegisterCntrl registerCntrl11;
        private CMX994RegisterCntrl registerCntrl10;
        private CMX994RegisterCntrl registerCntrl9;
        private CMX994RegisterCntrl registerCntrl8;
        private CMX994RegisterCntrl registerCntrl7;
        private CMX994RegisterLabelsCntrl registerLabelsCntrl1;
    }
}
