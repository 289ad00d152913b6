/*
 * Dialog that lets the user choose which belt pack entry of a Masque1GConfiguration receives an
 * upload. The constructor lists every BeltPackId in the table and preselects the one matching the
 * incoming id. After the dialog closes, the caller reads BeltPackIndex, ReplaceBeltPackId and
 * BeltPackId.
 */
using System.Windows.Forms;
using DirectTune;


namespace UV_1G
{
    public class BeltPackUploadDlg : Form
    {
        private Label labelPB;
        private ListBox listBoxBPs;
        private Button btnUpload;
        private Button btnCancel;
        private CheckBox checkReplaceId;
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private PictureBox pictureBox1;

        //constructor
        public BeltPackUploadDlg(string beltPackId, Masque1GConfiguration dataSet)
        {
            //initialize components
            InitializeComponent();

            //set the bp id to the label
            labelPB.Text = beltPackId;

            //edit the checkbox text 
            checkReplaceId.Text = string.Format("Replaced Selected Id With {0}", beltPackId);

            //add the data for the exiting belt packs
            for (int i = 0; i < dataSet.BeltPackTable.Count; ++i)
            {
                Masque1GConfiguration.BeltPackTableRow beltPackRow = dataSet.BeltPackTable[i];
                listBoxBPs.Items.Add(beltPackRow.BeltPackId);
            }

            //select the belt pack id with that matches..
            int matchedIndex = listBoxBPs.FindStringExact(beltPackId);
            if (matchedIndex >= 0)
            {
                listBoxBPs.SelectedIndex = matchedIndex;
                checkReplaceId.Enabled = false; //disable the checkbox if the id already exists...
            }
            else listBoxBPs.SelectedIndex = 0;
        }

        public int BeltPackIndex { get { return listBoxBPs.SelectedIndex; } }

        public bool ReplaceBeltPackId { get { return checkReplaceId.Checked; } }
        
        /// <summary>
        /// With the box checked this returns the incoming id shown in the label, otherwise the text
        /// of the selected list entry.
        /// </summary>
        public string BeltPackId
        {
            get 
            {
                string id;
                if (checkReplaceId.Checked)
                    id = labelPB.Text;
                else
                    id = (string)listBoxBPs.SelectedItem;
                return id; 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        /// <summary>
        /// Enter and Esc map to Upload and Cancel through AcceptButton and CancelButton, and the
        /// buttons' DialogResult values close the dialog with OK or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeltPackUploadDlg));
            this.labelPB = new System.Windows.Forms.Label();
            this.listBoxBPs = new System.Windows.Forms.ListBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.checkReplaceId = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPB
            // 
            this.labelPB.AutoSize = true;
            this.labelPB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPB.Location = new System.Drawing.Point(53, 81);
            this.labelPB.Name = "labelPB";
            this.labelPB.Size = new System.Drawing.Size(0, 20);
            this.labelPB.TabIndex = 0;
            // 
            // listBoxBPs
            // 
            this.listBoxBPs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxBPs.FormattingEnabled = true;
            this.listBoxBPs.ItemHeight = 18;
            this.listBoxBPs.Location = new System.Drawing.Point(173, 27);
            this.listBoxBPs.Name = "listBoxBPs";
            this.listBoxBPs.Size = new System.Drawing.Size(118, 130);
            this.listBoxBPs.TabIndex = 3;
            // 
            // btnUpload
            // 
            this.btnUpload.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUpload.Location = new System.Drawing.Point(76, 207);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // checkReplaceId
            // 
            this.checkReplaceId.AutoSize = true;
            this.checkReplaceId.Location = new System.Drawing.Point(52, 176);
            this.checkReplaceId.Name = "checkReplaceId";
            this.checkReplaceId.Size = new System.Drawing.Size(80, 17);
            this.checkReplaceId.TabIndex = 4;
            this.checkReplaceId.Text = "checkBox1";
            this.checkReplaceId.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select Belt Id";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(120, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 34);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // BeltPackUploadDlg
            // 
            this.AcceptButton = this.btnUpload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(327, 242);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkReplaceId);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.listBoxBPs);
            this.Controls.Add(this.labelPB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BeltPackUploadDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload Belt Pack";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        

        


    }
}
