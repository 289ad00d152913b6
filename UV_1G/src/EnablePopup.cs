using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Header popup with one "Enable" check box: each click on it raises EnableEventClick with the
    /// new state for the caller to apply to the selected rows. "X" closes it.
    /// </summary>
    public class EnablePopup : Form
    {
        EnableClickDelegate m_enableEventClick = null;
        private CheckBox checkBox1;
        private Button button1;
        bool m_initializing = false;
        private System.ComponentModel.IContainer components = null;

        public EnablePopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The starting state of the box; false also stands for a mixed selection.
        /// </summary>
        public bool CheckEnabled
        {
            set
            {
                // The flag keeps this setter's change from raising EnableEventClick as if the user
                // had clicked.
                m_initializing = true;
                checkBox1.Checked = value;
                m_initializing = false;
            }
        }

        public event EnableClickDelegate EnableEventClick
        {
            // Handlers are stored in m_enableEventClick; with none added, clicks raise nothing.
            add { m_enableEventClick += value; }
            remove { m_enableEventClick -= value; }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (m_enableEventClick != null && !m_initializing)
            {
                m_enableEventClick(checkBox1.Checked);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// "X" is the AcceptButton, so Enter acts as clicking it.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new CheckBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(6, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(59, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Enable";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.AutoSize = true;
            this.button1.BackColor = Color.Transparent;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = SystemColors.ControlText;
            this.button1.Location = new Point(75, -1);
            this.button1.Name = "button1";
            this.button1.Size = new Size(22, 21);
            this.button1.TabIndex = 1;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // EnablePopup
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(96, 29);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            // No caption (no text, no control box); Mono draws one on a tool window over its 29 px.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "EnablePopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
