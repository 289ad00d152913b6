namespace DirectTune
{
    partial class DirectTuneBaseLTMixer1GDlg
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectTuneBaseLTMixer1GDlg));
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.checkboxOutBoundFreqs = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoDivider = new System.Windows.Forms.CheckBox();
            this.groupBoxSynth = new System.Windows.Forms.GroupBox();
            this.radioSynth3 = new System.Windows.Forms.RadioButton();
            this.radioSynth2 = new System.Windows.Forms.RadioButton();
            this.radioSynth1 = new System.Windows.Forms.RadioButton();
            this.radioAuto = new System.Windows.Forms.RadioButton();
            this.snythesizerLabel = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.BtnLoadAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.freqLabel = new System.Windows.Forms.Label();
            this.numRefOscMHz = new System.Windows.Forms.NumericUpDown();
            this.numTxFreqMHz = new System.Windows.Forms.NumericUpDown();
            this.sL4112SimplifiedCntrl = new SL4112SimplifiedCntrl();
            this.groupBoxFreq.SuspendLayout();
            this.groupBoxSynth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFreq
            // 
            this.groupBoxFreq.AutoSize = true;
            this.groupBoxFreq.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxFreq.Controls.Add(this.checkboxOutBoundFreqs);
            this.groupBoxFreq.Controls.Add(this.checkBoxAutoDivider);
            this.groupBoxFreq.Controls.Add(this.groupBoxSynth);
            this.groupBoxFreq.Controls.Add(this.snythesizerLabel);
            this.groupBoxFreq.Controls.Add(this.btnDefault);
            this.groupBoxFreq.Controls.Add(this.BtnLoadAll);
            this.groupBoxFreq.Controls.Add(this.label3);
            this.groupBoxFreq.Controls.Add(this.label4);
            this.groupBoxFreq.Controls.Add(this.label2);
            this.groupBoxFreq.Controls.Add(this.freqLabel);
            this.groupBoxFreq.Controls.Add(this.numRefOscMHz);
            this.groupBoxFreq.Controls.Add(this.numTxFreqMHz);
            this.groupBoxFreq.Location = new System.Drawing.Point(3, 6);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(598, 133);
            this.groupBoxFreq.TabIndex = 0;
            this.groupBoxFreq.TabStop = false;
            this.groupBoxFreq.Text = "Set Tx Frequency";
            // 
            // checkboxOutBoundFreqs
            // 
            this.checkboxOutBoundFreqs.AutoSize = true;
            this.checkboxOutBoundFreqs.Location = new System.Drawing.Point(20, 91);
            this.checkboxOutBoundFreqs.Name = "checkboxOutBoundFreqs";
            this.checkboxOutBoundFreqs.Size = new System.Drawing.Size(178, 17);
            this.checkboxOutBoundFreqs.TabIndex = 6;
            this.checkboxOutBoundFreqs.Text = "Allow Out of Bound Frequencies";
            this.checkboxOutBoundFreqs.UseVisualStyleBackColor = true;
            this.checkboxOutBoundFreqs.CheckedChanged += new System.EventHandler(this.checkboxOutBoundFreqs_CheckedChanged);
            // 
            // checkBoxAutoDivider
            // 
            this.checkBoxAutoDivider.AutoSize = true;
            this.checkBoxAutoDivider.Location = new System.Drawing.Point(20, 68);
            this.checkBoxAutoDivider.Name = "checkBoxAutoDivider";
            this.checkBoxAutoDivider.Size = new System.Drawing.Size(141, 17);
            this.checkBoxAutoDivider.TabIndex = 4;
            this.checkBoxAutoDivider.Text = "Auto Adjust VCO Divider";
            this.checkBoxAutoDivider.UseVisualStyleBackColor = true;
            this.checkBoxAutoDivider.CheckedChanged += new System.EventHandler(this.checkBoxAutoDivider_CheckedChanged);
            // 
            // groupBoxSynth
            // 
            this.groupBoxSynth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSynth.AutoSize = true;
            this.groupBoxSynth.Controls.Add(this.radioSynth3);
            this.groupBoxSynth.Controls.Add(this.radioSynth2);
            this.groupBoxSynth.Controls.Add(this.radioSynth1);
            this.groupBoxSynth.Controls.Add(this.radioAuto);
            this.groupBoxSynth.Location = new System.Drawing.Point(249, 12);
            this.groupBoxSynth.Name = "groupBoxSynth";
            this.groupBoxSynth.Size = new System.Drawing.Size(197, 56);
            this.groupBoxSynth.TabIndex = 7;
            this.groupBoxSynth.TabStop = false;
            this.groupBoxSynth.Text = " Select Synthesizer ";
            // 
            // radioSynth3
            // 
            this.radioSynth3.AutoSize = true;
            this.radioSynth3.Location = new System.Drawing.Point(149, 20);
            this.radioSynth3.Name = "radioSynth3";
            this.radioSynth3.Size = new System.Drawing.Size(38, 17);
            this.radioSynth3.TabIndex = 3;
            this.radioSynth3.Text = "#3";
            this.radioSynth3.UseVisualStyleBackColor = true;
            this.radioSynth3.CheckedChanged += new System.EventHandler(this.radioSynth3_CheckedChanged);
            // 
            // radioSynth2
            // 
            this.radioSynth2.AutoSize = true;
            this.radioSynth2.Location = new System.Drawing.Point(105, 20);
            this.radioSynth2.Name = "radioSynth2";
            this.radioSynth2.Size = new System.Drawing.Size(38, 17);
            this.radioSynth2.TabIndex = 2;
            this.radioSynth2.Text = "#2";
            this.radioSynth2.UseVisualStyleBackColor = true;
            this.radioSynth2.CheckedChanged += new System.EventHandler(this.radioSynth2_CheckedChanged);
            // 
            // radioSynth1
            // 
            this.radioSynth1.AutoSize = true;
            this.radioSynth1.Location = new System.Drawing.Point(61, 20);
            this.radioSynth1.Name = "radioSynth1";
            this.radioSynth1.Size = new System.Drawing.Size(38, 17);
            this.radioSynth1.TabIndex = 1;
            this.radioSynth1.Text = "#1";
            this.radioSynth1.UseVisualStyleBackColor = true;
            this.radioSynth1.CheckedChanged += new System.EventHandler(this.radioSynth1_CheckedChanged);
            // 
            // radioAuto
            // 
            this.radioAuto.AutoSize = true;
            this.radioAuto.Checked = true;
            this.radioAuto.Location = new System.Drawing.Point(7, 20);
            this.radioAuto.Name = "radioAuto";
            this.radioAuto.Size = new System.Drawing.Size(47, 17);
            this.radioAuto.TabIndex = 0;
            this.radioAuto.TabStop = true;
            this.radioAuto.Text = "Auto";
            this.radioAuto.UseVisualStyleBackColor = true;
            this.radioAuto.CheckedChanged += new System.EventHandler(this.radioAuto_CheckedChanged);
            // 
            // snythesizerLabel
            // 
            this.snythesizerLabel.AutoSize = true;
            this.snythesizerLabel.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.snythesizerLabel.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.snythesizerLabel.Location = new System.Drawing.Point(399, 68);
            this.snythesizerLabel.Name = "snythesizerLabel";
            this.snythesizerLabel.Size = new System.Drawing.Size(82, 16);
            this.snythesizerLabel.TabIndex = 15;
            this.snythesizerLabel.Text = "Synthesizer 1";
            this.snythesizerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefault
            // 
            this.btnDefault.AutoSize = true;
            this.btnDefault.Location = new System.Drawing.Point(509, 45);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 12;
            this.btnDefault.Text = "D&efault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // BtnLoadAll
            // 
            this.BtnLoadAll.AutoSize = true;
            this.BtnLoadAll.Enabled = false;
            this.BtnLoadAll.Location = new System.Drawing.Point(509, 18);
            this.BtnLoadAll.Name = "BtnLoadAll";
            this.BtnLoadAll.Size = new System.Drawing.Size(75, 23);
            this.BtnLoadAll.TabIndex = 11;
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
            this.label4.Location = new System.Drawing.Point(430, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 10;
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
            this.freqLabel.Location = new System.Drawing.Point(255, 95);
            this.freqLabel.Name = "freqLabel";
            this.freqLabel.Size = new System.Drawing.Size(47, 13);
            this.freqLabel.TabIndex = 8;
            this.freqLabel.Text = "Rx Freq:";
            // 
            // numRefOscMHz
            // 
            this.numRefOscMHz.AutoSize = true;
            this.numRefOscMHz.DecimalPlaces = 4;
            this.numRefOscMHz.Enabled = false;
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
            this.numTxFreqMHz.Location = new System.Drawing.Point(302, 91);
            this.numTxFreqMHz.Maximum = new decimal(new int[] {
            216,
            0,
            0,
            0});
            this.numTxFreqMHz.Minimum = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.numTxFreqMHz.Name = "numTxFreqMHz";
            this.numTxFreqMHz.Size = new System.Drawing.Size(122, 20);
            this.numTxFreqMHz.TabIndex = 9;
            this.numTxFreqMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTxFreqMHz.Value = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.numTxFreqMHz.ValueChanged += new System.EventHandler(this.numTxFreqMHz_ValueChanged);
            // 
            // sL4112SimplifiedCntrl
            // 
            this.sL4112SimplifiedCntrl.AdjustRefOscillator = false;
            this.sL4112SimplifiedCntrl.AutoGain = true;
            this.sL4112SimplifiedCntrl.AutoSize = true;
            this.sL4112SimplifiedCntrl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.sL4112SimplifiedCntrl.ExternalDivider = 1;
            this.sL4112SimplifiedCntrl.IFVCODivider = 2;
            this.sL4112SimplifiedCntrl.Location = new System.Drawing.Point(47, 163);
            this.sL4112SimplifiedCntrl.Name = "sL4112SimplifiedCntrl";
            this.sL4112SimplifiedCntrl.OscillatorFrequencyHz = ((uint)(24000000u));
            this.sL4112SimplifiedCntrl.RegisterValues = new uint[] {
        ((uint)(213056u)),
        ((uint)(65u)),
        ((uint)(114u)),
        ((uint)(122403u)),
        ((uint)(96004u)),
        ((uint)(556805u)),
        ((uint)(966u)),
        ((uint)(967u)),
        ((uint)(19208u))};
            this.sL4112SimplifiedCntrl.Size = new System.Drawing.Size(510, 600);
            this.sL4112SimplifiedCntrl.TabIndex = 1;
            this.sL4112SimplifiedCntrl.VCODividerEnable = true;
            // 
            // DirectTuneBaseLTMixer1GDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(607, 805);
            this.Controls.Add(this.sL4112SimplifiedCntrl);
            this.Controls.Add(this.groupBoxFreq);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DirectTuneBaseLTMixer1GDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectTuneBaseRx1GDlg";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseStationPopup_KeyDown);
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.groupBoxSynth.ResumeLayout(false);
            this.groupBoxSynth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.CheckBox checkboxOutBoundFreqs;
        private System.Windows.Forms.CheckBox checkBoxAutoDivider;
        private System.Windows.Forms.GroupBox groupBoxSynth;
        private System.Windows.Forms.RadioButton radioSynth3;
        private System.Windows.Forms.RadioButton radioSynth2;
        private System.Windows.Forms.RadioButton radioSynth1;
        private System.Windows.Forms.RadioButton radioAuto;
        private System.Windows.Forms.Label snythesizerLabel;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button BtnLoadAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label freqLabel;
        private System.Windows.Forms.NumericUpDown numRefOscMHz;
        private System.Windows.Forms.NumericUpDown numTxFreqMHz;
        private SL4112SimplifiedCntrl sL4112SimplifiedCntrl;
    }
}
