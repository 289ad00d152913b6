using System;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Modeless window listing diagnostic messages, one per line. Closing it only hides it, so the
    /// owner can show it again with every line kept.
    /// </summary>
    public class DiagnosticDlg : Form
    {
        private System.Windows.Forms.TextBox textBoxMessages;
        private System.ComponentModel.IContainer components = null;

        public DiagnosticDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends the message as a new line and scrolls to it.
        /// </summary>
        public void DisplayDiagnosticMessage(string message)
        {
            textBoxMessages.AppendText(message + Environment.NewLine);
        }

        private void DiagnosticDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide; any other close reason lets the form close
            // so it does not block shutdown.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void DiagnosticDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp.Show(this, (int)HelpConstants.DiagnosticDlg);
            // Marking the request handled keeps it from also reaching the parent.
            hlpevent.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.textBoxMessages = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxMessages
            // 
            this.textBoxMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessages.Multiline = true;
            this.textBoxMessages.Name = "textBoxMessages";
            this.textBoxMessages.ReadOnly = true;
            this.textBoxMessages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMessages.TabIndex = 0;
            this.textBoxMessages.WordWrap = false;
            // 
            // DiagnosticDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.textBoxMessages);
            this.Name = "DiagnosticDlg";
            this.ShowInTaskbar = false;
            this.Text = "Diagnostics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiagnosticDlg_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DiagnosticDlg_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
