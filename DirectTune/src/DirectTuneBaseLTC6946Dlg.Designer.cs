namespace DirectTune
{
	partial class DirectTuneBaseLTC6946Dlg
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
			this.groupBoxFreq = new System.Windows.Forms.GroupBox();
			this.btnPowerReset = new System.Windows.Forms.Button();
			this.btnDefault = new System.Windows.Forms.Button();
			this.BtnLoadAll = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.freqLabel = new System.Windows.Forms.Label();
			this.numRefOscMHz = new System.Windows.Forms.NumericUpDown();
			this.numTxFreqMHz = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ltC6946Cntrl1 = new LTC6946Cntrl();
			this.groupBoxFreq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxFreq
			// 
			this.groupBoxFreq.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxFreq.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxFreq.Controls.Add(this.btnPowerReset);
			this.groupBoxFreq.Controls.Add(this.btnDefault);
			this.groupBoxFreq.Controls.Add(this.BtnLoadAll);
			this.groupBoxFreq.Controls.Add(this.label3);
			this.groupBoxFreq.Controls.Add(this.label4);
			this.groupBoxFreq.Controls.Add(this.label2);
			this.groupBoxFreq.Controls.Add(this.freqLabel);
			this.groupBoxFreq.Controls.Add(this.numRefOscMHz);
			this.groupBoxFreq.Controls.Add(this.numTxFreqMHz);
			this.groupBoxFreq.Location = new System.Drawing.Point(11, 12);
			this.groupBoxFreq.Name = "groupBoxFreq";
			this.groupBoxFreq.Size = new System.Drawing.Size(626, 91);
			this.groupBoxFreq.TabIndex = 0;
			this.groupBoxFreq.TabStop = false;
			this.groupBoxFreq.Text = "Set Tx Frequency";
			// 
			// btnPowerReset
			// 
			this.btnPowerReset.Enabled = false;
			this.btnPowerReset.Location = new System.Drawing.Point(20, 55);
			this.btnPowerReset.Name = "btnPowerReset";
			this.btnPowerReset.Size = new System.Drawing.Size(106, 23);
			this.btnPowerReset.TabIndex = 5;
			this.btnPowerReset.Text = "Power On Reset";
			this.btnPowerReset.UseVisualStyleBackColor = true;
			this.btnPowerReset.Click += new System.EventHandler(this.btnPowerReset_Click);
			// 
			// btnDefault
			// 
			this.btnDefault.AutoSize = true;
			this.btnDefault.Location = new System.Drawing.Point(532, 55);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(75, 23);
			this.btnDefault.TabIndex = 7;
			this.btnDefault.Text = "D&efault";
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// BtnLoadAll
			// 
			this.BtnLoadAll.AutoSize = true;
			this.BtnLoadAll.Enabled = false;
			this.BtnLoadAll.Location = new System.Drawing.Point(530, 18);
			this.BtnLoadAll.Name = "BtnLoadAll";
			this.BtnLoadAll.Size = new System.Drawing.Size(75, 23);
			this.BtnLoadAll.TabIndex = 6;
			this.BtnLoadAll.Text = "L&oad All";
			this.BtnLoadAll.UseVisualStyleBackColor = true;
			this.BtnLoadAll.Click += new System.EventHandler(this.BtnLoadAll_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(156, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "MHz";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(426, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "MHz";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Ref Osc:";
			// 
			// freqLabel
			// 
			this.freqLabel.AutoSize = true;
			this.freqLabel.Location = new System.Drawing.Point(244, 23);
			this.freqLabel.Name = "freqLabel";
			this.freqLabel.Size = new System.Drawing.Size(46, 13);
			this.freqLabel.TabIndex = 3;
			this.freqLabel.Text = "Tx Freq:";
			// 
			// numRefOscMHz
			// 
			this.numRefOscMHz.AutoSize = true;
			this.numRefOscMHz.DecimalPlaces = 4;
			this.numRefOscMHz.Location = new System.Drawing.Point(69, 19);
			this.numRefOscMHz.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
			this.numRefOscMHz.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numRefOscMHz.Name = "numRefOscMHz";
			this.numRefOscMHz.Size = new System.Drawing.Size(83, 20);
			this.numRefOscMHz.TabIndex = 1;
			this.numRefOscMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numRefOscMHz.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.numRefOscMHz.ValueChanged += new System.EventHandler(this.numRefOscMHz_ValueChanged);
			// 
			// numTxFreqMHz
			// 
			this.numTxFreqMHz.AutoSize = true;
			this.numTxFreqMHz.DecimalPlaces = 8;
			this.numTxFreqMHz.Location = new System.Drawing.Point(291, 19);
			this.numTxFreqMHz.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numTxFreqMHz.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numTxFreqMHz.Name = "numTxFreqMHz";
			this.numTxFreqMHz.Size = new System.Drawing.Size(122, 20);
			this.numTxFreqMHz.TabIndex = 3;
			this.numTxFreqMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numTxFreqMHz.Value = new decimal(new int[] {
            470,
            0,
            0,
            0});
			this.numTxFreqMHz.ValueChanged += new System.EventHandler(this.numTxFreqMHz_ValueChanged);
			this.numTxFreqMHz.Validating += new System.ComponentModel.CancelEventHandler(this.numTxFreqMHz_Validating);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ltC6946Cntrl1);
			this.groupBox1.Location = new System.Drawing.Point(11, 109);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(626, 593);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " LTC6946 Settings ";
			// 
			// ltC6946Cntrl1
			// 
			this.ltC6946Cntrl1.Location = new System.Drawing.Point(6, 13);
			this.ltC6946Cntrl1.Name = "ltC6946Cntrl1";
			this.ltC6946Cntrl1.OscillatorFrequencyHz = ((uint)(24000000u));
			this.ltC6946Cntrl1.RegisterValues = new uint[] {
        ((uint)(544u)),
        ((uint)(1036u)),
        ((uint)(1537u)),
        ((uint)(2272u)),
        ((uint)(2743u)),
        ((uint)(3224u)),
        ((uint)(3619u)),
        ((uint)(4157u)),
        ((uint)(4827u)),
        ((uint)(5312u))};
			this.ltC6946Cntrl1.Size = new System.Drawing.Size(612, 570);
			this.ltC6946Cntrl1.TabIndex = 0;
			// 
			// DirectTuneBaseLTC6946Dlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(646, 703);
			this.Controls.Add(this.groupBoxFreq);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "DirectTuneBaseLTC6946Dlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Base Station Tx";
			this.groupBoxFreq.ResumeLayout(false);
			this.groupBoxFreq.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private LTC6946Cntrl ltC6946Cntrl1;
		private System.Windows.Forms.GroupBox groupBoxFreq;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Button BtnLoadAll;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label freqLabel;
		private System.Windows.Forms.NumericUpDown numRefOscMHz;
		private System.Windows.Forms.NumericUpDown numTxFreqMHz;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnPowerReset;
	}
}
