namespace DirectTune
{
    partial class DirectTuneBaseRx1GDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectTuneBaseRx1GDlg));
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoPDFreq = new System.Windows.Forms.CheckBox();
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
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.freqLabel = new System.Windows.Forms.Label();
            this.numRefOscMHz = new System.Windows.Forms.NumericUpDown();
            this.numIFFreqMHz = new System.Windows.Forms.NumericUpDown();
            this.numTxFreqMHz = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.firstSL4112Cntrl = new DirectTune.SL4112Cntrl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ifSL4112Cntrl = new DirectTune.SL4112Cntrl();
            this.groupBoxFreq.SuspendLayout();
            this.groupBoxSynth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIFFreqMHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFreq
            // 
            this.groupBoxFreq.AutoSize = true;
            this.groupBoxFreq.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxFreq.Controls.Add(this.checkBoxAutoPDFreq);
            this.groupBoxFreq.Controls.Add(this.checkboxOutBoundFreqs);
            this.groupBoxFreq.Controls.Add(this.checkBoxAutoDivider);
            this.groupBoxFreq.Controls.Add(this.groupBoxSynth);
            this.groupBoxFreq.Controls.Add(this.snythesizerLabel);
            this.groupBoxFreq.Controls.Add(this.btnDefault);
            this.groupBoxFreq.Controls.Add(this.BtnLoadAll);
            this.groupBoxFreq.Controls.Add(this.label3);
            this.groupBoxFreq.Controls.Add(this.label5);
            this.groupBoxFreq.Controls.Add(this.label4);
            this.groupBoxFreq.Controls.Add(this.label2);
            this.groupBoxFreq.Controls.Add(this.label1);
            this.groupBoxFreq.Controls.Add(this.freqLabel);
            this.groupBoxFreq.Controls.Add(this.numRefOscMHz);
            this.groupBoxFreq.Controls.Add(this.numIFFreqMHz);
            this.groupBoxFreq.Controls.Add(this.numTxFreqMHz);
            this.groupBoxFreq.Location = new System.Drawing.Point(3, 6);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(551, 145);
            this.groupBoxFreq.TabIndex = 0;
            this.groupBoxFreq.TabStop = false;
            this.groupBoxFreq.Text = "Set Tx Frequency";
            // 
            // checkBoxAutoPDFreq
            // 
            this.checkBoxAutoPDFreq.AutoSize = true;
            this.checkBoxAutoPDFreq.Location = new System.Drawing.Point(20, 61);
            this.checkBoxAutoPDFreq.Name = "checkBoxAutoPDFreq";
            this.checkBoxAutoPDFreq.Size = new System.Drawing.Size(151, 17);
            this.checkBoxAutoPDFreq.TabIndex = 4;
            this.checkBoxAutoPDFreq.Text = "Auto Adjust PD Frequency";
            this.checkBoxAutoPDFreq.UseVisualStyleBackColor = true;
            this.checkBoxAutoPDFreq.CheckedChanged += new System.EventHandler(this.checkBoxPDFreq_CheckedChanged);
            // 
            // checkboxOutBoundFreqs
            // 
            this.checkboxOutBoundFreqs.AutoSize = true;
            this.checkboxOutBoundFreqs.Location = new System.Drawing.Point(20, 81);
            this.checkboxOutBoundFreqs.Name = "checkboxOutBoundFreqs";
            this.checkboxOutBoundFreqs.Size = new System.Drawing.Size(178, 17);
            this.checkboxOutBoundFreqs.TabIndex = 5;
            this.checkboxOutBoundFreqs.Text = "Allow Out of Bound Frequencies";
            this.checkboxOutBoundFreqs.UseVisualStyleBackColor = true;
            this.checkboxOutBoundFreqs.CheckedChanged += new System.EventHandler(this.checkboxOutBoundFreqs_CheckedChanged);
            // 
            // checkBoxAutoDivider
            // 
            this.checkBoxAutoDivider.AutoSize = true;
            this.checkBoxAutoDivider.Location = new System.Drawing.Point(20, 43);
            this.checkBoxAutoDivider.Name = "checkBoxAutoDivider";
            this.checkBoxAutoDivider.Size = new System.Drawing.Size(141, 17);
            this.checkBoxAutoDivider.TabIndex = 3;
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
            this.groupBoxSynth.Location = new System.Drawing.Point(266, 11);
            this.groupBoxSynth.Name = "groupBoxSynth";
            this.groupBoxSynth.Size = new System.Drawing.Size(197, 56);
            this.groupBoxSynth.TabIndex = 6;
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
            this.snythesizerLabel.Location = new System.Drawing.Point(380, 68);
            this.snythesizerLabel.Name = "snythesizerLabel";
            this.snythesizerLabel.Size = new System.Drawing.Size(82, 16);
            this.snythesizerLabel.TabIndex = 15;
            this.snythesizerLabel.Text = "Synthesizer 1";
            this.snythesizerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefault
            // 
            this.btnDefault.AutoSize = true;
            this.btnDefault.Location = new System.Drawing.Point(470, 49);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 13;
            this.btnDefault.Text = "D&efault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // BtnLoadAll
            // 
            this.BtnLoadAll.AutoSize = true;
            this.BtnLoadAll.Enabled = false;
            this.BtnLoadAll.Location = new System.Drawing.Point(470, 19);
            this.BtnLoadAll.Name = "BtnLoadAll";
            this.BtnLoadAll.Size = new System.Drawing.Size(75, 23);
            this.BtnLoadAll.TabIndex = 12;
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(435, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "MHz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 8;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "IF Freq:";
            // 
            // freqLabel
            // 
            this.freqLabel.AutoSize = true;
            this.freqLabel.Location = new System.Drawing.Point(56, 110);
            this.freqLabel.Name = "freqLabel";
            this.freqLabel.Size = new System.Drawing.Size(46, 13);
            this.freqLabel.TabIndex = 7;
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
            // numIFFreqMHz
            // 
            this.numIFFreqMHz.AutoSize = true;
            this.numIFFreqMHz.DecimalPlaces = 8;
            this.numIFFreqMHz.Location = new System.Drawing.Point(307, 105);
            this.numIFFreqMHz.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numIFFreqMHz.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numIFFreqMHz.Name = "numIFFreqMHz";
            this.numIFFreqMHz.Size = new System.Drawing.Size(122, 20);
            this.numIFFreqMHz.TabIndex = 10;
            this.numIFFreqMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numIFFreqMHz.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numIFFreqMHz.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numTxFreqMHz
            // 
            this.numTxFreqMHz.AutoSize = true;
            this.numTxFreqMHz.DecimalPlaces = 8;
            this.numTxFreqMHz.Location = new System.Drawing.Point(103, 106);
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
            this.numTxFreqMHz.Size = new System.Drawing.Size(95, 20);
            this.numTxFreqMHz.TabIndex = 7;
            this.numTxFreqMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTxFreqMHz.Value = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.numTxFreqMHz.ValueChanged += new System.EventHandler(this.numTxFreqMHz_ValueChanged);
            this.numTxFreqMHz.Leave += new System.EventHandler(this.numTxFreqMHz_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 145);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(551, 666);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.firstSL4112Cntrl);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(543, 640);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "First Stage";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // firstSL4112Cntrl
            // 
            this.firstSL4112Cntrl.AdjustRefOscillator = false;
            this.firstSL4112Cntrl.AutoGain = true;
            this.firstSL4112Cntrl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.firstSL4112Cntrl.ExternalDivider = 1;
            this.firstSL4112Cntrl.IFVCODivider = 1;
            this.firstSL4112Cntrl.IFVCOMHz = new decimal(new int[] {
            1342177281,
            1856780545,
            1322726650,
            1703936});
            this.firstSL4112Cntrl.Location = new System.Drawing.Point(5, 15);
            this.firstSL4112Cntrl.MaxFreqMHz = new decimal(new int[] {
            216,
            0,
            0,
            0});
            this.firstSL4112Cntrl.MinFreqMHz = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.firstSL4112Cntrl.Name = "firstSL4112Cntrl";
            this.firstSL4112Cntrl.OscillatorFreqMHz = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.firstSL4112Cntrl.PhaseDetectorUpdateRateKHz = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.firstSL4112Cntrl.PhaseDetectorUpdateRateKHzWithoutAdjustment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.firstSL4112Cntrl.RegisterValues = new uint[] {
        ((uint)(196672u)),
        ((uint)(769u)),
        ((uint)(34u)),
        ((uint)(3u)),
        ((uint)(4u)),
        ((uint)(156165u)),
        ((uint)(6u)),
        ((uint)(7u)),
        ((uint)(15368u))};
            this.firstSL4112Cntrl.RValueAndPDFrequecyEnable = true;
            this.firstSL4112Cntrl.Size = new System.Drawing.Size(522, 614);
            this.firstSL4112Cntrl.TabIndex = 0;
            this.firstSL4112Cntrl.VCODividerEnable = true;
            this.firstSL4112Cntrl.IFVCOChangedEvent += new DirectTune.SL4112Cntrl.FreqMHzChangedDelegate(this.firstSL4112Cntrl_IFVCOChangedEvent);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ifSL4112Cntrl);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(543, 640);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Final Stage";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ifSL4112Cntrl
            // 
            this.ifSL4112Cntrl.AdjustRefOscillator = false;
            this.ifSL4112Cntrl.AutoGain = true;
            this.ifSL4112Cntrl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ifSL4112Cntrl.ExternalDivider = 1;
            this.ifSL4112Cntrl.IFVCODivider = 8;
            this.ifSL4112Cntrl.IFVCOMHz = new decimal(new int[] {
            1879048191,
            -1291644761,
            -500259693,
            1769472});
            this.ifSL4112Cntrl.Location = new System.Drawing.Point(5, 15);
            this.ifSL4112Cntrl.MaxFreqMHz = new decimal(new int[] {
            216,
            0,
            0,
            0});
            this.ifSL4112Cntrl.MinFreqMHz = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.ifSL4112Cntrl.Name = "ifSL4112Cntrl";
            this.ifSL4112Cntrl.OscillatorFreqMHz = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.ifSL4112Cntrl.PhaseDetectorUpdateRateKHz = new decimal(new int[] {
            727273,
            0,
            0,
            196608});
            this.ifSL4112Cntrl.PhaseDetectorUpdateRateKHzWithoutAdjustment = new decimal(new int[] {
            727273,
            0,
            0,
            196608});
            this.ifSL4112Cntrl.RegisterValues = new uint[] {
        ((uint)(245824u)),
        ((uint)(1u)),
        ((uint)(34u)),
        ((uint)(3u)),
        ((uint)(4u)),
        ((uint)(12325u)),
        ((uint)(6u)),
        ((uint)(7u)),
        ((uint)(536u))};
            this.ifSL4112Cntrl.RValueAndPDFrequecyEnable = true;
            this.ifSL4112Cntrl.Size = new System.Drawing.Size(522, 614);
            this.ifSL4112Cntrl.TabIndex = 0;
            this.ifSL4112Cntrl.VCODividerEnable = true;
            this.ifSL4112Cntrl.IFVCOChangedEvent += new DirectTune.SL4112Cntrl.FreqMHzChangedDelegate(this.ifSL4112Cntrl_IFVCOChangedEvent);
            this.ifSL4112Cntrl.Load += new System.EventHandler(this.ifSL4112Cntrl_Load_1);
            // 
            // DirectTuneBaseRx1GDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(558, 811);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxFreq);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DirectTuneBaseRx1GDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectTuneBaseRx1GDlg";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseStationPopup_KeyDown);
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.groupBoxSynth.ResumeLayout(false);
            this.groupBoxSynth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIFFreqMHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SL4112Cntrl firstSL4112Cntrl;
        private SL4112Cntrl ifSL4112Cntrl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numIFFreqMHz;
        private System.Windows.Forms.CheckBox checkBoxAutoPDFreq;
    }
}
