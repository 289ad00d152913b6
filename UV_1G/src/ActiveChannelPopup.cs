/*
 * Shows a small popup with a drop-down of channel names and raises an event with the index of the
 * chosen value. Callers fill it through SetSelectionValues, which puts a blank entry first so that
 * no real channel starts out selected. The first real pick removes that blank. The list opens as
 * soon as the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace UV_1G
{
    public class ActiveChannelPopup : Form
    {
        ActiveChannelSelectDelegate m_activeChannelSelectEvent = null;
        private ComboBox comboBox1;
        private Button button1;
        /// <summary>
        /// Set while the code itself changes the items or the selection, so the handler raises no
        /// event for those changes.
        /// </summary>
        bool m_initializing = true;
        /// <summary>
        /// Becomes true once the blank entry is removed; from then on, combo indexes equal indexes
        /// into the values array.
        /// </summary>
        bool m_selectRemoved = false;
        private System.ComponentModel.IContainer components = null;

        public ActiveChannelPopup()
        {
            InitializeComponent();
        }

        public void SetSelectionValues(string[] values)
        {
            m_initializing = true;
            m_selectRemoved = false;
            comboBox1.Items.Clear();

            // With null or empty values, the list stays empty and nothing is selected.
            if (values != null && values.Length > 0)
            {
                comboBox1.Items.Add("");                
                comboBox1.Items.AddRange(values);
                comboBox1.SelectedIndex = 0;
            }

            m_initializing = false;
        }

        public event ActiveChannelSelectDelegate ActiveChannelSelectEvent
        {
            add { m_activeChannelSelectEvent += value; }
            remove { m_activeChannelSelectEvent -= value; }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_activeChannelSelectEvent != null && !m_initializing)
            {
                if (comboBox1.SelectedIndex != 0 && !m_selectRemoved)
                {
                    // Removing the blank entry can move the selection and raise this event again
                    // (it does under Mono); those moves are no pick, and the pick is put back.
                    int picked = comboBox1.SelectedIndex;
                    m_selectRemoved = true;
                    m_initializing = true;
                    comboBox1.Items.RemoveAt(0);
                    comboBox1.SelectedIndex = picked - 1;
                    m_initializing = false;
                }

                int index = comboBox1.SelectedIndex;

                // Before the removal, the blank shifts every index up by one, so choosing the
                // blank gives -1. For example, with values {"A","B"}, picking "B" (index 2)
                // removes the blank, reselects index 1 and raises 1.
                if (!m_selectRemoved)
                {
                    index = index - 1;
                }

                m_activeChannelSelectEvent(index);
            }
        }

        private void ActiveChannelPopup_Shown(object sender, EventArgs e)
        {
            // Opens the list right away, so a single click picks a channel.
            comboBox1.DroppedDown = true;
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
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(2, 6);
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
            // ActiveChannelPopup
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
            this.Name = "ActiveChannelPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Shown += new EventHandler(this.ActiveChannelPopup_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
