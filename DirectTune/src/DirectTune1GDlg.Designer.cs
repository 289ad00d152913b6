namespace DirectTune
{
    partial class DirectTune1GDlg : global::System.Windows.Forms.Form, global::DirectTune.TxRxModuleInterface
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectTune1GDlg));
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoPDFreq = new System.Windows.Forms.CheckBox();
            this.checkboxOutBoundFreqs = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoDivider = new System.Windows.Forms.CheckBox();
            this.groupBoxSynth = new System.Windows.Forms.GroupBox();
            this.radioSynth4 = new System.Windows.Forms.RadioButton();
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
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.sL4112Cntrl1 = new DirectTune.SL4112Cntrl();
            this.groupBoxFreq.SuspendLayout();
            this.groupBoxSynth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(126, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(340, 31);
            this.label9.TabIndex = 1;
            this.label9.Text = "Implement CS2200 Control";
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
            this.groupBoxFreq.Controls.Add(this.label4);
            this.groupBoxFreq.Controls.Add(this.label2);
            this.groupBoxFreq.Controls.Add(this.freqLabel);
            this.groupBoxFreq.Controls.Add(this.numRefOscMHz);
            this.groupBoxFreq.Controls.Add(this.numTxFreqMHz);
            this.groupBoxFreq.Location = new System.Drawing.Point(3, 8);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(553, 126);
            this.groupBoxFreq.TabIndex = 0;
            this.groupBoxFreq.TabStop = false;
            this.groupBoxFreq.Text = "Set Tx Frequency";
            // 
            // checkBoxAutoPDFreq
            // 
            this.checkBoxAutoPDFreq.AutoSize = true;
            this.checkBoxAutoPDFreq.Location = new System.Drawing.Point(13, 69);
            this.checkBoxAutoPDFreq.Name = "checkBoxAutoPDFreq";
            this.checkBoxAutoPDFreq.Size = new System.Drawing.Size(151, 17);
            this.checkBoxAutoPDFreq.TabIndex = 4;
            this.checkBoxAutoPDFreq.Text = "Auto Adjust PD Frequency";
            this.checkBoxAutoPDFreq.UseVisualStyleBackColor = true;
            this.checkBoxAutoPDFreq.CheckedChanged += new System.EventHandler(this.checkBoxAutoPDFreq_CheckedChanged);
            // 
            // checkboxOutBoundFreqs
            // 
            this.checkboxOutBoundFreqs.AutoSize = true;
            this.checkboxOutBoundFreqs.Location = new System.Drawing.Point(13, 90);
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
            this.checkBoxAutoDivider.Location = new System.Drawing.Point(13, 49);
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
            this.groupBoxSynth.Controls.Add(this.radioSynth4);
            this.groupBoxSynth.Controls.Add(this.radioSynth3);
            this.groupBoxSynth.Controls.Add(this.radioSynth2);
            this.groupBoxSynth.Controls.Add(this.radioSynth1);
            this.groupBoxSynth.Controls.Add(this.radioAuto);
            this.groupBoxSynth.Location = new System.Drawing.Point(219, 12);
            this.groupBoxSynth.Name = "groupBoxSynth";
            this.groupBoxSynth.Size = new System.Drawing.Size(237, 56);
            this.groupBoxSynth.TabIndex = 6;
            this.groupBoxSynth.TabStop = false;
            this.groupBoxSynth.Text = " Select Synthesizer ";
            // 
            // radioSynth4
            // 
            this.radioSynth4.AutoSize = true;
            this.radioSynth4.Location = new System.Drawing.Point(191, 20);
            this.radioSynth4.Name = "radioSynth4";
            this.radioSynth4.Size = new System.Drawing.Size(38, 17);
            this.radioSynth4.TabIndex = 3;
            this.radioSynth4.Text = "#4";
            this.radioSynth4.UseVisualStyleBackColor = true;
            this.radioSynth4.CheckedChanged += new System.EventHandler(this.radioSynth4_CheckedChanged);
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
            this.radioSynth1.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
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
            this.snythesizerLabel.Location = new System.Drawing.Point(441, 76);
            this.snythesizerLabel.Name = "snythesizerLabel";
            this.snythesizerLabel.Size = new System.Drawing.Size(82, 16);
            this.snythesizerLabel.TabIndex = 12;
            this.snythesizerLabel.Text = "Synthesizer 1";
            this.snythesizerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefault
            // 
            this.btnDefault.AutoSize = true;
            this.btnDefault.Location = new System.Drawing.Point(470, 49);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 11;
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
            this.BtnLoadAll.TabIndex = 10;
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
            this.label4.Location = new System.Drawing.Point(404, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 9;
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
            this.freqLabel.Location = new System.Drawing.Point(222, 85);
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
            this.numRefOscMHz.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numTxFreqMHz
            // 
            this.numTxFreqMHz.AutoSize = true;
            this.numTxFreqMHz.DecimalPlaces = 8;
            this.numTxFreqMHz.Location = new System.Drawing.Point(269, 81);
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
            this.numTxFreqMHz.TabIndex = 8;
            this.numTxFreqMHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTxFreqMHz.Value = new decimal(new int[] {
            470,
            0,
            0,
            0});
            this.numTxFreqMHz.ValueChanged += new System.EventHandler(this.numTxFreqMHz_ValueChanged);
            this.numTxFreqMHz.Leave += new System.EventHandler(this.numTxFreqMHz_Leave);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "slbstx";
            this.saveFileDialog.Filter = "Base Station Tx Module files|*.slbstx";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "slbstx";
            this.openFileDialog.Filter = "Base Station Tx Module files|*.slbstx";
            // 
            // sL4112Cntrl1
            // 
            this.sL4112Cntrl1.AdjustRefOscillator = false;
            this.sL4112Cntrl1.AutoGain = true;
            this.sL4112Cntrl1.AutoSize = true;
            this.sL4112Cntrl1.BackColor = System.Drawing.Color.Transparent;
            this.sL4112Cntrl1.ExternalDivider = 1;
            this.sL4112Cntrl1.IFVCODivider = 1;
            this.sL4112Cntrl1.IFVCOMHz = new decimal(new int[] {
            17400,
            0,
            0,
            131072});
            this.sL4112Cntrl1.Location = new System.Drawing.Point(21, 135);
            this.sL4112Cntrl1.MaxFreqMHz = new decimal(new int[] {
            216,
            0,
            0,
            0});
            this.sL4112Cntrl1.MinFreqMHz = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.sL4112Cntrl1.Name = "sL4112Cntrl1";
            this.sL4112Cntrl1.OscillatorFreqMHz = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.sL4112Cntrl1.PhaseDetectorUpdateRateKHz = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.sL4112Cntrl1.PhaseDetectorUpdateRateKHzWithoutAdjustment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.sL4112Cntrl1.RegisterValues = new uint[] {
        ((uint)(196672u)),
        ((uint)(513u)),
        ((uint)(34u)),
        ((uint)(3u)),
        ((uint)(4u)),
        ((uint)(111365u)),
        ((uint)(6u)),
        ((uint)(7u)),
        ((uint)(15368u))};
            this.sL4112Cntrl1.RValueAndPDFrequecyEnable = true;
            this.sL4112Cntrl1.Size = new System.Drawing.Size(523, 598);
            this.sL4112Cntrl1.TabIndex = 1;
            this.sL4112Cntrl1.VCODividerEnable = true;
            // 
            // DirectTune1GDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(561, 738);
            this.Controls.Add(this.sL4112Cntrl1);
            this.Controls.Add(this.groupBoxFreq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DirectTune1GDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Base Station Tx Module";
            this.Load += new System.EventHandler(this.DirectTune1GDlg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseStationTxPopup_KeyDown);
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.groupBoxSynth.ResumeLayout(false);
            this.groupBoxSynth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefOscMHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTxFreqMHz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button BtnLoadAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label freqLabel;
        private System.Windows.Forms.NumericUpDown numTxFreqMHz;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.NumericUpDown numRefOscMHz;
        private System.Windows.Forms.GroupBox groupBoxSynth;
        private System.Windows.Forms.RadioButton radioSynth2;
        private System.Windows.Forms.RadioButton radioSynth1;
        private System.Windows.Forms.RadioButton radioAuto;
        private System.Windows.Forms.RadioButton radioSynth3;
        private System.Windows.Forms.RadioButton radioSynth4;
        private System.Windows.Forms.Label snythesizerLabel;
        private SL4112Cntrl sL4112Cntrl1;
        private System.Windows.Forms.CheckBox checkBoxAutoDivider;
        private System.Windows.Forms.CheckBox checkboxOutBoundFreqs;
        private System.Windows.Forms.CheckBox checkBoxAutoPDFreq;
    }
}
