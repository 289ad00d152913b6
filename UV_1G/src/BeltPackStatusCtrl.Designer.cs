namespace UV_1G
{
    partial class BeltPackStatusCtrl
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
            this.labelConnected = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.groupBoxTx = new System.Windows.Forms.GroupBox();
            this.groupBoxRx = new System.Windows.Forms.GroupBox();
            this.labelBatteryHead = new System.Windows.Forms.Label();
            this.progressBattery = new System.Windows.Forms.ProgressBar();
            this.labelBatteryPercent = new System.Windows.Forms.Label();
            this.labelBatteryLow = new System.Windows.Forms.Label();
            this.labelTxHeadNumber = new System.Windows.Forms.Label();
            this.labelTxHeadFreq = new System.Windows.Forms.Label();
            this.labelTxHeadPower = new System.Windows.Forms.Label();
            this.labelTxHeadEnabled = new System.Windows.Forms.Label();
            this.labelTxHeadLock = new System.Windows.Forms.Label();
            this.labelRxHeadNumber = new System.Windows.Forms.Label();
            this.labelRxHeadFreq = new System.Windows.Forms.Label();
            this.labelRxHeadEnabled = new System.Windows.Forms.Label();
            this.labelRxHeadLock = new System.Windows.Forms.Label();
            this.labelRxHeadSignal = new System.Windows.Forms.Label();
            this.txStatusLine1 = new TxStatusLineCtrl();
            this.rxStatusLine1 = new BPRxStatusLineCntrl();
            this.rxStatusLine2 = new BPRxStatusLineCntrl();
            this.groupBoxTx.SuspendLayout();
            this.groupBoxRx.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelConnected
            // 
            this.labelConnected.AutoSize = true;
            this.labelConnected.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelConnected.Location = new System.Drawing.Point(10, 8);
            this.labelConnected.Name = "labelConnected";
            this.labelConnected.Text = "Belt Pack Not Connected";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(300, 12);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Text = "";
            // 
            // groupBoxTx
            // 
            this.groupBoxTx.Controls.Add(this.labelTxHeadNumber);
            this.groupBoxTx.Controls.Add(this.labelTxHeadFreq);
            this.groupBoxTx.Controls.Add(this.labelTxHeadPower);
            this.groupBoxTx.Controls.Add(this.labelTxHeadEnabled);
            this.groupBoxTx.Controls.Add(this.labelTxHeadLock);
            this.groupBoxTx.Controls.Add(this.txStatusLine1);
            this.groupBoxTx.Location = new System.Drawing.Point(10, 36);
            this.groupBoxTx.Name = "groupBoxTx";
            this.groupBoxTx.Size = new System.Drawing.Size(520, 80);
            this.groupBoxTx.Text = "Transmitter";
            // 
            // groupBoxRx
            // 
            this.groupBoxRx.Controls.Add(this.labelRxHeadNumber);
            this.groupBoxRx.Controls.Add(this.labelRxHeadFreq);
            this.groupBoxRx.Controls.Add(this.labelRxHeadEnabled);
            this.groupBoxRx.Controls.Add(this.labelRxHeadLock);
            this.groupBoxRx.Controls.Add(this.labelRxHeadSignal);
            this.groupBoxRx.Controls.Add(this.rxStatusLine1);
            this.groupBoxRx.Controls.Add(this.rxStatusLine2);
            this.groupBoxRx.Location = new System.Drawing.Point(10, 124);
            this.groupBoxRx.Name = "groupBoxRx";
            this.groupBoxRx.Size = new System.Drawing.Size(520, 128);
            this.groupBoxRx.Text = "Receivers";
            // 
            // labelTxHeadNumber
            // 
            this.labelTxHeadNumber.AutoSize = true;
            this.labelTxHeadNumber.Location = new System.Drawing.Point(10, 20);
            this.labelTxHeadNumber.Name = "labelTxHeadNumber";
            this.labelTxHeadNumber.Text = "Tx";
            // 
            // labelTxHeadFreq
            // 
            this.labelTxHeadFreq.AutoSize = true;
            this.labelTxHeadFreq.Location = new System.Drawing.Point(96, 20);
            this.labelTxHeadFreq.Name = "labelTxHeadFreq";
            this.labelTxHeadFreq.Text = "Frequency (MHz)";
            // 
            // labelTxHeadPower
            // 
            this.labelTxHeadPower.AutoSize = true;
            this.labelTxHeadPower.Location = new System.Drawing.Point(222, 20);
            this.labelTxHeadPower.Name = "labelTxHeadPower";
            this.labelTxHeadPower.Text = "Power (mW)";
            // 
            // labelTxHeadEnabled
            // 
            this.labelTxHeadEnabled.AutoSize = true;
            this.labelTxHeadEnabled.Location = new System.Drawing.Point(338, 20);
            this.labelTxHeadEnabled.Name = "labelTxHeadEnabled";
            this.labelTxHeadEnabled.Text = "Enabled";
            // 
            // labelTxHeadLock
            // 
            this.labelTxHeadLock.AutoSize = true;
            this.labelTxHeadLock.Location = new System.Drawing.Point(455, 20);
            this.labelTxHeadLock.Name = "labelTxHeadLock";
            this.labelTxHeadLock.Text = "Lock";
            // 
            // labelRxHeadNumber
            // 
            this.labelRxHeadNumber.AutoSize = true;
            this.labelRxHeadNumber.Location = new System.Drawing.Point(20, 20);
            this.labelRxHeadNumber.Name = "labelRxHeadNumber";
            this.labelRxHeadNumber.Text = "Rx";
            // 
            // labelRxHeadFreq
            // 
            this.labelRxHeadFreq.AutoSize = true;
            this.labelRxHeadFreq.Location = new System.Drawing.Point(96, 20);
            this.labelRxHeadFreq.Name = "labelRxHeadFreq";
            this.labelRxHeadFreq.Text = "Frequency (MHz)";
            // 
            // labelRxHeadEnabled
            // 
            this.labelRxHeadEnabled.AutoSize = true;
            this.labelRxHeadEnabled.Location = new System.Drawing.Point(225, 20);
            this.labelRxHeadEnabled.Name = "labelRxHeadEnabled";
            this.labelRxHeadEnabled.Text = "Enabled";
            // 
            // labelRxHeadLock
            // 
            this.labelRxHeadLock.AutoSize = true;
            this.labelRxHeadLock.Location = new System.Drawing.Point(325, 20);
            this.labelRxHeadLock.Name = "labelRxHeadLock";
            this.labelRxHeadLock.Text = "Lock";
            // 
            // labelRxHeadSignal
            // 
            this.labelRxHeadSignal.AutoSize = true;
            this.labelRxHeadSignal.Location = new System.Drawing.Point(418, 20);
            this.labelRxHeadSignal.Name = "labelRxHeadSignal";
            this.labelRxHeadSignal.Text = "Signal";
            // 
            // txStatusLine1
            // 
            this.txStatusLine1.Location = new System.Drawing.Point(10, 40);
            this.txStatusLine1.Name = "txStatusLine1";
            this.txStatusLine1.TxNumber = 1;
            // 
            // rxStatusLine1
            // 
            this.rxStatusLine1.Location = new System.Drawing.Point(10, 40);
            this.rxStatusLine1.Name = "rxStatusLine1";
            this.rxStatusLine1.RxNumber = 1;
            // 
            // rxStatusLine2
            // 
            this.rxStatusLine2.Location = new System.Drawing.Point(10, 80);
            this.rxStatusLine2.Name = "rxStatusLine2";
            this.rxStatusLine2.RxNumber = 2;
            // 
            // labelBatteryHead
            // 
            this.labelBatteryHead.AutoSize = true;
            this.labelBatteryHead.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelBatteryHead.Location = new System.Drawing.Point(20, 268);
            this.labelBatteryHead.Name = "labelBatteryHead";
            this.labelBatteryHead.Text = "Battery";
            // 
            // progressBattery
            // 
            this.progressBattery.Location = new System.Drawing.Point(110, 266);
            this.progressBattery.Name = "progressBattery";
            this.progressBattery.Size = new System.Drawing.Size(200, 23);
            // 
            // labelBatteryPercent
            // 
            this.labelBatteryPercent.AutoSize = true;
            this.labelBatteryPercent.Location = new System.Drawing.Point(320, 268);
            this.labelBatteryPercent.Name = "labelBatteryPercent";
            this.labelBatteryPercent.Text = "";
            // 
            // labelBatteryLow
            // 
            this.labelBatteryLow.AutoSize = true;
            this.labelBatteryLow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelBatteryLow.Location = new System.Drawing.Point(400, 268);
            this.labelBatteryLow.Name = "labelBatteryLow";
            this.labelBatteryLow.Text = "";
            this.labelBatteryLow.ForeColor = System.Drawing.Color.Red;
            // 
            // BeltPackStatusCtrl
            // 
            this.Controls.Add(this.labelConnected);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.groupBoxTx);
            this.Controls.Add(this.groupBoxRx);
            this.Controls.Add(this.labelBatteryHead);
            this.Controls.Add(this.progressBattery);
            this.Controls.Add(this.labelBatteryPercent);
            this.Controls.Add(this.labelBatteryLow);
            this.Name = "BeltPackStatusCtrl";
            this.Size = new System.Drawing.Size(540, 300);
            this.groupBoxTx.ResumeLayout(false);
            this.groupBoxTx.PerformLayout();
            this.groupBoxRx.ResumeLayout(false);
            this.groupBoxRx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelConnected;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.GroupBox groupBoxTx;
        private System.Windows.Forms.GroupBox groupBoxRx;
        private System.Windows.Forms.Label labelBatteryHead;
        private System.Windows.Forms.ProgressBar progressBattery;
        private System.Windows.Forms.Label labelBatteryPercent;
        private System.Windows.Forms.Label labelBatteryLow;
        private System.Windows.Forms.Label labelTxHeadNumber;
        private System.Windows.Forms.Label labelTxHeadFreq;
        private System.Windows.Forms.Label labelTxHeadPower;
        private System.Windows.Forms.Label labelTxHeadEnabled;
        private System.Windows.Forms.Label labelTxHeadLock;
        private System.Windows.Forms.Label labelRxHeadNumber;
        private System.Windows.Forms.Label labelRxHeadFreq;
        private System.Windows.Forms.Label labelRxHeadEnabled;
        private System.Windows.Forms.Label labelRxHeadLock;
        private System.Windows.Forms.Label labelRxHeadSignal;
        private TxStatusLineCtrl txStatusLine1;
        private BPRxStatusLineCntrl rxStatusLine1;
        private BPRxStatusLineCntrl rxStatusLine2;
    }
}
