/*
 * Shows a one-line popup for choosing a channel label. SetSelectionValues fills the combo box with
 * a blank entry, then the given labels, and shows the current label. Picking a list entry passes
 * it to RaiseLabel at once. Typed text is trimmed, upper-cased and passed on only when the popup
 * closes with OK. RaiseLabel forwards a label to ChannelLabelEvent subscribers only outside setup,
 * only when it differs from the last label raised, and only if it is empty or matches the label
 * pattern.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Header popup for a channel label: picking a label from the list raises ChannelLabelEvent at
    /// once; a typed label is raised when the popup closes. The blank first entry raises "",
    /// which tells the caller to restore the labels the rows had.
    /// </summary>
    public class ChannelLabelPopup : Form
    {
        ChannelLabelDelegate m_channelLabelEvent = null;
        private ComboBox comboBox1;
        private Button button1;
        /// <summary>
        /// True while SetSelectionValues refills the combo box, so selection changes caused by that
        /// refill raise nothing.
        /// </summary>
        bool m_initializing = true;
        /// <summary>
        /// Holds the last label raised, or the text shown at setup, and RaiseLabel skips a label
        /// equal to it. For example, picking "A1" and then closing with OK on "a1" raises "A1" only
        /// once.
        /// </summary>
        string m_lastRaised = null;
        private System.ComponentModel.IContainer components = null;

        public ChannelLabelPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// current is the label all selected rows share, or null when they differ.
        /// </summary>
        public void SetSelectionValues(string current, string[] labels)
        {
            m_initializing = true;
            comboBox1.Items.Clear();
            comboBox1.Items.Add("");
            if (labels != null)
            {
                comboBox1.Items.AddRange(labels);
            }
            comboBox1.Text = (current == null) ? "" : current;
            m_lastRaised = comboBox1.Text;
            m_initializing = false;
        }

        public event ChannelLabelDelegate ChannelLabelEvent
        {
            add { m_channelLabelEvent += value; }
            remove { m_channelLabelEvent -= value; }
        }

        void RaiseLabel(string label)
        {
            // Same rule as the grid's label editor: starts with a letter or digit, then letters,
            // digits, spaces or math symbols.
            if (m_channelLabelEvent != null && !m_initializing && label != m_lastRaised &&
                (label.Length == 0 || System.Text.RegularExpressions.Regex.IsMatch(label, @"^[A-Z0-9]([A-Z0-9 ]|\p{Sm})*$")))
            {
                m_lastRaised = label;
                m_channelLabelEvent(label);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0)
            {
                RaiseLabel(comboBox1.Items[comboBox1.SelectedIndex].ToString());
            }
        }

        private void ChannelLabelPopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pressing Enter also closes with OK, because the X button is the AcceptButton. Any
            // other way of closing raises nothing.
            if (DialogResult == DialogResult.OK)
            {
                RaiseLabel(comboBox1.Text.Trim().ToUpper());
            }
        }

        private void ChannelLabelPopup_Shown(object sender, EventArgs e)
        {
            comboBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(2, 6);
            this.comboBox1.MaxLength = 8;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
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
            this.button1.Location = new Point(127, -1);
            this.button1.Name = "button1";
            this.button1.Size = new Size(22, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ChannelLabelPopup
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(148, 31);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            // No caption (no text, no control box); Mono draws one on a tool window over its 31 px.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ChannelLabelPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormClosing += new FormClosingEventHandler(this.ChannelLabelPopup_FormClosing);
            this.Shown += new EventHandler(this.ChannelLabelPopup_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
