namespace DirectTune
{
	partial class LTC6946RegCntrl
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
			this.ltC6943LabelCntrl1 = new LTC6943LabelCntrl();
			this.registerCntrl10 = new CMX994RegisterCntrl();
			this.registerCntrl9 = new CMX994RegisterCntrl();
			this.registerCntrl8 = new CMX994RegisterCntrl();
			this.registerCntrl7 = new CMX994RegisterCntrl();
			this.registerCntrl6 = new CMX994RegisterCntrl();
			this.registerCntrl5 = new CMX994RegisterCntrl();
			this.registerCntrl4 = new CMX994RegisterCntrl();
			this.registerCntrl3 = new CMX994RegisterCntrl();
			this.registerCntrl2 = new CMX994RegisterCntrl();
			this.registerCntrl1 = new CMX994RegisterCntrl();
			this.SuspendLayout();
			// 
			// ltC6943LabelCntrl1
			// 
			this.ltC6943LabelCntrl1.Location = new System.Drawing.Point(3, 0);
			this.ltC6943LabelCntrl1.Name = "ltC6943LabelCntrl1";
			this.ltC6943LabelCntrl1.Size = new System.Drawing.Size(209, 41);
			this.ltC6943LabelCntrl1.TabIndex = 11;
			// 
			// registerCntrl10
			// 
			this.registerCntrl10.AutoSize = true;
			this.registerCntrl10.Location = new System.Drawing.Point(3, 292);
			this.registerCntrl10.Name = "registerCntrl10";
			this.registerCntrl10.NumOfAddressingBits = 8;
			this.registerCntrl10.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl10.TabIndex = 10;
			// 
			// registerCntrl9
			// 
			this.registerCntrl9.AutoSize = true;
			this.registerCntrl9.Location = new System.Drawing.Point(3, 265);
			this.registerCntrl9.Name = "registerCntrl9";
			this.registerCntrl9.NumOfAddressingBits = 8;
			this.registerCntrl9.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl9.TabIndex = 9;
			// 
			// registerCntrl8
			// 
			this.registerCntrl8.AutoSize = true;
			this.registerCntrl8.Location = new System.Drawing.Point(3, 237);
			this.registerCntrl8.Name = "registerCntrl8";
			this.registerCntrl8.NumOfAddressingBits = 8;
			this.registerCntrl8.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl8.TabIndex = 8;
			// 
			// registerCntrl7
			// 
			this.registerCntrl7.AutoSize = true;
			this.registerCntrl7.Location = new System.Drawing.Point(3, 207);
			this.registerCntrl7.Name = "registerCntrl7";
			this.registerCntrl7.NumOfAddressingBits = 8;
			this.registerCntrl7.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl7.TabIndex = 7;
			// 
			// registerCntrl6
			// 
			this.registerCntrl6.AutoSize = true;
			this.registerCntrl6.Location = new System.Drawing.Point(3, 180);
			this.registerCntrl6.Name = "registerCntrl6";
			this.registerCntrl6.NumOfAddressingBits = 8;
			this.registerCntrl6.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl6.TabIndex = 6;
			// 
			// registerCntrl5
			// 
			this.registerCntrl5.AutoSize = true;
			this.registerCntrl5.Location = new System.Drawing.Point(3, 152);
			this.registerCntrl5.Name = "registerCntrl5";
			this.registerCntrl5.NumOfAddressingBits = 8;
			this.registerCntrl5.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl5.TabIndex = 5;
			// 
			// registerCntrl4
			// 
			this.registerCntrl4.AutoSize = true;
			this.registerCntrl4.Location = new System.Drawing.Point(3, 125);
			this.registerCntrl4.Name = "registerCntrl4";
			this.registerCntrl4.NumOfAddressingBits = 8;
			this.registerCntrl4.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl4.TabIndex = 4;
			// 
			// registerCntrl3
			// 
			this.registerCntrl3.AutoSize = true;
			this.registerCntrl3.Location = new System.Drawing.Point(3, 97);
			this.registerCntrl3.Name = "registerCntrl3";
			this.registerCntrl3.NumOfAddressingBits = 8;
			this.registerCntrl3.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl3.TabIndex = 3;
			// 
			// registerCntrl2
			// 
			this.registerCntrl2.AutoSize = true;
			this.registerCntrl2.Location = new System.Drawing.Point(3, 67);
			this.registerCntrl2.Name = "registerCntrl2";
			this.registerCntrl2.NumOfAddressingBits = 8;
			this.registerCntrl2.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl2.TabIndex = 2;
			// 
			// registerCntrl1
			// 
			this.registerCntrl1.AutoSize = true;
			this.registerCntrl1.Location = new System.Drawing.Point(3, 39);
			this.registerCntrl1.Name = "registerCntrl1";
			this.registerCntrl1.NumOfAddressingBits = 8;
			this.registerCntrl1.Size = new System.Drawing.Size(214, 31);
			this.registerCntrl1.TabIndex = 1;
			// 
			// LTC6946RegCntrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.Controls.Add(this.ltC6943LabelCntrl1);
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
			this.Name = "LTC6946RegCntrl";
			this.Size = new System.Drawing.Size(220, 326);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private CMX994RegisterCntrl registerCntrl1;
		private CMX994RegisterCntrl registerCntrl2;
		private CMX994RegisterCntrl registerCntrl4;
		private CMX994RegisterCntrl registerCntrl3;
		private CMX994RegisterCntrl registerCntrl6;
		private CMX994RegisterCntrl registerCntrl5;
		private CMX994RegisterCntrl registerCntrl10;
		private CMX994RegisterCntrl registerCntrl9;
		private CMX994RegisterCntrl registerCntrl8;
		private CMX994RegisterCntrl registerCntrl7;
		private LTC6943LabelCntrl ltC6943LabelCntrl1;
	}
}
