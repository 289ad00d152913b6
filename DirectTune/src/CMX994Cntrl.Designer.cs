namespace DirectTune
{
    partial class CMX994Cntrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxBiasGenerator = new System.Windows.Forms.CheckBox();
            this.comboFreqRange = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxLowerPower = new System.Windows.Forms.CheckBox();
            this.checkBoxVCOEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxPLLEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxRxEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxTxEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxMixDivider = new System.Windows.Forms.CheckBox();
            this.checkBoxBaseAmpFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxLNADisable = new System.Windows.Forms.CheckBox();
            this.comboBandwidth = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxDCCorrectionDoubler = new System.Windows.Forms.CheckBox();
            this.comboBoxLODivider = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboIDCOffset = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numIntermodulation = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.comboLNAGainStep = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.comboLNAGain = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.comboIQGain = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.comboLNAImpedence = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.checkBoxChargePump = new System.Windows.Forms.CheckBox();
            this.checkBoxPLL2Enable = new System.Windows.Forms.CheckBox();
            this.numMDivider = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.numericRDivider = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFilterCal = new System.Windows.Forms.CheckBox();
            this.comboTxLODivider = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBoxLOInputEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxVCONRAmp = new System.Windows.Forms.CheckBox();
            this.checkBoxVCOBufferEnable = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboNegativeResistance = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxQDCOffset = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelR0Hex = new System.Windows.Forms.Label();
            this.labelR1Hex = new System.Windows.Forms.Label();
            this.labelR2Hex = new System.Windows.Forms.Label();
            this.labelR3Hex = new System.Windows.Forms.Label();
            this.labelR4Hex = new System.Windows.Forms.Label();
            this.labelR5Hex = new System.Windows.Forms.Label();
            this.labelR6Hex = new System.Windows.Forms.Label();
            this.labelR7Hex = new System.Windows.Forms.Label();
            this.labelR8Hex = new System.Windows.Forms.Label();
            this.labelR9Hex = new System.Windows.Forms.Label();
            this.labelR10Hex = new System.Windows.Forms.Label();
            this.cmX994RegCntrl = new DirectTune.CMX994RegCntrl();
            ((System.ComponentModel.ISupportInitialize)(this.numIntermodulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMDivider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRDivider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(214, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "General Control";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(214, 323);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Rx Control";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(214, 355);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Rx Offset";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(214, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "IM Control";
            this.label4.Click += new System.EventHandler(this.label3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(214, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Rx Gain";
            this.label5.Click += new System.EventHandler(this.label3_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(214, 437);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "M Divider (MSB)";
            this.label6.Click += new System.EventHandler(this.label3_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(214, 465);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "M Divider";
            this.label7.Click += new System.EventHandler(this.label3_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(214, 493);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "M Divider (LSB)";
            this.label8.Click += new System.EventHandler(this.label3_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(214, 521);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "R Divider (MSB)";
            this.label9.Click += new System.EventHandler(this.label3_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(214, 548);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "R Divider (LSB)";
            this.label10.Click += new System.EventHandler(this.label3_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(214, 575);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "VCO Control";
            this.label11.Click += new System.EventHandler(this.label3_Click);
            // 
            // checkBoxBiasGenerator
            // 
            this.checkBoxBiasGenerator.AutoSize = true;
            this.checkBoxBiasGenerator.Location = new System.Drawing.Point(21, 57);
            this.checkBoxBiasGenerator.Name = "checkBoxBiasGenerator";
            this.checkBoxBiasGenerator.Size = new System.Drawing.Size(132, 17);
            this.checkBoxBiasGenerator.TabIndex = 2;
            this.checkBoxBiasGenerator.Text = "Bias Generator Enable";
            this.checkBoxBiasGenerator.UseVisualStyleBackColor = true;
            this.checkBoxBiasGenerator.CheckedChanged += new System.EventHandler(this.checkBoxBiasGenerator_CheckedChanged);
            // 
            // comboFreqRange
            // 
            this.comboFreqRange.FormattingEnabled = true;
            this.comboFreqRange.Items.AddRange(new object[] {
            "100 - 150",
            "150 - 300",
            "300 - 700",
            "700 - 940"});
            this.comboFreqRange.Location = new System.Drawing.Point(83, 42);
            this.comboFreqRange.Name = "comboFreqRange";
            this.comboFreqRange.Size = new System.Drawing.Size(68, 21);
            this.comboFreqRange.TabIndex = 2;
            this.comboFreqRange.SelectedValueChanged += new System.EventHandler(this.comboFreqRange_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Freq Range:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(155, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "MHz";
            // 
            // checkBoxLowerPower
            // 
            this.checkBoxLowerPower.AutoSize = true;
            this.checkBoxLowerPower.Location = new System.Drawing.Point(101, 19);
            this.checkBoxLowerPower.Name = "checkBoxLowerPower";
            this.checkBoxLowerPower.Size = new System.Drawing.Size(79, 17);
            this.checkBoxLowerPower.TabIndex = 1;
            this.checkBoxLowerPower.Text = "Low Power";
            this.checkBoxLowerPower.UseVisualStyleBackColor = true;
            this.checkBoxLowerPower.CheckedChanged += new System.EventHandler(this.checkBoxLowerPower_CheckedChanged);
            // 
            // checkBoxVCOEnable
            // 
            this.checkBoxVCOEnable.AutoSize = true;
            this.checkBoxVCOEnable.Location = new System.Drawing.Point(19, 16);
            this.checkBoxVCOEnable.Name = "checkBoxVCOEnable";
            this.checkBoxVCOEnable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxVCOEnable.TabIndex = 0;
            this.checkBoxVCOEnable.Text = "Enable";
            this.checkBoxVCOEnable.UseVisualStyleBackColor = true;
            this.checkBoxVCOEnable.CheckedChanged += new System.EventHandler(this.checkBoxVCOEnable_CheckedChanged);
            // 
            // checkBoxPLLEnable
            // 
            this.checkBoxPLLEnable.AutoSize = true;
            this.checkBoxPLLEnable.Location = new System.Drawing.Point(24, 25);
            this.checkBoxPLLEnable.Name = "checkBoxPLLEnable";
            this.checkBoxPLLEnable.Size = new System.Drawing.Size(81, 17);
            this.checkBoxPLLEnable.TabIndex = 0;
            this.checkBoxPLLEnable.Text = "PLL Enable";
            this.checkBoxPLLEnable.UseVisualStyleBackColor = true;
            this.checkBoxPLLEnable.CheckedChanged += new System.EventHandler(this.checkBoxPLLEnable_CheckedChanged);
            // 
            // checkBoxRxEnable
            // 
            this.checkBoxRxEnable.AutoSize = true;
            this.checkBoxRxEnable.Location = new System.Drawing.Point(15, 20);
            this.checkBoxRxEnable.Name = "checkBoxRxEnable";
            this.checkBoxRxEnable.Size = new System.Drawing.Size(75, 17);
            this.checkBoxRxEnable.TabIndex = 0;
            this.checkBoxRxEnable.Text = "Rx Enable";
            this.checkBoxRxEnable.UseVisualStyleBackColor = true;
            this.checkBoxRxEnable.CheckedChanged += new System.EventHandler(this.checkBoxRxEnable_CheckedChanged);
            // 
            // checkBoxTxEnable
            // 
            this.checkBoxTxEnable.AutoSize = true;
            this.checkBoxTxEnable.Location = new System.Drawing.Point(15, 43);
            this.checkBoxTxEnable.Name = "checkBoxTxEnable";
            this.checkBoxTxEnable.Size = new System.Drawing.Size(74, 17);
            this.checkBoxTxEnable.TabIndex = 2;
            this.checkBoxTxEnable.Text = "Tx Enable";
            this.checkBoxTxEnable.UseVisualStyleBackColor = true;
            this.checkBoxTxEnable.CheckedChanged += new System.EventHandler(this.checkBoxTxEnable_CheckedChanged);
            // 
            // checkBoxMixDivider
            // 
            this.checkBoxMixDivider.AutoSize = true;
            this.checkBoxMixDivider.Location = new System.Drawing.Point(16, 22);
            this.checkBoxMixDivider.Name = "checkBoxMixDivider";
            this.checkBoxMixDivider.Size = new System.Drawing.Size(137, 17);
            this.checkBoxMixDivider.TabIndex = 0;
            this.checkBoxMixDivider.Text = "Mixers && Divider Enable";
            this.checkBoxMixDivider.UseVisualStyleBackColor = true;
            this.checkBoxMixDivider.CheckedChanged += new System.EventHandler(this.checkBoxMixDivider_CheckedChanged);
            // 
            // checkBoxBaseAmpFilter
            // 
            this.checkBoxBaseAmpFilter.AutoSize = true;
            this.checkBoxBaseAmpFilter.Location = new System.Drawing.Point(21, 16);
            this.checkBoxBaseAmpFilter.Name = "checkBoxBaseAmpFilter";
            this.checkBoxBaseAmpFilter.Size = new System.Drawing.Size(127, 17);
            this.checkBoxBaseAmpFilter.TabIndex = 0;
            this.checkBoxBaseAmpFilter.Text = "Amps && Filters Enable";
            this.checkBoxBaseAmpFilter.UseVisualStyleBackColor = true;
            this.checkBoxBaseAmpFilter.CheckedChanged += new System.EventHandler(this.checkBoxBaseAmpFilter_CheckedChanged);
            // 
            // checkBoxLNADisable
            // 
            this.checkBoxLNADisable.AutoSize = true;
            this.checkBoxLNADisable.Location = new System.Drawing.Point(16, 19);
            this.checkBoxLNADisable.Name = "checkBoxLNADisable";
            this.checkBoxLNADisable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxLNADisable.TabIndex = 0;
            this.checkBoxLNADisable.Text = "Enable";
            this.checkBoxLNADisable.UseVisualStyleBackColor = true;
            this.checkBoxLNADisable.CheckedChanged += new System.EventHandler(this.checkBoxLNADisable_CheckedChanged);
            // 
            // comboBandwidth
            // 
            this.comboBandwidth.FormattingEnabled = true;
            this.comboBandwidth.Items.AddRange(new object[] {
            "Minimum",
            "Intermediate",
            "Maximum",
            "Reserved, Do Not Use"});
            this.comboBandwidth.Location = new System.Drawing.Point(78, 156);
            this.comboBandwidth.Name = "comboBandwidth";
            this.comboBandwidth.Size = new System.Drawing.Size(138, 21);
            this.comboBandwidth.TabIndex = 11;
            this.comboBandwidth.SelectedIndexChanged += new System.EventHandler(this.comboBandwidth_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 159);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Bandwidth:";
            // 
            // checkBoxDCCorrectionDoubler
            // 
            this.checkBoxDCCorrectionDoubler.AutoSize = true;
            this.checkBoxDCCorrectionDoubler.Location = new System.Drawing.Point(21, 80);
            this.checkBoxDCCorrectionDoubler.Name = "checkBoxDCCorrectionDoubler";
            this.checkBoxDCCorrectionDoubler.Size = new System.Drawing.Size(132, 17);
            this.checkBoxDCCorrectionDoubler.TabIndex = 3;
            this.checkBoxDCCorrectionDoubler.Text = "DC Correction Doubler";
            this.checkBoxDCCorrectionDoubler.UseVisualStyleBackColor = true;
            this.checkBoxDCCorrectionDoubler.CheckedChanged += new System.EventHandler(this.checkBoxDCCorrectionDoubler_CheckedChanged);
            // 
            // comboBoxLODivider
            // 
            this.comboBoxLODivider.FormattingEnabled = true;
            this.comboBoxLODivider.Items.AddRange(new object[] {
            "2",
            "4",
            "6",
            "Reserved"});
            this.comboBoxLODivider.Location = new System.Drawing.Point(94, 42);
            this.comboBoxLODivider.Name = "comboBoxLODivider";
            this.comboBoxLODivider.Size = new System.Drawing.Size(94, 21);
            this.comboBoxLODivider.TabIndex = 2;
            this.comboBoxLODivider.SelectedIndexChanged += new System.EventHandler(this.comboBoxLODivider_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Rx Divider:";
            // 
            // comboIDCOffset
            // 
            this.comboIDCOffset.FormattingEnabled = true;
            this.comboIDCOffset.Items.AddRange(new object[] {
            "-175",
            "-150",
            "-125",
            "-100",
            "-75",
            "-50",
            "-25",
            "0 (1000)",
            "+175",
            "+150",
            "+125",
            "+100",
            "+75",
            "+50",
            "+25",
            "0"});
            this.comboIDCOffset.Location = new System.Drawing.Point(91, 101);
            this.comboIDCOffset.Name = "comboIDCOffset";
            this.comboIDCOffset.Size = new System.Drawing.Size(68, 21);
            this.comboIDCOffset.TabIndex = 5;
            this.comboIDCOffset.SelectedIndexChanged += new System.EventHandler(this.comboIDCOffset_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 132);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "IM Optimization:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(162, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "mV";
            // 
            // numIntermodulation
            // 
            this.numIntermodulation.AutoSize = true;
            this.numIntermodulation.Location = new System.Drawing.Point(100, 129);
            this.numIntermodulation.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numIntermodulation.Name = "numIntermodulation";
            this.numIntermodulation.Size = new System.Drawing.Size(62, 20);
            this.numIntermodulation.TabIndex = 11;
            this.numIntermodulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numIntermodulation.ValueChanged += new System.EventHandler(this.numIntermodulation_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "I DC Offset:";
            // 
            // comboLNAGainStep
            // 
            this.comboLNAGainStep.FormattingEnabled = true;
            this.comboLNAGainStep.Items.AddRange(new object[] {
            "6.0",
            "0.7",
            "1.4",
            "2.8"});
            this.comboLNAGainStep.Location = new System.Drawing.Point(100, 74);
            this.comboLNAGainStep.Name = "comboLNAGainStep";
            this.comboLNAGainStep.Size = new System.Drawing.Size(53, 21);
            this.comboLNAGainStep.TabIndex = 5;
            this.comboLNAGainStep.SelectedIndexChanged += new System.EventHandler(this.comboLNAGainStep_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Gain Step:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(158, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "dB";
            // 
            // comboLNAGain
            // 
            this.comboLNAGain.FormattingEnabled = true;
            this.comboLNAGain.Items.AddRange(new object[] {
            "Nominal",
            "Nominal -6",
            "Nominal -12",
            "Nominal -18"});
            this.comboLNAGain.Location = new System.Drawing.Point(54, 42);
            this.comboLNAGain.Name = "comboLNAGain";
            this.comboLNAGain.Size = new System.Drawing.Size(99, 21);
            this.comboLNAGain.TabIndex = 2;
            this.comboLNAGain.SelectedIndexChanged += new System.EventHandler(this.comboLNAGain_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Gain:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(158, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "dB";
            // 
            // comboIQGain
            // 
            this.comboIQGain.FormattingEnabled = true;
            this.comboIQGain.Items.AddRange(new object[] {
            "-42",
            "-36",
            "-30",
            "-24",
            "-18",
            "-12",
            "-6",
            "0"});
            this.comboIQGain.Location = new System.Drawing.Point(78, 182);
            this.comboIQGain.Name = "comboIQGain";
            this.comboIQGain.Size = new System.Drawing.Size(67, 21);
            this.comboIQGain.TabIndex = 13;
            this.comboIQGain.SelectedIndexChanged += new System.EventHandler(this.comboIQGain_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 185);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 12;
            this.label23.Text = "I/Q VGA:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(150, 186);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "dB";
            // 
            // comboLNAImpedence
            // 
            this.comboLNAImpedence.FormattingEnabled = true;
            this.comboLNAImpedence.Items.AddRange(new object[] {
            "50",
            "100"});
            this.comboLNAImpedence.Location = new System.Drawing.Point(100, 102);
            this.comboLNAImpedence.Name = "comboLNAImpedence";
            this.comboLNAImpedence.Size = new System.Drawing.Size(53, 21);
            this.comboLNAImpedence.TabIndex = 8;
            this.comboLNAImpedence.SelectedIndexChanged += new System.EventHandler(this.comboLNAImpedence_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 13);
            this.label25.TabIndex = 7;
            this.label25.Text = "Impedence:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(158, 106);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(16, 13);
            this.label26.TabIndex = 9;
            this.label26.Text = "Ω";
            // 
            // checkBoxChargePump
            // 
            this.checkBoxChargePump.AutoSize = true;
            this.checkBoxChargePump.Location = new System.Drawing.Point(24, 69);
            this.checkBoxChargePump.Name = "checkBoxChargePump";
            this.checkBoxChargePump.Size = new System.Drawing.Size(126, 17);
            this.checkBoxChargePump.TabIndex = 2;
            this.checkBoxChargePump.Text = "Charge Pump Enable";
            this.checkBoxChargePump.UseVisualStyleBackColor = true;
            this.checkBoxChargePump.CheckedChanged += new System.EventHandler(this.checkBoxChargePump_CheckedChanged);
            // 
            // checkBoxPLL2Enable
            // 
            this.checkBoxPLL2Enable.AutoSize = true;
            this.checkBoxPLL2Enable.Location = new System.Drawing.Point(24, 46);
            this.checkBoxPLL2Enable.Name = "checkBoxPLL2Enable";
            this.checkBoxPLL2Enable.Size = new System.Drawing.Size(136, 17);
            this.checkBoxPLL2Enable.TabIndex = 1;
            this.checkBoxPLL2Enable.Text = "PLL Enable (Reg 0x22)";
            this.checkBoxPLL2Enable.UseVisualStyleBackColor = true;
            this.checkBoxPLL2Enable.CheckedChanged += new System.EventHandler(this.checkBoxPLL2Enable_CheckedChanged);
            // 
            // numMDivider
            // 
            this.numMDivider.AutoSize = true;
            this.numMDivider.Location = new System.Drawing.Point(85, 92);
            this.numMDivider.Maximum = new decimal(new int[] {
            262143,
            0,
            0,
            0});
            this.numMDivider.Name = "numMDivider";
            this.numMDivider.Size = new System.Drawing.Size(73, 20);
            this.numMDivider.TabIndex = 4;
            this.numMDivider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMDivider.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMDivider.ValueChanged += new System.EventHandler(this.numMDivider_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(26, 96);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "M Divider:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(27, 122);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "R Divider:";
            // 
            // numericRDivider
            // 
            this.numericRDivider.AutoSize = true;
            this.numericRDivider.Location = new System.Drawing.Point(86, 118);
            this.numericRDivider.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericRDivider.Name = "numericRDivider";
            this.numericRDivider.Size = new System.Drawing.Size(73, 20);
            this.numericRDivider.TabIndex = 6;
            this.numericRDivider.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRDivider.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRDivider.ValueChanged += new System.EventHandler(this.numericRDivider_ValueChanged);
            // 
            // checkBoxFilterCal
            // 
            this.checkBoxFilterCal.AutoSize = true;
            this.checkBoxFilterCal.Location = new System.Drawing.Point(21, 37);
            this.checkBoxFilterCal.Name = "checkBoxFilterCal";
            this.checkBoxFilterCal.Size = new System.Drawing.Size(102, 17);
            this.checkBoxFilterCal.TabIndex = 1;
            this.checkBoxFilterCal.Text = "Filter Cal Enable";
            this.checkBoxFilterCal.UseVisualStyleBackColor = true;
            this.checkBoxFilterCal.CheckedChanged += new System.EventHandler(this.checkBoxFilterCal_CheckedChanged);
            // 
            // comboTxLODivider
            // 
            this.comboTxLODivider.FormattingEnabled = true;
            this.comboTxLODivider.Items.AddRange(new object[] {
            "2",
            "4",
            "6",
            "None"});
            this.comboTxLODivider.Location = new System.Drawing.Point(89, 15);
            this.comboTxLODivider.Name = "comboTxLODivider";
            this.comboTxLODivider.Size = new System.Drawing.Size(85, 21);
            this.comboTxLODivider.TabIndex = 1;
            this.comboTxLODivider.SelectedIndexChanged += new System.EventHandler(this.comboTxLODivider_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "LO Divider:";
            // 
            // checkBoxLOInputEnable
            // 
            this.checkBoxLOInputEnable.AutoSize = true;
            this.checkBoxLOInputEnable.Location = new System.Drawing.Point(19, 19);
            this.checkBoxLOInputEnable.Name = "checkBoxLOInputEnable";
            this.checkBoxLOInputEnable.Size = new System.Drawing.Size(86, 17);
            this.checkBoxLOInputEnable.TabIndex = 0;
            this.checkBoxLOInputEnable.Text = "Input Enable";
            this.checkBoxLOInputEnable.UseVisualStyleBackColor = true;
            this.checkBoxLOInputEnable.CheckedChanged += new System.EventHandler(this.checkBoxLOInputEnable_CheckedChanged);
            // 
            // checkBoxVCONRAmp
            // 
            this.checkBoxVCONRAmp.AutoSize = true;
            this.checkBoxVCONRAmp.Location = new System.Drawing.Point(18, 60);
            this.checkBoxVCONRAmp.Name = "checkBoxVCONRAmp";
            this.checkBoxVCONRAmp.Size = new System.Drawing.Size(102, 17);
            this.checkBoxVCONRAmp.TabIndex = 2;
            this.checkBoxVCONRAmp.Text = "NR Amp Enable";
            this.checkBoxVCONRAmp.UseVisualStyleBackColor = true;
            this.checkBoxVCONRAmp.CheckedChanged += new System.EventHandler(this.checkBoxVCONRAmp_CheckedChanged);
            // 
            // checkBoxVCOBufferEnable
            // 
            this.checkBoxVCOBufferEnable.AutoSize = true;
            this.checkBoxVCOBufferEnable.Location = new System.Drawing.Point(18, 37);
            this.checkBoxVCOBufferEnable.Name = "checkBoxVCOBufferEnable";
            this.checkBoxVCOBufferEnable.Size = new System.Drawing.Size(90, 17);
            this.checkBoxVCOBufferEnable.TabIndex = 1;
            this.checkBoxVCOBufferEnable.Text = "Buffer Enable";
            this.checkBoxVCOBufferEnable.UseVisualStyleBackColor = true;
            this.checkBoxVCOBufferEnable.CheckedChanged += new System.EventHandler(this.checkBoxVCOBufferEnable_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 84);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(62, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "Neg Resist:";
            // 
            // comboNegativeResistance
            // 
            this.comboNegativeResistance.FormattingEnabled = true;
            this.comboNegativeResistance.Items.AddRange(new object[] {
            "NR Max",
            "NR Inter (01)",
            "NR Inter (10)",
            "NR Min"});
            this.comboNegativeResistance.Location = new System.Drawing.Point(77, 81);
            this.comboNegativeResistance.Name = "comboNegativeResistance";
            this.comboNegativeResistance.Size = new System.Drawing.Size(93, 21);
            this.comboNegativeResistance.TabIndex = 4;
            this.comboNegativeResistance.SelectedIndexChanged += new System.EventHandler(this.comboNegativeResistance_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.checkBoxPLL2Enable);
            this.groupBox1.Controls.Add(this.numMDivider);
            this.groupBox1.Controls.Add(this.checkBoxChargePump);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.numericRDivider);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.checkBoxPLLEnable);
            this.groupBox1.Location = new System.Drawing.Point(14, 446);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 157);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " PLL ";
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.comboLNAGain);
            this.groupBox2.Controls.Add(this.comboLNAGainStep);
            this.groupBox2.Controls.Add(this.comboLNAImpedence);
            this.groupBox2.Controls.Add(this.numIntermodulation);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.checkBoxLNADisable);
            this.groupBox2.Location = new System.Drawing.Point(15, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(184, 168);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " LNA ";
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.comboBoxQDCOffset);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.checkBoxDCCorrectionDoubler);
            this.groupBox3.Controls.Add(this.comboIDCOffset);
            this.groupBox3.Controls.Add(this.comboIQGain);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.checkBoxBaseAmpFilter);
            this.groupBox3.Controls.Add(this.comboBandwidth);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.checkBoxFilterCal);
            this.groupBox3.Controls.Add(this.checkBoxBiasGenerator);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Location = new System.Drawing.Point(412, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(222, 222);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Baseband ";
            // 
            // comboBoxQDCOffset
            // 
            this.comboBoxQDCOffset.FormattingEnabled = true;
            this.comboBoxQDCOffset.Items.AddRange(new object[] {
            "-175",
            "-150",
            "-125",
            "-100",
            "-75",
            "-50",
            "-25",
            "0 (1000)",
            "+175",
            "+150",
            "+125",
            "+100",
            "+75",
            "+50",
            "+25",
            "0"});
            this.comboBoxQDCOffset.Location = new System.Drawing.Point(92, 130);
            this.comboBoxQDCOffset.Name = "comboBoxQDCOffset";
            this.comboBoxQDCOffset.Size = new System.Drawing.Size(68, 21);
            this.comboBoxQDCOffset.TabIndex = 8;
            this.comboBoxQDCOffset.SelectedIndexChanged += new System.EventHandler(this.comboBoxQDCOffset_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 133);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 7;
            this.label31.Text = "Q DC Offset:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(163, 134);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 13);
            this.label32.TabIndex = 9;
            this.label32.Text = "mV";
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.checkBoxVCOBufferEnable);
            this.groupBox4.Controls.Add(this.checkBoxVCONRAmp);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.comboNegativeResistance);
            this.groupBox4.Controls.Add(this.checkBoxVCOEnable);
            this.groupBox4.Location = new System.Drawing.Point(14, 322);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 121);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " VCO ";
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.Controls.Add(this.checkBoxLOInputEnable);
            this.groupBox5.Controls.Add(this.comboBoxLODivider);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(205, 14);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 82);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " LO ";
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.Controls.Add(this.checkBoxMixDivider);
            this.groupBox6.Controls.Add(this.comboFreqRange);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Location = new System.Drawing.Point(205, 99);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 82);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Rx Mixers ";
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.checkBoxTxEnable);
            this.groupBox7.Controls.Add(this.checkBoxLowerPower);
            this.groupBox7.Controls.Add(this.checkBoxRxEnable);
            this.groupBox7.Location = new System.Drawing.Point(15, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(186, 79);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " 994 Cntrl ";
            // 
            // groupBox8
            // 
            this.groupBox8.AutoSize = true;
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.comboTxLODivider);
            this.groupBox8.Location = new System.Drawing.Point(15, 266);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(184, 55);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " Tx ";
            // 
            // labelR0Hex
            // 
            this.labelR0Hex.AutoSize = true;
            this.labelR0Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR0Hex.Location = new System.Drawing.Point(551, 290);
            this.labelR0Hex.Name = "labelR0Hex";
            this.labelR0Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR0Hex.TabIndex = 17;
            this.labelR0Hex.Text = "0x0000";
            this.labelR0Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR1Hex
            // 
            this.labelR1Hex.AutoSize = true;
            this.labelR1Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR1Hex.Location = new System.Drawing.Point(551, 319);
            this.labelR1Hex.Name = "labelR1Hex";
            this.labelR1Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR1Hex.TabIndex = 17;
            this.labelR1Hex.Text = "0x0000";
            this.labelR1Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR2Hex
            // 
            this.labelR2Hex.AutoSize = true;
            this.labelR2Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR2Hex.Location = new System.Drawing.Point(551, 349);
            this.labelR2Hex.Name = "labelR2Hex";
            this.labelR2Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR2Hex.TabIndex = 17;
            this.labelR2Hex.Text = "0x0000";
            this.labelR2Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR3Hex
            // 
            this.labelR3Hex.AutoSize = true;
            this.labelR3Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR3Hex.Location = new System.Drawing.Point(551, 376);
            this.labelR3Hex.Name = "labelR3Hex";
            this.labelR3Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR3Hex.TabIndex = 17;
            this.labelR3Hex.Text = "0x0000";
            this.labelR3Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR4Hex
            // 
            this.labelR4Hex.AutoSize = true;
            this.labelR4Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR4Hex.Location = new System.Drawing.Point(551, 404);
            this.labelR4Hex.Name = "labelR4Hex";
            this.labelR4Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR4Hex.TabIndex = 17;
            this.labelR4Hex.Text = "0x0000";
            this.labelR4Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR5Hex
            // 
            this.labelR5Hex.AutoSize = true;
            this.labelR5Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR5Hex.Location = new System.Drawing.Point(551, 431);
            this.labelR5Hex.Name = "labelR5Hex";
            this.labelR5Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR5Hex.TabIndex = 17;
            this.labelR5Hex.Text = "0x0000";
            this.labelR5Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR6Hex
            // 
            this.labelR6Hex.AutoSize = true;
            this.labelR6Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR6Hex.Location = new System.Drawing.Point(551, 458);
            this.labelR6Hex.Name = "labelR6Hex";
            this.labelR6Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR6Hex.TabIndex = 17;
            this.labelR6Hex.Text = "0x0000";
            this.labelR6Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR7Hex
            // 
            this.labelR7Hex.AutoSize = true;
            this.labelR7Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR7Hex.Location = new System.Drawing.Point(551, 486);
            this.labelR7Hex.Name = "labelR7Hex";
            this.labelR7Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR7Hex.TabIndex = 17;
            this.labelR7Hex.Text = "0x0000";
            this.labelR7Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR8Hex
            // 
            this.labelR8Hex.AutoSize = true;
            this.labelR8Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR8Hex.Location = new System.Drawing.Point(551, 514);
            this.labelR8Hex.Name = "labelR8Hex";
            this.labelR8Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR8Hex.TabIndex = 17;
            this.labelR8Hex.Text = "0x0000";
            this.labelR8Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR9Hex
            // 
            this.labelR9Hex.AutoSize = true;
            this.labelR9Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR9Hex.Location = new System.Drawing.Point(551, 543);
            this.labelR9Hex.Name = "labelR9Hex";
            this.labelR9Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR9Hex.TabIndex = 17;
            this.labelR9Hex.Text = "0x0000";
            this.labelR9Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR10Hex
            // 
            this.labelR10Hex.AutoSize = true;
            this.labelR10Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR10Hex.Location = new System.Drawing.Point(551, 570);
            this.labelR10Hex.Name = "labelR10Hex";
            this.labelR10Hex.Size = new System.Drawing.Size(48, 15);
            this.labelR10Hex.TabIndex = 17;
            this.labelR10Hex.Text = "0x0000";
            this.labelR10Hex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmX994RegCntrl
            // 
            this.cmX994RegCntrl.AutoSize = true;
            this.cmX994RegCntrl.Location = new System.Drawing.Point(332, 232);
            this.cmX994RegCntrl.Name = "cmX994RegCntrl";
            this.cmX994RegCntrl.Size = new System.Drawing.Size(219, 371);
            this.cmX994RegCntrl.TabIndex = 8;
            this.cmX994RegCntrl.RegisterChangedEvent += new DirectTune.BitRegisterChangedDelegate(this.cmX994RegCntrl_RegisterChangedEvent);
            // 
            // CMX994Cntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.labelR10Hex);
            this.Controls.Add(this.labelR9Hex);
            this.Controls.Add(this.labelR8Hex);
            this.Controls.Add(this.labelR7Hex);
            this.Controls.Add(this.labelR6Hex);
            this.Controls.Add(this.labelR5Hex);
            this.Controls.Add(this.labelR4Hex);
            this.Controls.Add(this.labelR3Hex);
            this.Controls.Add(this.labelR2Hex);
            this.Controls.Add(this.labelR1Hex);
            this.Controls.Add(this.labelR0Hex);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmX994RegCntrl);
            this.Name = "CMX994Cntrl";
            this.Size = new System.Drawing.Size(642, 616);
            ((System.ComponentModel.ISupportInitialize)(this.numIntermodulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMDivider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRDivider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CMX994RegCntrl cmX994RegCntrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBoxBiasGenerator;
        private System.Windows.Forms.ComboBox comboFreqRange;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxLowerPower;
        private System.Windows.Forms.CheckBox checkBoxVCOEnable;
        private System.Windows.Forms.CheckBox checkBoxPLLEnable;
        private System.Windows.Forms.CheckBox checkBoxRxEnable;
        private System.Windows.Forms.CheckBox checkBoxTxEnable;
        private System.Windows.Forms.CheckBox checkBoxMixDivider;
        private System.Windows.Forms.CheckBox checkBoxBaseAmpFilter;
        private System.Windows.Forms.CheckBox checkBoxLNADisable;
        private System.Windows.Forms.ComboBox comboBandwidth;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBoxDCCorrectionDoubler;
        private System.Windows.Forms.ComboBox comboBoxLODivider;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboIDCOffset;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numIntermodulation;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboLNAGainStep;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboLNAGain;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboIQGain;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboLNAImpedence;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox checkBoxChargePump;
        private System.Windows.Forms.CheckBox checkBoxPLL2Enable;
        private System.Windows.Forms.NumericUpDown numMDivider;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericRDivider;
        private System.Windows.Forms.CheckBox checkBoxFilterCal;
        private System.Windows.Forms.ComboBox comboTxLODivider;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox checkBoxLOInputEnable;
        private System.Windows.Forms.CheckBox checkBoxVCONRAmp;
        private System.Windows.Forms.CheckBox checkBoxVCOBufferEnable;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboNegativeResistance;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelR0Hex;
        private System.Windows.Forms.Label labelR1Hex;
        private System.Windows.Forms.Label labelR2Hex;
        private System.Windows.Forms.Label labelR3Hex;
        private System.Windows.Forms.Label labelR4Hex;
        private System.Windows.Forms.Label labelR5Hex;
        private System.Windows.Forms.Label labelR6Hex;
        private System.Windows.Forms.Label labelR7Hex;
        private System.Windows.Forms.Label labelR8Hex;
        private System.Windows.Forms.Label labelR9Hex;
        private System.Windows.Forms.Label labelR10Hex;
        private System.Windows.Forms.ComboBox comboBoxQDCOffset;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
    }
}
