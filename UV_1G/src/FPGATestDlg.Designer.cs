namespace UV_1G
{
	partial class FPGATestDlg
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
			this.checkBoxMicIComA = new System.Windows.Forms.CheckBox();
			this.checkBoxMicIComB = new System.Windows.Forms.CheckBox();
			this.checkBoxMicTxA = new System.Windows.Forms.CheckBox();
			this.checkBoxMicTxB = new System.Windows.Forms.CheckBox();
			this.checkBoxMicHeadLeft = new System.Windows.Forms.CheckBox();
			this.checkBoxMicHeadRight = new System.Windows.Forms.CheckBox();
			this.checkBoxMicSA = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSetMicIn = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnSetAuxIn = new System.Windows.Forms.Button();
			this.checkBoxAuxInIComB = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInSA = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInIComA = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInTxA = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInHeadRight = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInTxB = new System.Windows.Forms.CheckBox();
			this.checkBoxAuxInHeadLeft = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnSetAuxOut = new System.Windows.Forms.Button();
			this.radioButtonAuxOutGlobal = new System.Windows.Forms.RadioButton();
			this.radioButtonAuxOutLocal = new System.Windows.Forms.RadioButton();
			this.radioButtonAuxOutOff = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnSetEnableRxs = new System.Windows.Forms.Button();
			this.checkBoxEnableRx2 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableRx1 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableRx3 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableRx6 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableRx4 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableRx5 = new System.Windows.Forms.CheckBox();
			this.btnSendAll = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxMicIComA
			// 
			this.checkBoxMicIComA.AutoSize = true;
			this.checkBoxMicIComA.Location = new System.Drawing.Point(19, 24);
			this.checkBoxMicIComA.Name = "checkBoxMicIComA";
			this.checkBoxMicIComA.Size = new System.Drawing.Size(83, 17);
			this.checkBoxMicIComA.TabIndex = 0;
			this.checkBoxMicIComA.Text = "ICOM A Out";
			this.checkBoxMicIComA.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicIComB
			// 
			this.checkBoxMicIComB.AutoSize = true;
			this.checkBoxMicIComB.Location = new System.Drawing.Point(19, 47);
			this.checkBoxMicIComB.Name = "checkBoxMicIComB";
			this.checkBoxMicIComB.Size = new System.Drawing.Size(83, 17);
			this.checkBoxMicIComB.TabIndex = 1;
			this.checkBoxMicIComB.Text = "ICOM B Out";
			this.checkBoxMicIComB.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicTxA
			// 
			this.checkBoxMicTxA.AutoSize = true;
			this.checkBoxMicTxA.Location = new System.Drawing.Point(19, 70);
			this.checkBoxMicTxA.Name = "checkBoxMicTxA";
			this.checkBoxMicTxA.Size = new System.Drawing.Size(68, 17);
			this.checkBoxMicTxA.TabIndex = 2;
			this.checkBoxMicTxA.Text = "Tx A Out";
			this.checkBoxMicTxA.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicTxB
			// 
			this.checkBoxMicTxB.AutoSize = true;
			this.checkBoxMicTxB.Location = new System.Drawing.Point(19, 93);
			this.checkBoxMicTxB.Name = "checkBoxMicTxB";
			this.checkBoxMicTxB.Size = new System.Drawing.Size(68, 17);
			this.checkBoxMicTxB.TabIndex = 3;
			this.checkBoxMicTxB.Text = "Tx B Out";
			this.checkBoxMicTxB.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicHeadLeft
			// 
			this.checkBoxMicHeadLeft.AutoSize = true;
			this.checkBoxMicHeadLeft.Location = new System.Drawing.Point(19, 116);
			this.checkBoxMicHeadLeft.Name = "checkBoxMicHeadLeft";
			this.checkBoxMicHeadLeft.Size = new System.Drawing.Size(87, 17);
			this.checkBoxMicHeadLeft.TabIndex = 4;
			this.checkBoxMicHeadLeft.Text = "Headset Left";
			this.checkBoxMicHeadLeft.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicHeadRight
			// 
			this.checkBoxMicHeadRight.AutoSize = true;
			this.checkBoxMicHeadRight.Location = new System.Drawing.Point(19, 139);
			this.checkBoxMicHeadRight.Name = "checkBoxMicHeadRight";
			this.checkBoxMicHeadRight.Size = new System.Drawing.Size(94, 17);
			this.checkBoxMicHeadRight.TabIndex = 5;
			this.checkBoxMicHeadRight.Text = "Headset Right";
			this.checkBoxMicHeadRight.UseVisualStyleBackColor = true;
			// 
			// checkBoxMicSA
			// 
			this.checkBoxMicSA.AutoSize = true;
			this.checkBoxMicSA.Location = new System.Drawing.Point(19, 162);
			this.checkBoxMicSA.Name = "checkBoxMicSA";
			this.checkBoxMicSA.Size = new System.Drawing.Size(100, 17);
			this.checkBoxMicSA.TabIndex = 6;
			this.checkBoxMicSA.Text = "Stage Annouce";
			this.checkBoxMicSA.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnSetMicIn);
			this.groupBox1.Controls.Add(this.checkBoxMicIComB);
			this.groupBox1.Controls.Add(this.checkBoxMicSA);
			this.groupBox1.Controls.Add(this.checkBoxMicIComA);
			this.groupBox1.Controls.Add(this.checkBoxMicTxA);
			this.groupBox1.Controls.Add(this.checkBoxMicHeadRight);
			this.groupBox1.Controls.Add(this.checkBoxMicTxB);
			this.groupBox1.Controls.Add(this.checkBoxMicHeadLeft);
			this.groupBox1.Location = new System.Drawing.Point(33, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(147, 223);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mic In";
			// 
			// btnSetMicIn
			// 
			this.btnSetMicIn.Location = new System.Drawing.Point(29, 188);
			this.btnSetMicIn.Name = "btnSetMicIn";
			this.btnSetMicIn.Size = new System.Drawing.Size(75, 23);
			this.btnSetMicIn.TabIndex = 7;
			this.btnSetMicIn.Text = "Set";
			this.btnSetMicIn.UseVisualStyleBackColor = true;
			this.btnSetMicIn.Click += new System.EventHandler(this.btnSentMicIn_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnSetAuxIn);
			this.groupBox2.Controls.Add(this.checkBoxAuxInIComB);
			this.groupBox2.Controls.Add(this.checkBoxAuxInSA);
			this.groupBox2.Controls.Add(this.checkBoxAuxInIComA);
			this.groupBox2.Controls.Add(this.checkBoxAuxInTxA);
			this.groupBox2.Controls.Add(this.checkBoxAuxInHeadRight);
			this.groupBox2.Controls.Add(this.checkBoxAuxInTxB);
			this.groupBox2.Controls.Add(this.checkBoxAuxInHeadLeft);
			this.groupBox2.Location = new System.Drawing.Point(197, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(147, 223);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Aux In";
			// 
			// btnSetAuxIn
			// 
			this.btnSetAuxIn.Location = new System.Drawing.Point(27, 188);
			this.btnSetAuxIn.Name = "btnSetAuxIn";
			this.btnSetAuxIn.Size = new System.Drawing.Size(75, 23);
			this.btnSetAuxIn.TabIndex = 7;
			this.btnSetAuxIn.Text = "Set";
			this.btnSetAuxIn.UseVisualStyleBackColor = true;
			this.btnSetAuxIn.Click += new System.EventHandler(this.btnSendAuxIn_Click);
			// 
			// checkBoxAuxInIComB
			// 
			this.checkBoxAuxInIComB.AutoSize = true;
			this.checkBoxAuxInIComB.Location = new System.Drawing.Point(19, 47);
			this.checkBoxAuxInIComB.Name = "checkBoxAuxInIComB";
			this.checkBoxAuxInIComB.Size = new System.Drawing.Size(83, 17);
			this.checkBoxAuxInIComB.TabIndex = 1;
			this.checkBoxAuxInIComB.Text = "ICOM B Out";
			this.checkBoxAuxInIComB.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInSA
			// 
			this.checkBoxAuxInSA.AutoSize = true;
			this.checkBoxAuxInSA.Location = new System.Drawing.Point(19, 162);
			this.checkBoxAuxInSA.Name = "checkBoxAuxInSA";
			this.checkBoxAuxInSA.Size = new System.Drawing.Size(100, 17);
			this.checkBoxAuxInSA.TabIndex = 6;
			this.checkBoxAuxInSA.Text = "Stage Annouce";
			this.checkBoxAuxInSA.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInIComA
			// 
			this.checkBoxAuxInIComA.AutoSize = true;
			this.checkBoxAuxInIComA.Location = new System.Drawing.Point(19, 24);
			this.checkBoxAuxInIComA.Name = "checkBoxAuxInIComA";
			this.checkBoxAuxInIComA.Size = new System.Drawing.Size(83, 17);
			this.checkBoxAuxInIComA.TabIndex = 0;
			this.checkBoxAuxInIComA.Text = "ICOM A Out";
			this.checkBoxAuxInIComA.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInTxA
			// 
			this.checkBoxAuxInTxA.AutoSize = true;
			this.checkBoxAuxInTxA.Location = new System.Drawing.Point(19, 70);
			this.checkBoxAuxInTxA.Name = "checkBoxAuxInTxA";
			this.checkBoxAuxInTxA.Size = new System.Drawing.Size(68, 17);
			this.checkBoxAuxInTxA.TabIndex = 2;
			this.checkBoxAuxInTxA.Text = "Tx A Out";
			this.checkBoxAuxInTxA.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInHeadRight
			// 
			this.checkBoxAuxInHeadRight.AutoSize = true;
			this.checkBoxAuxInHeadRight.Location = new System.Drawing.Point(19, 139);
			this.checkBoxAuxInHeadRight.Name = "checkBoxAuxInHeadRight";
			this.checkBoxAuxInHeadRight.Size = new System.Drawing.Size(94, 17);
			this.checkBoxAuxInHeadRight.TabIndex = 5;
			this.checkBoxAuxInHeadRight.Text = "Headset Right";
			this.checkBoxAuxInHeadRight.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInTxB
			// 
			this.checkBoxAuxInTxB.AutoSize = true;
			this.checkBoxAuxInTxB.Location = new System.Drawing.Point(19, 93);
			this.checkBoxAuxInTxB.Name = "checkBoxAuxInTxB";
			this.checkBoxAuxInTxB.Size = new System.Drawing.Size(68, 17);
			this.checkBoxAuxInTxB.TabIndex = 3;
			this.checkBoxAuxInTxB.Text = "Tx B Out";
			this.checkBoxAuxInTxB.UseVisualStyleBackColor = true;
			// 
			// checkBoxAuxInHeadLeft
			// 
			this.checkBoxAuxInHeadLeft.AutoSize = true;
			this.checkBoxAuxInHeadLeft.Location = new System.Drawing.Point(19, 116);
			this.checkBoxAuxInHeadLeft.Name = "checkBoxAuxInHeadLeft";
			this.checkBoxAuxInHeadLeft.Size = new System.Drawing.Size(87, 17);
			this.checkBoxAuxInHeadLeft.TabIndex = 4;
			this.checkBoxAuxInHeadLeft.Text = "Headset Left";
			this.checkBoxAuxInHeadLeft.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnSetAuxOut);
			this.groupBox3.Controls.Add(this.radioButtonAuxOutGlobal);
			this.groupBox3.Controls.Add(this.radioButtonAuxOutLocal);
			this.groupBox3.Controls.Add(this.radioButtonAuxOutOff);
			this.groupBox3.Location = new System.Drawing.Point(360, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(147, 223);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Aux Out";
			// 
			// btnSetAuxOut
			// 
			this.btnSetAuxOut.Location = new System.Drawing.Point(35, 188);
			this.btnSetAuxOut.Name = "btnSetAuxOut";
			this.btnSetAuxOut.Size = new System.Drawing.Size(75, 23);
			this.btnSetAuxOut.TabIndex = 3;
			this.btnSetAuxOut.Text = "Set";
			this.btnSetAuxOut.UseVisualStyleBackColor = true;
			this.btnSetAuxOut.Click += new System.EventHandler(this.btnSendAuxOut_Click);
			// 
			// radioButtonAuxOutGlobal
			// 
			this.radioButtonAuxOutGlobal.AutoSize = true;
			this.radioButtonAuxOutGlobal.Location = new System.Drawing.Point(7, 66);
			this.radioButtonAuxOutGlobal.Name = "radioButtonAuxOutGlobal";
			this.radioButtonAuxOutGlobal.Size = new System.Drawing.Size(55, 17);
			this.radioButtonAuxOutGlobal.TabIndex = 2;
			this.radioButtonAuxOutGlobal.TabStop = true;
			this.radioButtonAuxOutGlobal.Text = "Global";
			this.radioButtonAuxOutGlobal.UseVisualStyleBackColor = true;
			// 
			// radioButtonAuxOutLocal
			// 
			this.radioButtonAuxOutLocal.AutoSize = true;
			this.radioButtonAuxOutLocal.Location = new System.Drawing.Point(6, 43);
			this.radioButtonAuxOutLocal.Name = "radioButtonAuxOutLocal";
			this.radioButtonAuxOutLocal.Size = new System.Drawing.Size(51, 17);
			this.radioButtonAuxOutLocal.TabIndex = 1;
			this.radioButtonAuxOutLocal.TabStop = true;
			this.radioButtonAuxOutLocal.Text = "Local";
			this.radioButtonAuxOutLocal.UseVisualStyleBackColor = true;
			// 
			// radioButtonAuxOutOff
			// 
			this.radioButtonAuxOutOff.AutoSize = true;
			this.radioButtonAuxOutOff.Location = new System.Drawing.Point(7, 20);
			this.radioButtonAuxOutOff.Name = "radioButtonAuxOutOff";
			this.radioButtonAuxOutOff.Size = new System.Drawing.Size(39, 17);
			this.radioButtonAuxOutOff.TabIndex = 0;
			this.radioButtonAuxOutOff.TabStop = true;
			this.radioButtonAuxOutOff.Text = "Off";
			this.radioButtonAuxOutOff.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnSetEnableRxs);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx2);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx1);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx3);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx6);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx4);
			this.groupBox4.Controls.Add(this.checkBoxEnableRx5);
			this.groupBox4.Location = new System.Drawing.Point(524, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(147, 223);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Receiver Enable";
			// 
			// btnSetEnableRxs
			// 
			this.btnSetEnableRxs.Location = new System.Drawing.Point(31, 188);
			this.btnSetEnableRxs.Name = "btnSetEnableRxs";
			this.btnSetEnableRxs.Size = new System.Drawing.Size(75, 23);
			this.btnSetEnableRxs.TabIndex = 6;
			this.btnSetEnableRxs.Text = "Set";
			this.btnSetEnableRxs.UseVisualStyleBackColor = true;
			this.btnSetEnableRxs.Click += new System.EventHandler(this.btnSentEnableRxs_Click);
			// 
			// checkBoxEnableRx2
			// 
			this.checkBoxEnableRx2.AutoSize = true;
			this.checkBoxEnableRx2.Location = new System.Drawing.Point(19, 44);
			this.checkBoxEnableRx2.Name = "checkBoxEnableRx2";
			this.checkBoxEnableRx2.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx2.TabIndex = 1;
			this.checkBoxEnableRx2.Text = "Receiver 2";
			this.checkBoxEnableRx2.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableRx1
			// 
			this.checkBoxEnableRx1.AutoSize = true;
			this.checkBoxEnableRx1.Location = new System.Drawing.Point(19, 21);
			this.checkBoxEnableRx1.Name = "checkBoxEnableRx1";
			this.checkBoxEnableRx1.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx1.TabIndex = 0;
			this.checkBoxEnableRx1.Text = "Receiver 1";
			this.checkBoxEnableRx1.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableRx3
			// 
			this.checkBoxEnableRx3.AutoSize = true;
			this.checkBoxEnableRx3.Location = new System.Drawing.Point(19, 67);
			this.checkBoxEnableRx3.Name = "checkBoxEnableRx3";
			this.checkBoxEnableRx3.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx3.TabIndex = 2;
			this.checkBoxEnableRx3.Text = "Receiver 3";
			this.checkBoxEnableRx3.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableRx6
			// 
			this.checkBoxEnableRx6.AutoSize = true;
			this.checkBoxEnableRx6.Location = new System.Drawing.Point(19, 136);
			this.checkBoxEnableRx6.Name = "checkBoxEnableRx6";
			this.checkBoxEnableRx6.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx6.TabIndex = 5;
			this.checkBoxEnableRx6.Text = "Receiver 6";
			this.checkBoxEnableRx6.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableRx4
			// 
			this.checkBoxEnableRx4.AutoSize = true;
			this.checkBoxEnableRx4.Location = new System.Drawing.Point(19, 90);
			this.checkBoxEnableRx4.Name = "checkBoxEnableRx4";
			this.checkBoxEnableRx4.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx4.TabIndex = 3;
			this.checkBoxEnableRx4.Text = "Receiver 4";
			this.checkBoxEnableRx4.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableRx5
			// 
			this.checkBoxEnableRx5.AutoSize = true;
			this.checkBoxEnableRx5.Location = new System.Drawing.Point(19, 113);
			this.checkBoxEnableRx5.Name = "checkBoxEnableRx5";
			this.checkBoxEnableRx5.Size = new System.Drawing.Size(78, 17);
			this.checkBoxEnableRx5.TabIndex = 4;
			this.checkBoxEnableRx5.Text = "Receiver 5";
			this.checkBoxEnableRx5.UseVisualStyleBackColor = true;
			// 
			// btnSendAll
			// 
			this.btnSendAll.Location = new System.Drawing.Point(603, 242);
			this.btnSendAll.Name = "btnSendAll";
			this.btnSendAll.Size = new System.Drawing.Size(75, 23);
			this.btnSendAll.TabIndex = 5;
			this.btnSendAll.Text = "Set All";
			this.btnSendAll.UseVisualStyleBackColor = true;
			this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(320, 242);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(65, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(33, 242);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(134, 23);
			this.button1.TabIndex = 6;
			this.button1.Text = "Retrieve Current Settings";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.btnRetrieve_Click);
			// 
			// FPGATestDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(690, 277);
			this.ControlBox = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnSendAll);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "FPGATestDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FPGA Test";
			this.Load += new System.EventHandler(this.FPGATestDlg_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxMicHeadRight;
		private System.Windows.Forms.CheckBox checkBoxMicHeadLeft;
		private System.Windows.Forms.CheckBox checkBoxMicTxB;
		private System.Windows.Forms.CheckBox checkBoxMicTxA;
		private System.Windows.Forms.CheckBox checkBoxMicIComB;
		private System.Windows.Forms.CheckBox checkBoxMicIComA;
		private System.Windows.Forms.CheckBox checkBoxMicSA;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBoxAuxInIComB;
		private System.Windows.Forms.CheckBox checkBoxAuxInSA;
		private System.Windows.Forms.CheckBox checkBoxAuxInIComA;
		private System.Windows.Forms.CheckBox checkBoxAuxInTxA;
		private System.Windows.Forms.CheckBox checkBoxAuxInHeadRight;
		private System.Windows.Forms.CheckBox checkBoxAuxInTxB;
		private System.Windows.Forms.CheckBox checkBoxAuxInHeadLeft;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButtonAuxOutGlobal;
		private System.Windows.Forms.RadioButton radioButtonAuxOutLocal;
		private System.Windows.Forms.RadioButton radioButtonAuxOutOff;
		private System.Windows.Forms.Button btnSetMicIn;
		private System.Windows.Forms.Button btnSetAuxIn;
		private System.Windows.Forms.Button btnSetAuxOut;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button btnSetEnableRxs;
		private System.Windows.Forms.CheckBox checkBoxEnableRx2;
		private System.Windows.Forms.CheckBox checkBoxEnableRx1;
		private System.Windows.Forms.CheckBox checkBoxEnableRx3;
		private System.Windows.Forms.CheckBox checkBoxEnableRx6;
		private System.Windows.Forms.CheckBox checkBoxEnableRx4;
		private System.Windows.Forms.CheckBox checkBoxEnableRx5;
		private System.Windows.Forms.Button btnSendAll;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button button1;
	}
}
