namespace UV_1G
{
    partial class BeltPackProgramDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeltPackProgramDlg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoProgram = new System.Windows.Forms.CheckBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceToProgram = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBeltId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgrammed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnProgram = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceProgrammed = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxBatteryType = new System.Windows.Forms.CheckBox();
            this.checkBoxSoftKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMasterVol = new System.Windows.Forms.CheckBox();
            this.checkUI = new System.Windows.Forms.CheckBox();
            this.checkMicGain = new System.Windows.Forms.CheckBox();
            this.checkMicHeadset = new System.Windows.Forms.CheckBox();
            this.checkTxRx = new System.Windows.Forms.CheckBox();
            this.checkboxAll = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnMove = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnUp = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnDown = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceToProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProgrammed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.checkBoxSelectAll);
            this.groupBox1.Controls.Add(this.checkBoxAutoProgram);
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 269);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Packs To Program ";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(6, 215);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkBoxSelectAll.TabIndex = 2;
            this.checkBoxSelectAll.Text = "Select All";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // checkBoxAutoProgram
            // 
            this.checkBoxAutoProgram.AutoSize = true;
            this.checkBoxAutoProgram.Location = new System.Drawing.Point(6, 233);
            this.checkBoxAutoProgram.Name = "checkBoxAutoProgram";
            this.checkBoxAutoProgram.Size = new System.Drawing.Size(90, 17);
            this.checkBoxAutoProgram.TabIndex = 1;
            this.checkBoxAutoProgram.Text = "Auto Program";
            this.checkBoxAutoProgram.UseVisualStyleBackColor = true;
            this.checkBoxAutoProgram.CheckedChanged += new System.EventHandler(this.checkBoxAutoProgram_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.DataSource = this.bindingSourceToProgram;
            this.gridControl1.Location = new System.Drawing.Point(6, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkBox});
            this.gridControl1.Size = new System.Drawing.Size(165, 188);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragDrop);
            this.gridControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragOver);
            // 
            // bindingSourceToProgram
            // 
            this.bindingSourceToProgram.DataSource = this.dataSet1;
            this.bindingSourceToProgram.DataMember = "Table1";
            this.bindingSourceToProgram.Filter = "Programmed = false";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Id";
            this.dataColumn1.DataType = typeof (int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Selected";
            this.dataColumn2.DataType = typeof (bool);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "BeltId";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Order";
            this.dataColumn4.DataType = typeof (decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Programmed";
            this.dataColumn5.DataType = typeof (bool);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colBeltId,
            this.colOrder,
            this.colProgrammed});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // colSelected
            // 
            this.colSelected.ColumnEdit = this.checkBox;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // checkBox
            // 
            this.checkBox.AutoHeight = false;
            this.checkBox.Name = "checkBox";
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // colBeltId
            // 
            this.colBeltId.FieldName = "BeltId";
            this.colBeltId.Name = "colBeltId";
            this.colBeltId.OptionsColumn.AllowEdit = false;
            this.colBeltId.Visible = true;
            this.colBeltId.VisibleIndex = 1;
            // 
            // colOrder
            // 
            this.colOrder.FieldName = "Order";
            this.colOrder.Name = "colOrder";
            // 
            // colProgrammed
            // 
            this.colProgrammed.FieldName = "Programmed";
            this.colProgrammed.Name = "colProgrammed";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // btnProgram
            // 
            this.btnProgram.AutoSize = true;
            this.btnProgram.Enabled = false;
            this.btnProgram.Location = new System.Drawing.Point(452, 238);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(75, 23);
            this.btnProgram.TabIndex = 4;
            this.btnProgram.Text = "Program";
            this.btnProgram.UseVisualStyleBackColor = true;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.gridControl2);
            this.groupBox2.Location = new System.Drawing.Point(255, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(139, 268);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Packs Programmed ";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSourceProgrammed;
            this.gridControl2.Location = new System.Drawing.Point(10, 19);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl2.Size = new System.Drawing.Size(115, 230);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView4});
            // 
            // bindingSourceProgrammed
            // 
            this.bindingSourceProgrammed.DataSource = this.dataSet1;
            this.bindingSourceProgrammed.DataMember = "Table1";
            this.bindingSourceProgrammed.Filter = "Programmed = true";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.InvertSelection = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.view_MouseDown);
            this.gridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.view_MouseMove);
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            this.gridView3.RowCountChanged += new System.EventHandler(this.gridView3_RowCountChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Belt Id";
            this.gridColumn2.FieldName = "BeltId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.checkBoxBatteryType);
            this.groupBox3.Controls.Add(this.checkBoxSoftKey);
            this.groupBox3.Controls.Add(this.checkBoxMasterVol);
            this.groupBox3.Controls.Add(this.checkUI);
            this.groupBox3.Controls.Add(this.checkMicGain);
            this.groupBox3.Controls.Add(this.checkMicHeadset);
            this.groupBox3.Controls.Add(this.checkTxRx);
            this.groupBox3.Controls.Add(this.checkboxAll);
            this.groupBox3.Location = new System.Drawing.Point(407, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(167, 208);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Program Settings ";
            // 
            // checkBoxBatteryType
            // 
            this.checkBoxBatteryType.AutoSize = true;
            this.checkBoxBatteryType.Location = new System.Drawing.Point(52, 149);
            this.checkBoxBatteryType.Name = "checkBoxBatteryType";
            this.checkBoxBatteryType.Size = new System.Drawing.Size(86, 17);
            this.checkBoxBatteryType.TabIndex = 6;
            this.checkBoxBatteryType.Text = "Battery Type";
            this.checkBoxBatteryType.UseVisualStyleBackColor = true;
            this.checkBoxBatteryType.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkBoxSoftKey
            // 
            this.checkBoxSoftKey.AutoSize = true;
            this.checkBoxSoftKey.Location = new System.Drawing.Point(52, 172);
            this.checkBoxSoftKey.Name = "checkBoxSoftKey";
            this.checkBoxSoftKey.Size = new System.Drawing.Size(71, 17);
            this.checkBoxSoftKey.TabIndex = 7;
            this.checkBoxSoftKey.Text = "Soft Keys";
            this.checkBoxSoftKey.UseVisualStyleBackColor = true;
            this.checkBoxSoftKey.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkBoxMasterVol
            // 
            this.checkBoxMasterVol.AutoSize = true;
            this.checkBoxMasterVol.Location = new System.Drawing.Point(52, 128);
            this.checkBoxMasterVol.Name = "checkBoxMasterVol";
            this.checkBoxMasterVol.Size = new System.Drawing.Size(96, 17);
            this.checkBoxMasterVol.TabIndex = 5;
            this.checkBoxMasterVol.Text = "Master Volume";
            this.checkBoxMasterVol.UseVisualStyleBackColor = true;
            this.checkBoxMasterVol.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkUI
            // 
            this.checkUI.AutoSize = true;
            this.checkUI.Location = new System.Drawing.Point(52, 105);
            this.checkUI.Name = "checkUI";
            this.checkUI.Size = new System.Drawing.Size(37, 17);
            this.checkUI.TabIndex = 4;
            this.checkUI.Text = "UI";
            this.checkUI.UseVisualStyleBackColor = true;
            this.checkUI.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkMicGain
            // 
            this.checkMicGain.AutoSize = true;
            this.checkMicGain.Location = new System.Drawing.Point(52, 83);
            this.checkMicGain.Name = "checkMicGain";
            this.checkMicGain.Size = new System.Drawing.Size(68, 17);
            this.checkMicGain.TabIndex = 3;
            this.checkMicGain.Text = "Mic Gain";
            this.checkMicGain.UseVisualStyleBackColor = true;
            this.checkMicGain.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkMicHeadset
            // 
            this.checkMicHeadset.AutoSize = true;
            this.checkMicHeadset.Location = new System.Drawing.Point(52, 61);
            this.checkMicHeadset.Name = "checkMicHeadset";
            this.checkMicHeadset.Size = new System.Drawing.Size(66, 17);
            this.checkMicHeadset.TabIndex = 2;
            this.checkMicHeadset.Text = "Headset";
            this.checkMicHeadset.UseVisualStyleBackColor = true;
            this.checkMicHeadset.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkTxRx
            // 
            this.checkTxRx.AutoSize = true;
            this.checkTxRx.Location = new System.Drawing.Point(52, 39);
            this.checkTxRx.Name = "checkTxRx";
            this.checkTxRx.Size = new System.Drawing.Size(109, 17);
            this.checkTxRx.TabIndex = 1;
            this.checkTxRx.Text = "Tx && Rxs Settings";
            this.checkTxRx.UseVisualStyleBackColor = true;
            this.checkTxRx.CheckedChanged += new System.EventHandler(this.SettingCheck_Changed);
            // 
            // checkboxAll
            // 
            this.checkboxAll.AutoSize = true;
            this.checkboxAll.Location = new System.Drawing.Point(14, 17);
            this.checkboxAll.Name = "checkboxAll";
            this.checkboxAll.Size = new System.Drawing.Size(37, 17);
            this.checkboxAll.TabIndex = 0;
            this.checkboxAll.Text = "All";
            this.checkboxAll.UseVisualStyleBackColor = true;
            this.checkboxAll.CheckedChanged += new System.EventHandler(this.checkboxAll_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 283);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(586, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatus
            // 
            this.toolStripStatus.AutoSize = false;
            this.toolStripStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(571, 17);
            this.toolStripStatus.Spring = true;
            this.toolStripStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMove
            // 
            this.btnMove.AutoSize = true;
            this.btnMove.Enabled = false;
            this.btnMove.ImageIndex = 0;
            this.btnMove.ImageList = this.imageList1;
            this.btnMove.Location = new System.Drawing.Point(203, 51);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(41, 23);
            this.btnMove.TabIndex = 5;
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "LeftArrow.bmp");
            // 
            // btnUp
            // 
            this.btnUp.AutoSize = true;
            this.btnUp.Enabled = false;
            this.btnUp.ImageIndex = 0;
            this.btnUp.ImageList = this.imageList2;
            this.btnUp.Location = new System.Drawing.Point(197, 108);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(23, 41);
            this.btnUp.TabIndex = 6;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.White;
            this.imageList2.Images.SetKeyName(0, "UpArrow.bmp");
            this.imageList2.Images.SetKeyName(1, "DownArrow.bmp");
            // 
            // btnDown
            // 
            this.btnDown.AutoSize = true;
            this.btnDown.Enabled = false;
            this.btnDown.ImageIndex = 1;
            this.btnDown.ImageList = this.imageList2;
            this.btnDown.Location = new System.Drawing.Point(197, 155);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(23, 41);
            this.btnDown.TabIndex = 6;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // BeltPackProgramDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(586, 305);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnProgram);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BeltPackProgramDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program Belt Packs";
            this.Load += new System.EventHandler(this.BeltPackProgramDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BeltPackProgramDlg_HelpRequested);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceToProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProgrammed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;	
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkBox;
        private System.Windows.Forms.CheckBox checkBoxAutoProgram;
		private System.Windows.Forms.Button btnProgram;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkUI;
        private System.Windows.Forms.CheckBox checkMicGain;
        private System.Windows.Forms.CheckBox checkMicHeadset;
        private System.Windows.Forms.CheckBox checkTxRx;
        private System.Windows.Forms.CheckBox checkboxAll;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Windows.Forms.BindingSource bindingSourceToProgram;
        private System.Windows.Forms.BindingSource bindingSourceProgrammed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colBeltId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colProgrammed;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus;
        private System.Windows.Forms.CheckBox checkBoxSoftKey;
        private System.Windows.Forms.CheckBox checkBoxMasterVol;
        private System.Windows.Forms.CheckBox checkBoxBatteryType;
    }
}
