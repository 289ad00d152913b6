namespace UV_1G
{
    partial class BaseStationStatusCtrl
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
            this.groupBoxTx = new System.Windows.Forms.GroupBox();
            this.groupBoxRx = new System.Windows.Forms.GroupBox();
            this.btnCurrentConfig = new System.Windows.Forms.Button();
            this.labelTxHeadNumber = new System.Windows.Forms.Label();
            this.labelTxHeadFreq = new System.Windows.Forms.Label();
            this.labelTxHeadPower = new System.Windows.Forms.Label();
            this.labelTxHeadEnabled = new System.Windows.Forms.Label();
            this.labelTxHeadLock = new System.Windows.Forms.Label();
            this.labelRxHeadNumber = new System.Windows.Forms.Label();
            this.labelRxHeadFreq = new System.Windows.Forms.Label();
            this.labelRxHeadEnabled = new System.Windows.Forms.Label();
            this.labelRxHeadLock = new System.Windows.Forms.Label();
            this.labelRxHeadBattery = new System.Windows.Forms.Label();
            this.labelRxHeadSignal = new System.Windows.Forms.Label();
            this.txStatusLine1 = new TxStatusLineCtrl();
            this.txStatusLine2 = new TxStatusLineCtrl();
            this.rxStatusLine1 = new BPRxStatusLineCntrl();
            this.rxStatusLine2 = new BPRxStatusLineCntrl();
            this.rxStatusLine3 = new BPRxStatusLineCntrl();
            this.rxStatusLine4 = new BPRxStatusLineCntrl();
            this.rxStatusLine5 = new BPRxStatusLineCntrl();
            this.rxStatusLine6 = new BPRxStatusLineCntrl();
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
            this.labelConnected.Text = "Base Station Not Connected";
            // 
            // groupBoxTx
            // 
            this.groupBoxTx.Controls.Add(this.labelTxHeadNumber);
            this.groupBoxTx.Controls.Add(this.labelTxHeadFreq);
            this.groupBoxTx.Controls.Add(this.labelTxHeadPower);
            this.groupBoxTx.Controls.Add(this.labelTxHeadEnabled);
            this.groupBoxTx.Controls.Add(this.labelTxHeadLock);
            this.groupBoxTx.Controls.Add(this.txStatusLine1);
            this.groupBoxTx.Controls.Add(this.txStatusLine2);
            this.groupBoxTx.Location = new System.Drawing.Point(10, 36);
            this.groupBoxTx.Name = "groupBoxTx";
            this.groupBoxTx.Size = new System.Drawing.Size(520, 112);
            this.groupBoxTx.Text = "Transmitters";
            // 
            // groupBoxRx
            // 
            this.groupBoxRx.Controls.Add(this.labelRxHeadNumber);
            this.groupBoxRx.Controls.Add(this.labelRxHeadFreq);
            this.groupBoxRx.Controls.Add(this.labelRxHeadEnabled);
            this.groupBoxRx.Controls.Add(this.labelRxHeadLock);
            this.groupBoxRx.Controls.Add(this.labelRxHeadBattery);
            this.groupBoxRx.Controls.Add(this.labelRxHeadSignal);
            this.groupBoxRx.Controls.Add(this.rxStatusLine1);
            this.groupBoxRx.Controls.Add(this.rxStatusLine2);
            this.groupBoxRx.Controls.Add(this.rxStatusLine3);
            this.groupBoxRx.Controls.Add(this.rxStatusLine4);
            this.groupBoxRx.Controls.Add(this.rxStatusLine5);
            this.groupBoxRx.Controls.Add(this.rxStatusLine6);
            this.groupBoxRx.Location = new System.Drawing.Point(10, 156);
            this.groupBoxRx.Name = "groupBoxRx";
            this.groupBoxRx.Size = new System.Drawing.Size(520, 286);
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
            // labelRxHeadBattery
            // 
            this.labelRxHeadBattery.AutoSize = true;
            this.labelRxHeadBattery.Location = new System.Drawing.Point(358, 20);
            this.labelRxHeadBattery.Name = "labelRxHeadBattery";
            this.labelRxHeadBattery.Text = "Battery";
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
            // txStatusLine2
            // 
            this.txStatusLine2.Location = new System.Drawing.Point(10, 74);
            this.txStatusLine2.Name = "txStatusLine2";
            this.txStatusLine2.TxNumber = 2;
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
            // rxStatusLine3
            // 
            this.rxStatusLine3.Location = new System.Drawing.Point(10, 120);
            this.rxStatusLine3.Name = "rxStatusLine3";
            this.rxStatusLine3.RxNumber = 3;
            // 
            // rxStatusLine4
            // 
            this.rxStatusLine4.Location = new System.Drawing.Point(10, 160);
            this.rxStatusLine4.Name = "rxStatusLine4";
            this.rxStatusLine4.RxNumber = 4;
            // 
            // rxStatusLine5
            // 
            this.rxStatusLine5.Location = new System.Drawing.Point(10, 200);
            this.rxStatusLine5.Name = "rxStatusLine5";
            this.rxStatusLine5.RxNumber = 5;
            // 
            // rxStatusLine6
            // 
            this.rxStatusLine6.Location = new System.Drawing.Point(10, 240);
            this.rxStatusLine6.Name = "rxStatusLine6";
            this.rxStatusLine6.RxNumber = 6;
            // 
            // btnCurrentConfig
            // 
            this.btnCurrentConfig.Location = new System.Drawing.Point(380, 450);
            this.btnCurrentConfig.Name = "btnCurrentConfig";
            this.btnCurrentConfig.Size = new System.Drawing.Size(150, 27);
            this.btnCurrentConfig.Text = "Current Configuration";
            this.btnCurrentConfig.Click += new System.EventHandler(this.btnCurrentConfig_Click);
            // 
            // BaseStationStatusCtrl
            // 
            this.Controls.Add(this.labelConnected);
            this.Controls.Add(this.groupBoxTx);
            this.Controls.Add(this.groupBoxRx);
            this.Controls.Add(this.btnCurrentConfig);
            this.Name = "BaseStationStatusCtrl";
            this.Size = new System.Drawing.Size(540, 485);
            this.groupBoxTx.ResumeLayout(false);
            this.groupBoxTx.PerformLayout();
            this.groupBoxRx.ResumeLayout(false);
            this.groupBoxRx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelConnected;
        private System.Windows.Forms.GroupBox groupBoxTx;
        private System.Windows.Forms.GroupBox groupBoxRx;
        private System.Windows.Forms.Button btnCurrentConfig;
        private System.Windows.Forms.Label labelTxHeadNumber;
        private System.Windows.Forms.Label labelTxHeadFreq;
        private System.Windows.Forms.Label labelTxHeadPower;
        private System.Windows.Forms.Label labelTxHeadEnabled;
        private System.Windows.Forms.Label labelTxHeadLock;
        private System.Windows.Forms.Label labelRxHeadNumber;
        private System.Windows.Forms.Label labelRxHeadFreq;
        private System.Windows.Forms.Label labelRxHeadEnabled;
        private System.Windows.Forms.Label labelRxHeadLock;
        private System.Windows.Forms.Label labelRxHeadBattery;
        private System.Windows.Forms.Label labelRxHeadSignal;
        private TxStatusLineCtrl txStatusLine1;
        private TxStatusLineCtrl txStatusLine2;
        private BPRxStatusLineCntrl rxStatusLine1;
        private BPRxStatusLineCntrl rxStatusLine2;
        private BPRxStatusLineCntrl rxStatusLine3;
        private BPRxStatusLineCntrl rxStatusLine4;
        private BPRxStatusLineCntrl rxStatusLine5;
        private BPRxStatusLineCntrl rxStatusLine6;
    }
}
