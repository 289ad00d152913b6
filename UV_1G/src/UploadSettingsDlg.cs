/*
 * A fixed dialog where the user picks one of three upload modes for the base station and one for
 * the belt pack. Each group box holds three radio buttons, and WinForms lets only one button per
 * container stay checked. Because of that, each property setter only needs to check one button.
 * The two properties convert between the checked button and UploadMode. The constructor preselects
 * Auto for both, and values set afterwards replace those defaults.
 */
namespace UV_1G
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for UploadSettingsDlg.
    /// </summary>
    public class UploadSettingsDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioPromptUpload;
        private System.Windows.Forms.RadioButton radioAlwaysUpload;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioBeltPromptUser;
        private System.Windows.Forms.RadioButton radioUploadByBeltId;
        private System.Windows.Forms.RadioButton radioNeverUpload;
        private System.Windows.Forms.RadioButton radioBeltNeverUpload;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UploadSettingsDlg()
        {
            InitializeComponent();

            // Must follow InitializeComponent because the buttons do not exist before it runs.
            radioAlwaysUpload.Checked = true;
            radioUploadByBeltId.Checked = true;
        }

        /// <summary>
        /// Base Station Automatic Upload Mode
        /// </summary>
        public UploadMode BaseAutoMode
        {
            get
            {
                // Auto is the fallback: it is returned when neither the prompt nor the never
                // button is checked, which covers the "automatically" button.
                UploadMode mode = UploadMode.Auto;

                if (radioPromptUpload.Checked)
                    mode = UploadMode.Manual;
                else if (radioNeverUpload.Checked)
                    mode = UploadMode.Never;

                return mode;
            }

            set
            {
                switch (value)
                {
                    case UploadMode.Auto:
                        radioAlwaysUpload.Checked = true;
                        break;

                    case UploadMode.Never:
                        radioNeverUpload.Checked = true;
                        break;

                    // Any value outside the three members falls through to Manual.
                    case UploadMode.Manual:
                    default:
                        radioPromptUpload.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Belt Pack Auto Upload Mode
        /// </summary>
        public UploadMode BeltAutoMode
        {
            get
            {
                // Same mapping as BaseAutoMode, but applied to the belt pack group's buttons.
                UploadMode mode = UploadMode.Auto;

                if (radioBeltPromptUser.Checked)
                    mode = UploadMode.Manual;
                else if (radioBeltNeverUpload.Checked)
                    mode = UploadMode.Never;

                return mode;
            }

            set
            {
                switch (value)
                {
                    case UploadMode.Auto:
                        radioUploadByBeltId.Checked = true;
                        break;

                    case UploadMode.Never:
                        radioBeltNeverUpload.Checked = true;
                        break;

                    case UploadMode.Manual:
                    default:
                        radioBeltPromptUser.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The OK and Cancel buttons carry DialogResult values and are set as AcceptButton and
        /// CancelButton, so ShowDialog returns OK or Cancel without click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioPromptUpload = new System.Windows.Forms.RadioButton();
            this.radioAlwaysUpload = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioBeltPromptUser = new System.Windows.Forms.RadioButton();
            this.radioUploadByBeltId = new System.Windows.Forms.RadioButton();
            this.radioNeverUpload = new System.Windows.Forms.RadioButton();
            this.radioBeltNeverUpload = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(34, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(133, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioNeverUpload);
            this.groupBox1.Controls.Add(this.radioPromptUpload);
            this.groupBox1.Controls.Add(this.radioAlwaysUpload);
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Base Station ";
            // 
            // radioPromptUpload
            // 
            this.radioPromptUpload.AutoSize = true;
            this.radioPromptUpload.Location = new System.Drawing.Point(33, 48);
            this.radioPromptUpload.Name = "radioPromptUpload";
            this.radioPromptUpload.Size = new System.Drawing.Size(136, 17);
            this.radioPromptUpload.TabIndex = 1;
            this.radioPromptUpload.TabStop = true;
            this.radioPromptUpload.Text = "Prompt User To Upload";
            this.radioPromptUpload.UseVisualStyleBackColor = true;
            // 
            // radioAlwaysUpload
            // 
            this.radioAlwaysUpload.AutoSize = true;
            this.radioAlwaysUpload.Location = new System.Drawing.Point(33, 25);
            this.radioAlwaysUpload.Name = "radioAlwaysUpload";
            this.radioAlwaysUpload.Size = new System.Drawing.Size(124, 17);
            this.radioAlwaysUpload.TabIndex = 0;
            this.radioAlwaysUpload.TabStop = true;
            this.radioAlwaysUpload.Text = "Automatically Upload";
            this.radioAlwaysUpload.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioBeltNeverUpload);
            this.groupBox2.Controls.Add(this.radioBeltPromptUser);
            this.groupBox2.Controls.Add(this.radioUploadByBeltId);
            this.groupBox2.Location = new System.Drawing.Point(13, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 95);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Belt Pack ";
            // 
            // radioBeltPromptUser
            // 
            this.radioBeltPromptUser.AutoSize = true;
            this.radioBeltPromptUser.Location = new System.Drawing.Point(32, 41);
            this.radioBeltPromptUser.Name = "radioBeltPromptUser";
            this.radioBeltPromptUser.Size = new System.Drawing.Size(132, 17);
            this.radioBeltPromptUser.TabIndex = 1;
            this.radioBeltPromptUser.TabStop = true;
            this.radioBeltPromptUser.Text = "Prompt User to Upload";
            this.radioBeltPromptUser.UseVisualStyleBackColor = true;
            // 
            // radioUploadByBeltId
            // 
            this.radioUploadByBeltId.AutoSize = true;
            this.radioUploadByBeltId.Location = new System.Drawing.Point(32, 19);
            this.radioUploadByBeltId.Name = "radioUploadByBeltId";
            this.radioUploadByBeltId.Size = new System.Drawing.Size(171, 17);
            this.radioUploadByBeltId.TabIndex = 0;
            this.radioUploadByBeltId.TabStop = true;
            this.radioUploadByBeltId.Text = "Automatically Upload by Belt Id";
            this.radioUploadByBeltId.UseVisualStyleBackColor = true;
            // 
            // radioNeverUpload
            // 
            this.radioNeverUpload.AutoSize = true;
            this.radioNeverUpload.Location = new System.Drawing.Point(33, 71);
            this.radioNeverUpload.Name = "radioNeverUpload";
            this.radioNeverUpload.Size = new System.Drawing.Size(91, 17);
            this.radioNeverUpload.TabIndex = 2;
            this.radioNeverUpload.TabStop = true;
            this.radioNeverUpload.Text = "Never Upload";
            this.radioNeverUpload.UseVisualStyleBackColor = true;
            // 
            // radioBeltNeverUpload
            // 
            this.radioBeltNeverUpload.AutoSize = true;
            this.radioBeltNeverUpload.Location = new System.Drawing.Point(32, 62);
            this.radioBeltNeverUpload.Name = "radioBeltNeverUpload";
            this.radioBeltNeverUpload.Size = new System.Drawing.Size(91, 17);
            this.radioBeltNeverUpload.TabIndex = 2;
            this.radioBeltNeverUpload.TabStop = true;
            this.radioBeltNeverUpload.Text = "Never Upload";
            this.radioBeltNeverUpload.UseVisualStyleBackColor = true;
            // 
            // UploadSettingsDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(239, 275);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UploadSettingsDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload Base Station and Belt Pack Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        public enum UploadMode
        {
            Auto,
            Manual,
            Never
        }
    }
}
