namespace DirectTune
{
    partial class SL4112SimplifiedCntrl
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
            this.groupBoxSynthesizer = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioIFLoadMoreEqual500 = new System.Windows.Forms.RadioButton();
            this.radioIFLoadLess500 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numTxtStepSizeKHz = new DirectTune.numericTextBox();
            this.comboVCODivider = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboIFPDGain = new System.Windows.Forms.ComboBox();
            this.numTxtVCO = new DirectTune.numericTextBox();
            this.numTxtPDFreqKHz = new DirectTune.numericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numNCounter = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numRCounter = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboAuxOut = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkPDAutoGain = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkIFSynthesizerOn = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labelR8Hex = new System.Windows.Forms.Label();
            this.labelR7Hex = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelR6Hex = new System.Windows.Forms.Label();
            this.labelR0Hex = new System.Windows.Forms.Label();
            this.labelR5Hex = new System.Windows.Forms.Label();
            this.labelR1Hex = new System.Windows.Forms.Label();
            this.labelR4Hex = new System.Windows.Forms.Label();
            this.labelR2Hex = new System.Windows.Forms.Label();
            this.labelR3Hex = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.siLabRegCntrl = new DirectTune.SLRegCntrl();
            this.groupBoxSynthesizer.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCounter)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSynthesizer
            // 
            this.groupBoxSynthesizer.AutoSize = true;
            this.groupBoxSynthesizer.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSynthesizer.Controls.Add(this.groupBox7);
            this.groupBoxSynthesizer.Controls.Add(this.groupBox2);
            this.groupBoxSynthesizer.Controls.Add(this.groupBox8);
            this.groupBoxSynthesizer.Controls.Add(this.groupBox1);
            this.groupBoxSynthesizer.Controls.Add(this.label23);
            this.groupBoxSynthesizer.Controls.Add(this.label2);
            this.groupBoxSynthesizer.Controls.Add(this.label24);
            this.groupBoxSynthesizer.Controls.Add(this.label22);
            this.groupBoxSynthesizer.Controls.Add(this.label21);
            this.groupBoxSynthesizer.Controls.Add(this.label20);
            this.groupBoxSynthesizer.Controls.Add(this.label19);
            this.groupBoxSynthesizer.Controls.Add(this.groupBox4);
            this.groupBoxSynthesizer.Controls.Add(this.label18);
            this.groupBoxSynthesizer.Controls.Add(this.siLabRegCntrl);
            this.groupBoxSynthesizer.Controls.Add(this.labelR8Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR7Hex);
            this.groupBoxSynthesizer.Controls.Add(this.label17);
            this.groupBoxSynthesizer.Controls.Add(this.labelR6Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR0Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR5Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR1Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR4Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR2Hex);
            this.groupBoxSynthesizer.Controls.Add(this.labelR3Hex);
            this.groupBoxSynthesizer.Location = new System.Drawing.Point(7, 3);
            this.groupBoxSynthesizer.Name = "groupBoxSynthesizer";
            this.groupBoxSynthesizer.Size = new System.Drawing.Size(500, 594);
            this.groupBoxSynthesizer.TabIndex = 0;
            this.groupBoxSynthesizer.TabStop = false;
            this.groupBoxSynthesizer.Text = "SI 4112";
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.radioIFLoadMoreEqual500);
            this.groupBox7.Controls.Add(this.radioIFLoadLess500);
            this.groupBox7.Location = new System.Drawing.Point(286, 207);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(159, 53);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " IF Load ";
            // 
            // radioIFLoadMoreEqual500
            // 
            this.radioIFLoadMoreEqual500.AutoSize = true;
            this.radioIFLoadMoreEqual500.Location = new System.Drawing.Point(86, 17);
            this.radioIFLoadMoreEqual500.Name = "radioIFLoadMoreEqual500";
            this.radioIFLoadMoreEqual500.Size = new System.Drawing.Size(67, 17);
            this.radioIFLoadMoreEqual500.TabIndex = 1;
            this.radioIFLoadMoreEqual500.TabStop = true;
            this.radioIFLoadMoreEqual500.Text = ">=500 Ω";
            this.radioIFLoadMoreEqual500.UseVisualStyleBackColor = true;
            // 
            // radioIFLoadLess500
            // 
            this.radioIFLoadLess500.AutoSize = true;
            this.radioIFLoadLess500.Location = new System.Drawing.Point(7, 17);
            this.radioIFLoadLess500.Name = "radioIFLoadLess500";
            this.radioIFLoadLess500.Size = new System.Drawing.Size(61, 17);
            this.radioIFLoadLess500.TabIndex = 0;
            this.radioIFLoadLess500.TabStop = true;
            this.radioIFLoadLess500.Text = "<500 Ω";
            this.radioIFLoadLess500.UseVisualStyleBackColor = true;
            this.radioIFLoadLess500.CheckedChanged += new System.EventHandler(this.radioIFLoadLess500_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.numTxtStepSizeKHz);
            this.groupBox2.Controls.Add(this.comboVCODivider);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboIFPDGain);
            this.groupBox2.Controls.Add(this.numTxtVCO);
            this.groupBox2.Controls.Add(this.numTxtPDFreqKHz);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.numNCounter);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numRCounter);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(40, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(222, 241);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " IF Settings ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Step Size:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "KHz";
            // 
            // numTxtStepSizeKHz
            // 
            this.numTxtStepSizeKHz.AutoSize = true;
            this.numTxtStepSizeKHz.DecimalPlaces = 3;
            this.numTxtStepSizeKHz.Enabled = false;
            this.numTxtStepSizeKHz.Location = new System.Drawing.Point(84, 107);
            this.numTxtStepSizeKHz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numTxtStepSizeKHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTxtStepSizeKHz.Name = "numTxtStepSizeKHz";
            this.numTxtStepSizeKHz.Size = new System.Drawing.Size(83, 20);
            this.numTxtStepSizeKHz.TabIndex = 8;
            this.numTxtStepSizeKHz.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // comboVCODivider
            // 
            this.comboVCODivider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVCODivider.FormattingEnabled = true;
            this.comboVCODivider.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
            this.comboVCODivider.Location = new System.Drawing.Point(98, 189);
            this.comboVCODivider.Name = "comboVCODivider";
            this.comboVCODivider.Size = new System.Drawing.Size(71, 21);
            this.comboVCODivider.TabIndex = 16;
            this.comboVCODivider.SelectedIndexChanged += new System.EventHandler(this.comboIFVCODivider_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Relative PD Gain:";
            // 
            // comboIFPDGain
            // 
            this.comboIFPDGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIFPDGain.FormattingEnabled = true;
            this.comboIFPDGain.Items.AddRange(new object[] {
            "1",
            "1/2",
            "1/4",
            "1/8"});
            this.comboIFPDGain.Location = new System.Drawing.Point(126, 14);
            this.comboIFPDGain.Name = "comboIFPDGain";
            this.comboIFPDGain.Size = new System.Drawing.Size(43, 21);
            this.comboIFPDGain.TabIndex = 1;
            this.comboIFPDGain.SelectedIndexChanged += new System.EventHandler(this.comboIFPDGain_SelectedIndexChanged);
            // 
            // numTxtVCO
            // 
            this.numTxtVCO.AutoSize = true;
            this.numTxtVCO.DecimalPlaces = 8;
            this.numTxtVCO.Location = new System.Drawing.Point(84, 162);
            this.numTxtVCO.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numTxtVCO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTxtVCO.Name = "numTxtVCO";
            this.numTxtVCO.Size = new System.Drawing.Size(85, 20);
            this.numTxtVCO.TabIndex = 13;
            this.numTxtVCO.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numTxtVCO.ValueChanged += this.numTxtVCO_ValueChanged;
            // 
            // numTxtPDFreqKHz
            // 
            this.numTxtPDFreqKHz.AutoSize = true;
            this.numTxtPDFreqKHz.DecimalPlaces = 3;
            this.numTxtPDFreqKHz.Location = new System.Drawing.Point(84, 81);
            this.numTxtPDFreqKHz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numTxtPDFreqKHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTxtPDFreqKHz.Name = "numTxtPDFreqKHz";
            this.numTxtPDFreqKHz.Size = new System.Drawing.Size(83, 20);
            this.numTxtPDFreqKHz.TabIndex = 5;
            this.numTxtPDFreqKHz.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numTxtPDFreqKHz.ValueChanged += this.numTxtPDFreqKHz_ValueChanged;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "R Counter:";
            // 
            // numNCounter
            // 
            this.numNCounter.AutoSize = true;
            this.numNCounter.Location = new System.Drawing.Point(98, 132);
            this.numNCounter.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numNCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNCounter.Name = "numNCounter";
            this.numNCounter.Size = new System.Drawing.Size(69, 20);
            this.numNCounter.TabIndex = 11;
            this.numNCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numNCounter.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numNCounter.ValueChanged += new System.EventHandler(this.numNCounter_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "PD Freq:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "MHz";
            // 
            // numRCounter
            // 
            this.numRCounter.AutoSize = true;
            this.numRCounter.Location = new System.Drawing.Point(109, 50);
            this.numRCounter.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.numRCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRCounter.Name = "numRCounter";
            this.numRCounter.Size = new System.Drawing.Size(60, 20);
            this.numRCounter.TabIndex = 3;
            this.numRCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRCounter.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numRCounter.ValueChanged += new System.EventHandler(this.numRCounter_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "N Counter:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(22, 192);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 13);
            this.label27.TabIndex = 15;
            this.label27.Text = "VCO Divider:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(173, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "KHz";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "VCO:";
            // 
            // groupBox8
            // 
            this.groupBox8.AutoSize = true;
            this.groupBox8.Controls.Add(this.comboAuxOut);
            this.groupBox8.Location = new System.Drawing.Point(286, 137);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(158, 64);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " AUX Out ";
            // 
            // comboAuxOut
            // 
            this.comboAuxOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAuxOut.FormattingEnabled = true;
            this.comboAuxOut.Items.AddRange(new object[] {
            "00 = Reserved",
            "01 = Force Ouput Low",
            "10 = Reserved",
            "11 = Lock Detect"});
            this.comboAuxOut.Location = new System.Drawing.Point(9, 24);
            this.comboAuxOut.Name = "comboAuxOut";
            this.comboAuxOut.Size = new System.Drawing.Size(141, 21);
            this.comboAuxOut.TabIndex = 0;
            this.comboAuxOut.SelectedIndexChanged += new System.EventHandler(this.comboAuxOut_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.checkPDAutoGain);
            this.groupBox1.Location = new System.Drawing.Point(286, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(158, 56);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PD Gain Setting";
            // 
            // checkPDAutoGain
            // 
            this.checkPDAutoGain.AutoSize = true;
            this.checkPDAutoGain.Location = new System.Drawing.Point(13, 20);
            this.checkPDAutoGain.Name = "checkPDAutoGain";
            this.checkPDAutoGain.Size = new System.Drawing.Size(48, 17);
            this.checkPDAutoGain.TabIndex = 0;
            this.checkPDAutoGain.Text = "Auto";
            this.checkPDAutoGain.UseVisualStyleBackColor = true;
            this.checkPDAutoGain.CheckedChanged += new System.EventHandler(this.checkPDAutoGain_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(24, 466);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 20);
            this.label23.TabIndex = 6;
            this.label23.Text = "R5";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 542);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "R8";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(25, 517);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 20);
            this.label24.TabIndex = 8;
            this.label24.Text = "R7";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(25, 492);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 20);
            this.label22.TabIndex = 7;
            this.label22.Text = "R6";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(24, 441);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 20);
            this.label21.TabIndex = 5;
            this.label21.Text = "R4";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(24, 414);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 20);
            this.label20.TabIndex = 4;
            this.label20.Text = "R3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(24, 389);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 20);
            this.label19.TabIndex = 3;
            this.label19.Text = "R2";
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.checkIFSynthesizerOn);
            this.groupBox4.Location = new System.Drawing.Point(286, 21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(158, 54);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " Power Down Controls ";
            // 
            // checkIFSynthesizerOn
            // 
            this.checkIFSynthesizerOn.AutoSize = true;
            this.checkIFSynthesizerOn.Location = new System.Drawing.Point(13, 18);
            this.checkIFSynthesizerOn.Name = "checkIFSynthesizerOn";
            this.checkIFSynthesizerOn.Size = new System.Drawing.Size(109, 17);
            this.checkIFSynthesizerOn.TabIndex = 2;
            this.checkIFSynthesizerOn.Text = "IF Synthesizer On";
            this.checkIFSynthesizerOn.UseVisualStyleBackColor = true;
            this.checkIFSynthesizerOn.CheckedChanged += new System.EventHandler(this.checkIFSynthesizerOn_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(24, 364);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 20);
            this.label18.TabIndex = 2;
            this.label18.Text = "R1";
            // 
            // labelR8Hex
            // 
            this.labelR8Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR8Hex.Location = new System.Drawing.Point(352, 542);
            this.labelR8Hex.Name = "labelR8Hex";
            this.labelR8Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR8Hex.TabIndex = 4;
            this.labelR8Hex.Text = "R8";
            this.labelR8Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR7Hex
            // 
            this.labelR7Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR7Hex.Location = new System.Drawing.Point(352, 517);
            this.labelR7Hex.Name = "labelR7Hex";
            this.labelR7Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR7Hex.TabIndex = 4;
            this.labelR7Hex.Text = "R7";
            this.labelR7Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(24, 336);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 20);
            this.label17.TabIndex = 1;
            this.label17.Text = "R0";
            // 
            // labelR6Hex
            // 
            this.labelR6Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR6Hex.Location = new System.Drawing.Point(352, 491);
            this.labelR6Hex.Name = "labelR6Hex";
            this.labelR6Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR6Hex.TabIndex = 4;
            this.labelR6Hex.Text = "R6";
            this.labelR6Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR0Hex
            // 
            this.labelR0Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR0Hex.Location = new System.Drawing.Point(352, 335);
            this.labelR0Hex.Name = "labelR0Hex";
            this.labelR0Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR0Hex.TabIndex = 4;
            this.labelR0Hex.Text = "R0";
            this.labelR0Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR5Hex
            // 
            this.labelR5Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR5Hex.Location = new System.Drawing.Point(352, 465);
            this.labelR5Hex.Name = "labelR5Hex";
            this.labelR5Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR5Hex.TabIndex = 4;
            this.labelR5Hex.Text = "R5";
            this.labelR5Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR1Hex
            // 
            this.labelR1Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR1Hex.Location = new System.Drawing.Point(352, 361);
            this.labelR1Hex.Name = "labelR1Hex";
            this.labelR1Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR1Hex.TabIndex = 4;
            this.labelR1Hex.Text = "R1";
            this.labelR1Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR4Hex
            // 
            this.labelR4Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR4Hex.Location = new System.Drawing.Point(352, 439);
            this.labelR4Hex.Name = "labelR4Hex";
            this.labelR4Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR4Hex.TabIndex = 4;
            this.labelR4Hex.Text = "R4";
            this.labelR4Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR2Hex
            // 
            this.labelR2Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR2Hex.Location = new System.Drawing.Point(352, 389);
            this.labelR2Hex.Name = "labelR2Hex";
            this.labelR2Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR2Hex.TabIndex = 4;
            this.labelR2Hex.Text = "R2";
            this.labelR2Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelR3Hex
            // 
            this.labelR3Hex.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR3Hex.Location = new System.Drawing.Point(352, 414);
            this.labelR3Hex.Name = "labelR3Hex";
            this.labelR3Hex.Size = new System.Drawing.Size(119, 20);
            this.labelR3Hex.TabIndex = 4;
            this.labelR3Hex.Text = "R3";
            this.labelR3Hex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "cfg";
            this.saveFileDialog.Filter = "Cfg files | *.cfg";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "cfg";
            this.openFileDialog.Filter = "Cfg files | *.cfg";
            // 
            // siLabRegCntrl
            // 
            this.siLabRegCntrl.AutoSize = true;
            this.siLabRegCntrl.Location = new System.Drawing.Point(55, 271);
            this.siLabRegCntrl.Name = "siLabRegCntrl";
            this.siLabRegCntrl.Size = new System.Drawing.Size(317, 304);
            this.siLabRegCntrl.TabIndex = 5;
            this.siLabRegCntrl.RegisterChangedEvent += new DirectTune.BitRegisterChangedDelegate(this.siLabRegCntrl_RegisterChangedEvent);
            // 
            // SL4112SimplifiedCntrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.groupBoxSynthesizer);
            this.Name = "SL4112SimplifiedCntrl";
            this.Size = new System.Drawing.Size(522, 605);
            this.groupBoxSynthesizer.ResumeLayout(false);
            this.groupBoxSynthesizer.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCounter)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSynthesizer;
        private System.Windows.Forms.GroupBox groupBox4;
        private SLRegCntrl siLabRegCntrl;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelR0Hex;
        private System.Windows.Forms.Label labelR1Hex;
        private System.Windows.Forms.Label labelR2Hex;
        private System.Windows.Forms.Label labelR3Hex;
        private System.Windows.Forms.Label labelR4Hex;
        private System.Windows.Forms.Label labelR5Hex;
        private System.Windows.Forms.Label labelR6Hex;
        private System.Windows.Forms.Label labelR7Hex;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelR8Hex;
        private System.Windows.Forms.CheckBox checkIFSynthesizerOn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkPDAutoGain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboIFPDGain;
        private numericTextBox numTxtVCO;
        private numericTextBox numTxtPDFreqKHz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numNCounter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numRCounter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboVCODivider;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioIFLoadLess500;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RadioButton radioIFLoadMoreEqual500;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboAuxOut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private numericTextBox numTxtStepSizeKHz;
    }
}
