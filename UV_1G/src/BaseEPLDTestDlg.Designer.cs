using System;

namespace UV_1G
{
    partial class BaseEPLDTestDlg
    {
        private EPLDTestDlg.SendFirmwareMessageDelegate m_sendFirmwareMessageEvent= null;

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BaseEPLDTestDlg()
        {
            m_radioButtons = new System.Windows.Forms.RadioButton[8,5];
            InitializeComponent();
            this.comboBox1.SelectedIndex = 0; 
            this.comboBox2.SelectedIndex = 0;
            m_radioButtons[0,0]=radioTx1None;
            m_radioButtons[0,1]=radioTx11;
            m_radioButtons[0,2]=radioTx12;
            m_radioButtons[0,3]=radioTx13;
            m_radioButtons[0,4]=radioTx14;
            m_radioButtons[1,0]=radioTx2None;
            m_radioButtons[1,1]=radioTx21;
            m_radioButtons[1,2]=radioTx22;
            m_radioButtons[1,3]=radioTx23;
            m_radioButtons[1,4]=radioTx24;
            m_radioButtons[2,0]=radioRx1None;
            m_radioButtons[2,1]=radioRx11;
            m_radioButtons[2,2]=radioRx12;
            m_radioButtons[2,3]=radioRx13;
            m_radioButtons[3,0]=radioRx2None;
            m_radioButtons[3,1]=radioRx21;
            m_radioButtons[3,2]=radioRx22;
            m_radioButtons[3,3]=radioRx23;
            m_radioButtons[4,0]=radioRx3None;
            m_radioButtons[4,1]=radioRx31;
            m_radioButtons[4,2]=radioRx32;
            m_radioButtons[4,3]=radioRx33;
            m_radioButtons[5,0]=radioRx4None;
            m_radioButtons[5,1]=radioRx41;
            m_radioButtons[5,2]=radioRx42;
            m_radioButtons[5,3]=radioRx43;
            m_radioButtons[6,0]=radioRx5None;
            m_radioButtons[6,1]=radioRx51;
            m_radioButtons[6,2]=radioRx52;
            m_radioButtons[6,3]=radioRx53;
            m_radioButtons[7,0]=radioRx6None;
            m_radioButtons[7,1]=radioRx61;
            m_radioButtons[7,2]=radioRx62;
            m_radioButtons[7,3]=radioRx63;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        public override  void ProcessMessage(byte[] message)
        {
            RFEPLDSettingResponse response=new  RFEPLDSettingResponse (DeviceType.Base,message);
            
            this.comboBox1 .SelectedIndex = response.ChipSelect1;
            this.comboBox2.SelectedIndex = response.ChipSelect2;
            int j = 0;
            for (; j < response.PowerUp.Length; j++)
            {
                m_radioButtons[j, response.PowerUp[j]].Checked = true;
            }

        }


        public override event EPLDTestDlg.SendFirmwareMessageDelegate  SendFirmwareMessageEvent
        {
            add
            {
                m_sendFirmwareMessageEvent += value;
            }
            remove
            {
                m_sendFirmwareMessageEvent -= value;
            }
        }

        private void BeltEPLDTestDlg_Shown(object sender, EventArgs e)
        {

            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(new RFEPLDSettingRequest());
            }
       
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            byte i;
            byte[] buffer = new byte[8];
            for (byte j = 0; j < 8; j++)
            {
                for (i = 0; i < 5; i++)
                {

                    if (m_radioButtons[j, i] == null)
                    {
                        break;
                    }

                    if (m_radioButtons[j, i].Checked)
                    {
                        buffer[j] = i;
                        break;

                    }
                }
            }

            RFEPLDProgramRequest programRequest = new RFEPLDProgramRequest((byte)this.comboBox1.SelectedIndex,(byte)this.comboBox2.SelectedIndex, buffer);

            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(programRequest);
            }
        }
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(new RFEPLDSettingRequest());
            }
        }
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioTx23 = new System.Windows.Forms.RadioButton();
            this.radioTx22 = new System.Windows.Forms.RadioButton();
            this.radioTx21 = new System.Windows.Forms.RadioButton();
            this.radioTx2None = new System.Windows.Forms.RadioButton();
            this.radioTx24 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioTx13 = new System.Windows.Forms.RadioButton();
            this.radioTx12 = new System.Windows.Forms.RadioButton();
            this.radioTx11 = new System.Windows.Forms.RadioButton();
            this.radioTx1None = new System.Windows.Forms.RadioButton();
            this.radioTx14 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioRx61 = new System.Windows.Forms.RadioButton();
            this.radioRx62 = new System.Windows.Forms.RadioButton();
            this.radioRx63 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.radioRx6None = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioRx51 = new System.Windows.Forms.RadioButton();
            this.radioRx52 = new System.Windows.Forms.RadioButton();
            this.radioRx53 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.radioRx5None = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioRx41 = new System.Windows.Forms.RadioButton();
            this.radioRx42 = new System.Windows.Forms.RadioButton();
            this.radioRx43 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.radioRx4None = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioRx31 = new System.Windows.Forms.RadioButton();
            this.radioRx32 = new System.Windows.Forms.RadioButton();
            this.radioRx33 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioRx3None = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioRx21 = new System.Windows.Forms.RadioButton();
            this.radioRx22 = new System.Windows.Forms.RadioButton();
            this.radioRx23 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioRx2None = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioRx11 = new System.Windows.Forms.RadioButton();
            this.radioRx12 = new System.Windows.Forms.RadioButton();
            this.radioRx13 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioRx1None = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0x00 - Tx 1 Synthesizer #1",
            "0x01 - Tx 1 Synthesizer #2",
            "0x02 - Tx 1 Synthesizer #3",
            "0x03 - Tx 1 Synthesizer #4",
            "0x04 - Tx 2 Synthesizer #1",
            "0x05 - Tx 2 Synthesizer #2",
            "0x06 - Tx 2 Synthesizer #3",
            "0x07 - Tx 2 Synthesizer #4",
            "0x08 - Tx Power",
            "0x09 - Oscillator/LCD ",
            "0x0A - ICOM 1 Gain",
            "0x0B - ICOM 2 Gain ",
            "0x0C - AUX Out/SA Gain",
            "0x0D - Deselect"});
            this.comboBox1.Location = new System.Drawing.Point(100, 25);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(211, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tx Chip Select:";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 83);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Tx Power Up Synthesizer";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioTx23);
            this.panel8.Controls.Add(this.radioTx22);
            this.panel8.Controls.Add(this.radioTx21);
            this.panel8.Controls.Add(this.radioTx2None);
            this.panel8.Controls.Add(this.radioTx24);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Location = new System.Drawing.Point(11, 44);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(320, 20);
            this.panel8.TabIndex = 1;
            // 
            // radioTx23
            // 
            this.radioTx23.AutoSize = true;
            this.radioTx23.Location = new System.Drawing.Point(251, 2);
            this.radioTx23.Name = "radioTx23";
            this.radioTx23.Size = new System.Drawing.Size(31, 17);
            this.radioTx23.TabIndex = 4;
            this.radioTx23.Text = "3";
            this.radioTx23.UseVisualStyleBackColor = true;
            // 
            // radioTx22
            // 
            this.radioTx22.AutoSize = true;
            this.radioTx22.Location = new System.Drawing.Point(203, 2);
            this.radioTx22.Name = "radioTx22";
            this.radioTx22.Size = new System.Drawing.Size(31, 17);
            this.radioTx22.TabIndex = 3;
            this.radioTx22.Text = "2";
            this.radioTx22.UseVisualStyleBackColor = true;
            // 
            // radioTx21
            // 
            this.radioTx21.AutoSize = true;
            this.radioTx21.Location = new System.Drawing.Point(155, 2);
            this.radioTx21.Name = "radioTx21";
            this.radioTx21.Size = new System.Drawing.Size(31, 17);
            this.radioTx21.TabIndex = 2;
            this.radioTx21.Text = "1";
            this.radioTx21.UseVisualStyleBackColor = true;
            // 
            // radioTx2None
            // 
            this.radioTx2None.AutoSize = true;
            this.radioTx2None.Checked = true;
            this.radioTx2None.Location = new System.Drawing.Point(87, 2);
            this.radioTx2None.Name = "radioTx2None";
            this.radioTx2None.Size = new System.Drawing.Size(51, 17);
            this.radioTx2None.TabIndex = 1;
            this.radioTx2None.TabStop = true;
            this.radioTx2None.Text = "None";
            this.radioTx2None.UseVisualStyleBackColor = true;
            // 
            // radioTx24
            // 
            this.radioTx24.AutoSize = true;
            this.radioTx24.Location = new System.Drawing.Point(288, 2);
            this.radioTx24.Name = "radioTx24";
            this.radioTx24.Size = new System.Drawing.Size(31, 17);
            this.radioTx24.TabIndex = 5;
            this.radioTx24.Text = "4";
            this.radioTx24.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Module  #2";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioTx13);
            this.panel7.Controls.Add(this.radioTx12);
            this.panel7.Controls.Add(this.radioTx11);
            this.panel7.Controls.Add(this.radioTx1None);
            this.panel7.Controls.Add(this.radioTx14);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Location = new System.Drawing.Point(11, 17);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(320, 20);
            this.panel7.TabIndex = 0;
            // 
            // radioTx13
            // 
            this.radioTx13.AutoSize = true;
            this.radioTx13.Location = new System.Drawing.Point(251, 2);
            this.radioTx13.Name = "radioTx13";
            this.radioTx13.Size = new System.Drawing.Size(31, 17);
            this.radioTx13.TabIndex = 4;
            this.radioTx13.Text = "3";
            this.radioTx13.UseVisualStyleBackColor = true;
            // 
            // radioTx12
            // 
            this.radioTx12.AutoSize = true;
            this.radioTx12.Location = new System.Drawing.Point(203, 2);
            this.radioTx12.Name = "radioTx12";
            this.radioTx12.Size = new System.Drawing.Size(31, 17);
            this.radioTx12.TabIndex = 3;
            this.radioTx12.Text = "2";
            this.radioTx12.UseVisualStyleBackColor = true;
            // 
            // radioTx11
            // 
            this.radioTx11.AutoSize = true;
            this.radioTx11.Location = new System.Drawing.Point(155, 2);
            this.radioTx11.Name = "radioTx11";
            this.radioTx11.Size = new System.Drawing.Size(31, 17);
            this.radioTx11.TabIndex = 2;
            this.radioTx11.Text = "1";
            this.radioTx11.UseVisualStyleBackColor = true;
            // 
            // radioTx1None
            // 
            this.radioTx1None.AutoSize = true;
            this.radioTx1None.Checked = true;
            this.radioTx1None.Location = new System.Drawing.Point(87, 2);
            this.radioTx1None.Name = "radioTx1None";
            this.radioTx1None.Size = new System.Drawing.Size(51, 17);
            this.radioTx1None.TabIndex = 1;
            this.radioTx1None.TabStop = true;
            this.radioTx1None.Text = "None";
            this.radioTx1None.UseVisualStyleBackColor = true;
            // 
            // radioTx14
            // 
            this.radioTx14.AutoSize = true;
            this.radioTx14.Location = new System.Drawing.Point(288, 2);
            this.radioTx14.Name = "radioTx14";
            this.radioTx14.Size = new System.Drawing.Size(31, 17);
            this.radioTx14.TabIndex = 5;
            this.radioTx14.Text = "4";
            this.radioTx14.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Module  #1";
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(343, 228);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Rx Power Up Synthesizer ";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioRx61);
            this.panel6.Controls.Add(this.radioRx62);
            this.panel6.Controls.Add(this.radioRx63);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.radioRx6None);
            this.panel6.Location = new System.Drawing.Point(7, 181);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(330, 28);
            this.panel6.TabIndex = 5;
            // 
            // radioRx61
            // 
            this.radioRx61.AutoSize = true;
            this.radioRx61.Location = new System.Drawing.Point(161, 6);
            this.radioRx61.Name = "radioRx61";
            this.radioRx61.Size = new System.Drawing.Size(31, 17);
            this.radioRx61.TabIndex = 2;
            this.radioRx61.Text = "1";
            this.radioRx61.UseVisualStyleBackColor = true;
            // 
            // radioRx62
            // 
            this.radioRx62.AutoSize = true;
            this.radioRx62.Location = new System.Drawing.Point(209, 6);
            this.radioRx62.Name = "radioRx62";
            this.radioRx62.Size = new System.Drawing.Size(31, 17);
            this.radioRx62.TabIndex = 3;
            this.radioRx62.Text = "2";
            this.radioRx62.UseVisualStyleBackColor = true;
            // 
            // radioRx63
            // 
            this.radioRx63.AutoSize = true;
            this.radioRx63.Location = new System.Drawing.Point(257, 6);
            this.radioRx63.Name = "radioRx63";
            this.radioRx63.Size = new System.Drawing.Size(31, 17);
            this.radioRx63.TabIndex = 4;
            this.radioRx63.Text = "3";
            this.radioRx63.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Module  #6";
            // 
            // radioRx6None
            // 
            this.radioRx6None.AutoSize = true;
            this.radioRx6None.Checked = true;
            this.radioRx6None.Location = new System.Drawing.Point(93, 6);
            this.radioRx6None.Name = "radioRx6None";
            this.radioRx6None.Size = new System.Drawing.Size(51, 17);
            this.radioRx6None.TabIndex = 1;
            this.radioRx6None.TabStop = true;
            this.radioRx6None.Text = "None";
            this.radioRx6None.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioRx51);
            this.panel5.Controls.Add(this.radioRx52);
            this.panel5.Controls.Add(this.radioRx53);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.radioRx5None);
            this.panel5.Location = new System.Drawing.Point(7, 148);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(330, 28);
            this.panel5.TabIndex = 4;
            // 
            // radioRx51
            // 
            this.radioRx51.AutoSize = true;
            this.radioRx51.Location = new System.Drawing.Point(161, 6);
            this.radioRx51.Name = "radioRx51";
            this.radioRx51.Size = new System.Drawing.Size(31, 17);
            this.radioRx51.TabIndex = 2;
            this.radioRx51.Text = "1";
            this.radioRx51.UseVisualStyleBackColor = true;
            // 
            // radioRx52
            // 
            this.radioRx52.AutoSize = true;
            this.radioRx52.Location = new System.Drawing.Point(209, 6);
            this.radioRx52.Name = "radioRx52";
            this.radioRx52.Size = new System.Drawing.Size(31, 17);
            this.radioRx52.TabIndex = 3;
            this.radioRx52.Text = "2";
            this.radioRx52.UseVisualStyleBackColor = true;
            // 
            // radioRx53
            // 
            this.radioRx53.AutoSize = true;
            this.radioRx53.Location = new System.Drawing.Point(257, 6);
            this.radioRx53.Name = "radioRx53";
            this.radioRx53.Size = new System.Drawing.Size(31, 17);
            this.radioRx53.TabIndex = 4;
            this.radioRx53.Text = "3";
            this.radioRx53.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Module  #5";
            // 
            // radioRx5None
            // 
            this.radioRx5None.AutoSize = true;
            this.radioRx5None.Checked = true;
            this.radioRx5None.Location = new System.Drawing.Point(93, 6);
            this.radioRx5None.Name = "radioRx5None";
            this.radioRx5None.Size = new System.Drawing.Size(51, 17);
            this.radioRx5None.TabIndex = 1;
            this.radioRx5None.TabStop = true;
            this.radioRx5None.Text = "None";
            this.radioRx5None.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioRx41);
            this.panel4.Controls.Add(this.radioRx42);
            this.panel4.Controls.Add(this.radioRx43);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.radioRx4None);
            this.panel4.Location = new System.Drawing.Point(6, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(330, 28);
            this.panel4.TabIndex = 3;
            // 
            // radioRx41
            // 
            this.radioRx41.AutoSize = true;
            this.radioRx41.Location = new System.Drawing.Point(161, 6);
            this.radioRx41.Name = "radioRx41";
            this.radioRx41.Size = new System.Drawing.Size(31, 17);
            this.radioRx41.TabIndex = 2;
            this.radioRx41.Text = "1";
            this.radioRx41.UseVisualStyleBackColor = true;
            // 
            // radioRx42
            // 
            this.radioRx42.AutoSize = true;
            this.radioRx42.Location = new System.Drawing.Point(209, 6);
            this.radioRx42.Name = "radioRx42";
            this.radioRx42.Size = new System.Drawing.Size(31, 17);
            this.radioRx42.TabIndex = 3;
            this.radioRx42.Text = "2";
            this.radioRx42.UseVisualStyleBackColor = true;
            // 
            // radioRx43
            // 
            this.radioRx43.AutoSize = true;
            this.radioRx43.Location = new System.Drawing.Point(257, 6);
            this.radioRx43.Name = "radioRx43";
            this.radioRx43.Size = new System.Drawing.Size(31, 17);
            this.radioRx43.TabIndex = 4;
            this.radioRx43.Text = "3";
            this.radioRx43.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Module  #4";
            // 
            // radioRx4None
            // 
            this.radioRx4None.AutoSize = true;
            this.radioRx4None.Checked = true;
            this.radioRx4None.Location = new System.Drawing.Point(93, 6);
            this.radioRx4None.Name = "radioRx4None";
            this.radioRx4None.Size = new System.Drawing.Size(51, 17);
            this.radioRx4None.TabIndex = 1;
            this.radioRx4None.TabStop = true;
            this.radioRx4None.Text = "None";
            this.radioRx4None.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioRx31);
            this.panel3.Controls.Add(this.radioRx32);
            this.panel3.Controls.Add(this.radioRx33);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.radioRx3None);
            this.panel3.Location = new System.Drawing.Point(6, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 28);
            this.panel3.TabIndex = 2;
            // 
            // radioRx31
            // 
            this.radioRx31.AutoSize = true;
            this.radioRx31.Location = new System.Drawing.Point(161, 6);
            this.radioRx31.Name = "radioRx31";
            this.radioRx31.Size = new System.Drawing.Size(31, 17);
            this.radioRx31.TabIndex = 2;
            this.radioRx31.Text = "1";
            this.radioRx31.UseVisualStyleBackColor = true;
            // 
            // radioRx32
            // 
            this.radioRx32.AutoSize = true;
            this.radioRx32.Location = new System.Drawing.Point(209, 6);
            this.radioRx32.Name = "radioRx32";
            this.radioRx32.Size = new System.Drawing.Size(31, 17);
            this.radioRx32.TabIndex = 3;
            this.radioRx32.Text = "2";
            this.radioRx32.UseVisualStyleBackColor = true;
            // 
            // radioRx33
            // 
            this.radioRx33.AutoSize = true;
            this.radioRx33.Location = new System.Drawing.Point(257, 6);
            this.radioRx33.Name = "radioRx33";
            this.radioRx33.Size = new System.Drawing.Size(31, 17);
            this.radioRx33.TabIndex = 4;
            this.radioRx33.Text = "3";
            this.radioRx33.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Module  #3";
            // 
            // radioRx3None
            // 
            this.radioRx3None.AutoSize = true;
            this.radioRx3None.Checked = true;
            this.radioRx3None.Location = new System.Drawing.Point(93, 6);
            this.radioRx3None.Name = "radioRx3None";
            this.radioRx3None.Size = new System.Drawing.Size(51, 17);
            this.radioRx3None.TabIndex = 1;
            this.radioRx3None.TabStop = true;
            this.radioRx3None.Text = "None";
            this.radioRx3None.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioRx21);
            this.panel2.Controls.Add(this.radioRx22);
            this.panel2.Controls.Add(this.radioRx23);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.radioRx2None);
            this.panel2.Location = new System.Drawing.Point(7, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 28);
            this.panel2.TabIndex = 1;
            // 
            // radioRx21
            // 
            this.radioRx21.AutoSize = true;
            this.radioRx21.Location = new System.Drawing.Point(161, 6);
            this.radioRx21.Name = "radioRx21";
            this.radioRx21.Size = new System.Drawing.Size(31, 17);
            this.radioRx21.TabIndex = 2;
            this.radioRx21.Text = "1";
            this.radioRx21.UseVisualStyleBackColor = true;
            // 
            // radioRx22
            // 
            this.radioRx22.AutoSize = true;
            this.radioRx22.Location = new System.Drawing.Point(209, 6);
            this.radioRx22.Name = "radioRx22";
            this.radioRx22.Size = new System.Drawing.Size(31, 17);
            this.radioRx22.TabIndex = 3;
            this.radioRx22.Text = "2";
            this.radioRx22.UseVisualStyleBackColor = true;
            // 
            // radioRx23
            // 
            this.radioRx23.AutoSize = true;
            this.radioRx23.Location = new System.Drawing.Point(257, 6);
            this.radioRx23.Name = "radioRx23";
            this.radioRx23.Size = new System.Drawing.Size(31, 17);
            this.radioRx23.TabIndex = 4;
            this.radioRx23.Text = "3";
            this.radioRx23.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Module  #2";
            // 
            // radioRx2None
            // 
            this.radioRx2None.AutoSize = true;
            this.radioRx2None.Checked = true;
            this.radioRx2None.Location = new System.Drawing.Point(93, 6);
            this.radioRx2None.Name = "radioRx2None";
            this.radioRx2None.Size = new System.Drawing.Size(51, 17);
            this.radioRx2None.TabIndex = 1;
            this.radioRx2None.TabStop = true;
            this.radioRx2None.Text = "None";
            this.radioRx2None.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioRx11);
            this.panel1.Controls.Add(this.radioRx12);
            this.panel1.Controls.Add(this.radioRx13);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.radioRx1None);
            this.panel1.Location = new System.Drawing.Point(7, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 28);
            this.panel1.TabIndex = 0;
            // 
            // radioRx11
            // 
            this.radioRx11.AutoSize = true;
            this.radioRx11.Location = new System.Drawing.Point(161, 6);
            this.radioRx11.Name = "radioRx11";
            this.radioRx11.Size = new System.Drawing.Size(31, 17);
            this.radioRx11.TabIndex = 2;
            this.radioRx11.Text = "1";
            this.radioRx11.UseVisualStyleBackColor = true;
            // 
            // radioRx12
            // 
            this.radioRx12.AutoSize = true;
            this.radioRx12.Location = new System.Drawing.Point(209, 6);
            this.radioRx12.Name = "radioRx12";
            this.radioRx12.Size = new System.Drawing.Size(31, 17);
            this.radioRx12.TabIndex = 3;
            this.radioRx12.Text = "2";
            this.radioRx12.UseVisualStyleBackColor = true;
            // 
            // radioRx13
            // 
            this.radioRx13.AutoSize = true;
            this.radioRx13.Location = new System.Drawing.Point(257, 6);
            this.radioRx13.Name = "radioRx13";
            this.radioRx13.Size = new System.Drawing.Size(31, 17);
            this.radioRx13.TabIndex = 4;
            this.radioRx13.Text = "3";
            this.radioRx13.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Module  #1";
            // 
            // radioRx1None
            // 
            this.radioRx1None.AutoSize = true;
            this.radioRx1None.Checked = true;
            this.radioRx1None.Location = new System.Drawing.Point(93, 6);
            this.radioRx1None.Name = "radioRx1None";
            this.radioRx1None.Size = new System.Drawing.Size(51, 17);
            this.radioRx1None.TabIndex = 1;
            this.radioRx1None.TabStop = true;
            this.radioRx1None.Text = "None";
            this.radioRx1None.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            this.btnWrite.AutoSize = true;
            this.btnWrite.Location = new System.Drawing.Point(95, 409);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 23);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRead
            // 
            this.btnRead.AutoSize = true;
            this.btnRead.Location = new System.Drawing.Point(203, 409);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 5;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Rx Chip Select:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "0x00 - Rx 1 Synthesizer #1",
            "0x01 - Rx 1 Synthesizer #2",
            "0x02 - Rx 1 Synthesizer #3",
            "0x03 - Rx 1 Synthesizer #4",
            "0x04 - Rx 2 Synthesizer #1",
            "0x05 - Rx 2 Synthesizer #2",
            "0x06 - Rx 2 Synthesizer #3",
            "0x07 - Rx 2 Synthesizer #4",
            "0x08 - Rx 3 Synthesizer #1",
            "0x09 - Rx 3 Synthesizer #2",
            "0x0A - Rx 3 Synthesizer #3",
            "0x0B - Rx 3 Synthesizer #4",
            "0x0C - Rx 4 Synthesizer #1",
            "0x0D - Rx 4 Synthesizer #2",
            "0x0E - Rx 4 Synthesizer #3",
            "0x0F - Rx 4 Synthesizer #4",
            "0x10 - Rx 5 Synthesizer #1",
            "0x11 - Rx 5 Synthesizer #2",
            "0x12 - Rx 5 Synthesizer #3",
            "0x13 - Rx 5 Synthesizer #4",
            "0x14 - Rx 6 Synthesizer #1",
            "0x15 - Rx 6 Synthesizer #2",
            "0x16 - Rx 6 Synthesizer #3",
            "0x17 - Rx 6 Synthesizer #4",
            "0x18 - Deselect"});
            this.comboBox2.Location = new System.Drawing.Point(102, 144);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(211, 21);
            this.comboBox2.TabIndex = 7;
            // 
            // BaseEPLDTestDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(373, 459);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseEPLDTestDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test EPLD";
            this.Shown += new System.EventHandler(this.BeltEPLDTestDlg_Shown);
            this.groupBox1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        System.Windows.Forms.RadioButton [,] m_radioButtons;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioRx13;
        private System.Windows.Forms.RadioButton radioRx12;
        private System.Windows.Forms.RadioButton radioRx11;
        private System.Windows.Forms.RadioButton radioRx1None;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioRx21;
        private System.Windows.Forms.RadioButton radioRx22;
        private System.Windows.Forms.RadioButton radioRx23;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioRx2None;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton radioRx61;
        private System.Windows.Forms.RadioButton radioRx62;
        private System.Windows.Forms.RadioButton radioRx63;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioRx6None;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioRx51;
        private System.Windows.Forms.RadioButton radioRx52;
        private System.Windows.Forms.RadioButton radioRx53;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioRx5None;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioRx41;
        private System.Windows.Forms.RadioButton radioRx42;
        private System.Windows.Forms.RadioButton radioRx43;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioRx4None;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioRx31;
        private System.Windows.Forms.RadioButton radioRx32;
        private System.Windows.Forms.RadioButton radioRx33;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioRx3None;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton radioTx23;
        private System.Windows.Forms.RadioButton radioTx22;
        private System.Windows.Forms.RadioButton radioTx21;
        private System.Windows.Forms.RadioButton radioTx2None;
        private System.Windows.Forms.RadioButton radioTx24;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioTx13;
        private System.Windows.Forms.RadioButton radioTx12;
        private System.Windows.Forms.RadioButton radioTx11;
        private System.Windows.Forms.RadioButton radioTx1None;
        private System.Windows.Forms.RadioButton radioTx14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox2;
    }
}
