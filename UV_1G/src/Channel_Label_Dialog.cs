using System;
using System.Drawing;
using System.Windows.Forms;

namespace UV_1G
{
    /// <summary>
    /// Edits the canned channel labels (LabelTable) offered for the belt packs' channels. The list
    /// is edited here and written to the data set only on OK.
    /// </summary>
    public class Channel_Label_Dialog : Form
    {
        Masque1GConfiguration m_dataSet;
        private ListBox listLabels;
        private TextBox textLabel;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        public Channel_Label_Dialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the list from LabelTable and drops any unsaved edits; it must be set before OK
        /// is clicked.
        /// </summary>
        public Masque1GConfiguration DataSet
        {
            set
            {
                m_dataSet = value;
                listLabels.Items.Clear();
                for (int i = 0; i < m_dataSet.LabelTable.Count; i++)
                {
                    // The list holds trimmed text, so OK rewrites any stored label that carried
                    // padding.
                    listLabels.Items.Add(m_dataSet.LabelTable[i].Label.Trim());
                }
            }
        }

        /// <summary>
        /// A label starts with a letter or digit, then letters, digits, spaces or math symbols,
        /// as in the belt pack grid; a label already in the list is not added twice.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The text is trimmed and uppercased so the pattern and the duplicate check see one
            // form. The box allows 8 characters. "CH+1" passes, since '+' is a math symbol, but
            // "CH-1" fails and so does empty input.
            string label = textLabel.Text.Trim().ToUpper();
            if (System.Text.RegularExpressions.Regex.IsMatch(label, @"^[A-Z0-9]([A-Z0-9 ]|\p{Sm})*$") &&
                !listLabels.Items.Contains(label))
            {
                listLabels.Items.Add(label);
                textLabel.Clear();
            }
            // Focus returns to the box even after a rejection so the user can retype.
            textLabel.Focus();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (listLabels.SelectedIndex >= 0)
            {
                listLabels.Items.RemoveAt(listLabels.SelectedIndex);
            }
        }

        private void listLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove works only with a selected row; the button starts disabled.
            btnRemove.Enabled = listLabels.SelectedIndex >= 0;
        }

        /// <summary>
        /// Rewrites LabelTable in list order: existing rows take the new labels, extra labels are
        /// added, surplus rows are removed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Masque1GConfiguration.LabelTableDataTable table = m_dataSet.LabelTable;
            int i;
            for (i = 0; i < listLabels.Items.Count; i++)
            {
                string label = (string)listLabels.Items[i];
                if (i < table.Count)
                {
                    // Only labels that differ are written back.
                    if (table[i].Label != label)
                        table[i].Label = label;
                }
                else
                {
                    table.AddLabelTableRow(label);
                }
            }
            // After the loop, i is the list count; rows past it are removed from the end, so 5
            // rows and 3 labels drop rows 4 and 3.
            while (table.Count > i)
            {
                table.Rows.RemoveAt(table.Count - 1);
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.listLabels = new ListBox();
            this.textLabel = new TextBox();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Channel Labels";
            // 
            // listLabels
            // 
            this.listLabels.Location = new Point(12, 28);
            this.listLabels.Name = "listLabels";
            this.listLabels.Size = new Size(140, 199);
            this.listLabels.TabIndex = 0;
            this.listLabels.SelectedIndexChanged += new EventHandler(this.listLabels_SelectedIndexChanged);
            // 
            // textLabel
            // 
            this.textLabel.CharacterCasing = CharacterCasing.Upper;
            this.textLabel.Location = new Point(162, 28);
            this.textLabel.MaxLength = 8;
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new Size(100, 20);
            this.textLabel.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(162, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(100, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new Point(162, 83);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(100, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(106, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(187, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // Channel_Label_Dialog
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(274, 275);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listLabels);
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Channel_Label_Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Channel Labels";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
