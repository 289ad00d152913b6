/*
 * Gives a dialog for reading and writing a belt pack's RF EPLD settings through firmware messages
 * passed to whoever subscribes to SendFirmwareMessageEvent. A read goes out as an
 * RFEPLDSettingRequest when the dialog is shown or Read is clicked. The reply comes back through
 * ProcessMessage, which fills the chip-select combo box, the Tx radio buttons and the receiver
 * check boxes. Write packs the same controls into a four-byte buffer and sends it with the chip
 * select as an RFEPLDProgramRequest, so the byte layout in btnUpdate_Click and in ProcessMessage
 * must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace UV_1G
{
    public class BeltEPLDTestDlg : EPLDTestDlg
    {
        /// <summary>
        /// Radio buttons in the order None, 1, 2, 3, so an array index is the Tx power-up value
        /// held in byte 0 of the settings.
        /// </summary>
        private System.Windows.Forms.RadioButton[] m_radioButtons;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioTx12;
        private System.Windows.Forms.RadioButton radioTx11;
        private System.Windows.Forms.RadioButton radioTx1None;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioTx13;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxRx1PowerCntrl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxRx2PowerCntrl;
        private System.Windows.Forms.CheckBox checkBoxCostasWP;
        private System.Windows.Forms.CheckBox checkBoxRx1PowerUpSynth;
        private System.Windows.Forms.CheckBox checkBoxRx2EnableOsc;
        private System.Windows.Forms.CheckBox checkBoxRx2PowerUpSynth;
        private System.Windows.Forms.CheckBox checkBoxEnableAudio;

        // a reference to an event used to send firmware requests to the parent
        private SendFirmwareMessageDelegate m_sendFirmwareMessageEvent = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        public BeltEPLDTestDlg()
        {
            // parent constructor has initialization to do before this 
            m_radioButtons = new System.Windows.Forms.RadioButton[4];
            InitializeComponent();
            // Starts on the first entry; the chip select sent on Write is this index.
            comboBox1.SelectedIndex = 0;
            // Filled only after InitializeComponent, which creates the radio buttons; this order
            // fixes the index-to-value mapping used when reading and writing.
            m_radioButtons[0] = radioTx1None;
            m_radioButtons[1] = radioTx11;
            m_radioButtons[2] = radioTx12;
            m_radioButtons[3] = radioTx13;

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// callback receiving messages from the parent.
        /// </summary>
        /// <param name="message">a raw byte array</param>
        public override void ProcessMessage(byte[] message)
        {
            // Decodes the reply as a belt-pack response; its PowerUp bytes follow the layout built
            // in btnUpdate_Click.
            RFEPLDSettingResponse rfeplResponse = new RFEPLDSettingResponse(
                                                    DeviceType.BeltPack, message);

            // ChipSelect1 is used directly as the combo index, so it must fall within the 17
            // listed entries, 0 to 16.
            comboBox1.SelectedIndex = rfeplResponse.ChipSelect1;
            // conver this to a radio button
            for (int i = 0; i < rfeplResponse.PowerUp.Length - 1; i++)
            {
                // PowerUp[0] picks the Tx radio button, so 0 checks None and 1 to 3 the numbered
                // buttons.
                m_radioButtons[rfeplResponse.PowerUp[0]].Checked = true;
            }
            // Bytes 1 and 2 count as set whenever they are nonzero, not only when they equal 1.
            checkBoxRx1PowerUpSynth.Checked = rfeplResponse.PowerUp[1] > 0;
            checkBoxRx2PowerUpSynth.Checked = rfeplResponse.PowerUp[2] > 0;
            // Byte 3 holds five flags from bit 4 down to bit 0: audio, Rx 2 power control, Rx 1
            // power control, Costas loop, Rx 2 oscillator. For example 0x12 checks Enable Audio
            // and Costas Loop WP and clears the other three.
            checkBoxEnableAudio.Checked = ((rfeplResponse.PowerUp[3] >> 4) & 0x01) > 0;
            checkBoxRx2PowerCntrl.Checked = ((rfeplResponse.PowerUp[3] >> 3) & 0x01) > 0;
            checkBoxRx1PowerCntrl.Checked = ((rfeplResponse.PowerUp[3] >> 2) & 0x01) > 0;
            checkBoxCostasWP.Checked = ((rfeplResponse.PowerUp[3] >> 1) & 0x01) > 0;
            checkBoxRx2EnableOsc.Checked = ((rfeplResponse.PowerUp[3]) & 0x01) > 0;
        }

        /// <summary>
        /// Assign the parent's event to this class's event.
        /// </summary>
        public override event SendFirmwareMessageDelegate SendFirmwareMessageEvent
        {
            // Handlers are kept in the private delegate field, which stays null until something
            // subscribes; every send in this class checks it for that reason.
            add { m_sendFirmwareMessageEvent += value; }
            remove { m_sendFirmwareMessageEvent -= value; }
        }
        
        /// <summary>
        /// Asks for the current settings as soon as the dialog appears, so the controls show the
        /// device state once the reply reaches ProcessMessage.
        /// </summary>
        private void BeltEPLDTestDlg_Shown(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(new RFEPLDSettingRequest());
            }
        }
      
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // chip select 
            byte chipSelect = (byte)comboBox1.SelectedIndex;

            // Byte 0 is the Tx selection, bytes 1 and 2 the Rx synth flags as 0 or 1, and byte 3
            // the packed flag bits that ProcessMessage unpacks.
            byte[] buffer = new byte[4];
            // find the tx power
            for (byte i = 0; i < m_radioButtons.Length; i++)
            {
                // The index of the checked button is the value sent; if none is checked, byte 0
                // stays 0, the same value as None.
                if (m_radioButtons[i].Checked)
                {
                    buffer[0] = i;
                    break;  // we found it
                }
            }
            // set everything else
            buffer[1] = checkBoxRx1PowerUpSynth.Checked ? (byte)0x01 : (byte)0x00;
            buffer[2] = checkBoxRx2PowerUpSynth.Checked ? (byte)0x01 : (byte)0x00;
            // Example: with only Enable Audio and Costas Loop WP checked this gives (1 << 4) | (1
            // << 1) = 0x12.
            buffer[3] = (byte)(
                                ((checkBoxEnableAudio.Checked ? 0x01 : 0x00) << 4) |
                                ((checkBoxRx2PowerCntrl.Checked ? 0x01 : 0x00) << 3) |
                                ((checkBoxRx1PowerCntrl.Checked ? 0x01 : 0x00) << 2) |
                                ((checkBoxCostasWP.Checked ? 0x01 : 0x00) << 1) |
                                ((checkBoxRx2EnableOsc.Checked ? 0x01 : 0x00))
                               );


            // The chip select travels separately from the four data bytes.
            RFEPLDProgramRequest rfeplProgRequest = new RFEPLDProgramRequest(chipSelect, buffer);

            // With no subscriber the write is dropped without any message to the user.
            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(rfeplProgRequest);
            }
        }
            
        /// <summary>
        /// Sends the same request as on Shown; the reply refreshes every control through
        /// ProcessMessage.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (m_sendFirmwareMessageEvent != null)
            {
                m_sendFirmwareMessageEvent(new RFEPLDSettingRequest());
            } 
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent as shown never assigns components, so it stays null and only
            // base.Dispose does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioTx13 = new System.Windows.Forms.RadioButton();
            this.radioTx12 = new System.Windows.Forms.RadioButton();
            this.radioTx11 = new System.Windows.Forms.RadioButton();
            this.radioTx1None = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxRx1PowerUpSynth = new System.Windows.Forms.CheckBox();
            this.checkBoxRx1PowerCntrl = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxRx2EnableOsc = new System.Windows.Forms.CheckBox();
            this.checkBoxRx2PowerUpSynth = new System.Windows.Forms.CheckBox();
            this.checkBoxRx2PowerCntrl = new System.Windows.Forms.CheckBox();
            this.checkBoxCostasWP = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableAudio = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0x00 - Rx 1 Synthesizer",
            "0x01 - Unused 1",
            "0x02 - Unused 2",
            "0x03 - Costas Loop WP",
            "0x04 - Rx 2 Synthesizer",
            "0x05 - Unused 3",
            "0x06 - Unused 4",
            "0x07 - Unused 5",
            "0x08 - Tx 1 Synthesizer #1",
            "0x09 - Tx 1 Synthesizer #2",
            "0x0A - Tx 1 Synthesizer #3",
            "0x0B - Tx Power",
            "0x0C - Unused 6",
            "0x0D - Unused 7",
            "0x0E - Unused 8",
            "0x0F - Unused 9",
            "0x10 - Volume "});
            this.comboBox1.Location = new System.Drawing.Point(86, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(211, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chip Select:";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.radioTx13);
            this.groupBox1.Controls.Add(this.radioTx12);
            this.groupBox1.Controls.Add(this.radioTx11);
            this.groupBox1.Controls.Add(this.radioTx1None);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 57);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Tx Power Up Synthesizer";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // radioTx13
            // 
            this.radioTx13.AutoSize = true;
            this.radioTx13.Location = new System.Drawing.Point(264, 21);
            this.radioTx13.Name = "radioTx13";
            this.radioTx13.Size = new System.Drawing.Size(31, 17);
            this.radioTx13.TabIndex = 4;
            this.radioTx13.Text = "3";
            this.radioTx13.UseVisualStyleBackColor = true;
            // 
            // radioTx12
            // 
            this.radioTx12.AutoSize = true;
            this.radioTx12.Location = new System.Drawing.Point(216, 21);
            this.radioTx12.Name = "radioTx12";
            this.radioTx12.Size = new System.Drawing.Size(31, 17);
            this.radioTx12.TabIndex = 3;
            this.radioTx12.Text = "2";
            this.radioTx12.UseVisualStyleBackColor = true;
            // 
            // radioTx11
            // 
            this.radioTx11.AutoSize = true;
            this.radioTx11.Location = new System.Drawing.Point(168, 21);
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
            this.radioTx1None.Location = new System.Drawing.Point(100, 21);
            this.radioTx1None.Name = "radioTx1None";
            this.radioTx1None.Size = new System.Drawing.Size(51, 17);
            this.radioTx1None.TabIndex = 1;
            this.radioTx1None.TabStop = true;
            this.radioTx1None.Text = "None";
            this.radioTx1None.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Module  #1";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSize = true;
            this.btnUpdate.Location = new System.Drawing.Point(90, 370);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "Write";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRead
            // 
            this.btnRead.AutoSize = true;
            this.btnRead.Location = new System.Drawing.Point(208, 370);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 8;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.checkBoxRx1PowerUpSynth);
            this.groupBox2.Controls.Add(this.checkBoxRx1PowerCntrl);
            this.groupBox2.Location = new System.Drawing.Point(12, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(342, 85);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rx Module #1";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // checkBoxRx1PowerUpSynth
            // 
            this.checkBoxRx1PowerUpSynth.AutoSize = true;
            this.checkBoxRx1PowerUpSynth.Location = new System.Drawing.Point(12, 24);
            this.checkBoxRx1PowerUpSynth.Name = "checkBoxRx1PowerUpSynth";
            this.checkBoxRx1PowerUpSynth.Size = new System.Drawing.Size(103, 17);
            this.checkBoxRx1PowerUpSynth.TabIndex = 0;
            this.checkBoxRx1PowerUpSynth.Text = "Power Up Synth";
            this.checkBoxRx1PowerUpSynth.UseVisualStyleBackColor = true;
            // 
            // checkBoxRx1PowerCntrl
            // 
            this.checkBoxRx1PowerCntrl.AutoSize = true;
            this.checkBoxRx1PowerCntrl.Location = new System.Drawing.Point(12, 49);
            this.checkBoxRx1PowerCntrl.Name = "checkBoxRx1PowerCntrl";
            this.checkBoxRx1PowerCntrl.Size = new System.Drawing.Size(97, 17);
            this.checkBoxRx1PowerCntrl.TabIndex = 1;
            this.checkBoxRx1PowerCntrl.Text = "Power Up Cntrl";
            this.checkBoxRx1PowerCntrl.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.checkBoxRx2EnableOsc);
            this.groupBox3.Controls.Add(this.checkBoxRx2PowerUpSynth);
            this.groupBox3.Controls.Add(this.checkBoxRx2PowerCntrl);
            this.groupBox3.Location = new System.Drawing.Point(13, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(342, 105);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rx Module #2";
            // 
            // checkBoxRx2EnableOsc
            // 
            this.checkBoxRx2EnableOsc.AutoSize = true;
            this.checkBoxRx2EnableOsc.Location = new System.Drawing.Point(11, 69);
            this.checkBoxRx2EnableOsc.Name = "checkBoxRx2EnableOsc";
            this.checkBoxRx2EnableOsc.Size = new System.Drawing.Size(81, 17);
            this.checkBoxRx2EnableOsc.TabIndex = 2;
            this.checkBoxRx2EnableOsc.Text = "Enable Osc";
            this.checkBoxRx2EnableOsc.UseVisualStyleBackColor = true;
            // 
            // checkBoxRx2PowerUpSynth
            // 
            this.checkBoxRx2PowerUpSynth.AutoSize = true;
            this.checkBoxRx2PowerUpSynth.Location = new System.Drawing.Point(11, 22);
            this.checkBoxRx2PowerUpSynth.Name = "checkBoxRx2PowerUpSynth";
            this.checkBoxRx2PowerUpSynth.Size = new System.Drawing.Size(103, 17);
            this.checkBoxRx2PowerUpSynth.TabIndex = 0;
            this.checkBoxRx2PowerUpSynth.Text = "Power Up Synth";
            this.checkBoxRx2PowerUpSynth.UseVisualStyleBackColor = true;
            // 
            // checkBoxRx2PowerCntrl
            // 
            this.checkBoxRx2PowerCntrl.AutoSize = true;
            this.checkBoxRx2PowerCntrl.Location = new System.Drawing.Point(11, 46);
            this.checkBoxRx2PowerCntrl.Name = "checkBoxRx2PowerCntrl";
            this.checkBoxRx2PowerCntrl.Size = new System.Drawing.Size(80, 17);
            this.checkBoxRx2PowerCntrl.TabIndex = 1;
            this.checkBoxRx2PowerCntrl.Text = "Power Ctnrl";
            this.checkBoxRx2PowerCntrl.UseVisualStyleBackColor = true;
            // 
            // checkBoxCostasWP
            // 
            this.checkBoxCostasWP.AutoSize = true;
            this.checkBoxCostasWP.Location = new System.Drawing.Point(24, 308);
            this.checkBoxCostasWP.Name = "checkBoxCostasWP";
            this.checkBoxCostasWP.Size = new System.Drawing.Size(106, 17);
            this.checkBoxCostasWP.TabIndex = 5;
            this.checkBoxCostasWP.Text = "Costas Loop WP";
            this.checkBoxCostasWP.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableAudio
            // 
            this.checkBoxEnableAudio.AutoSize = true;
            this.checkBoxEnableAudio.Location = new System.Drawing.Point(24, 331);
            this.checkBoxEnableAudio.Name = "checkBoxEnableAudio";
            this.checkBoxEnableAudio.Size = new System.Drawing.Size(89, 17);
            this.checkBoxEnableAudio.TabIndex = 6;
            this.checkBoxEnableAudio.Text = "Enable Audio";
            this.checkBoxEnableAudio.UseVisualStyleBackColor = true;
            // 
            // BeltEPLDTestDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(372, 410);
            this.Controls.Add(this.checkBoxEnableAudio);
            this.Controls.Add(this.checkBoxCostasWP);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BeltEPLDTestDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test EPLD";
            this.Shown += new System.EventHandler(this.BeltEPLDTestDlg_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        
    }
}
