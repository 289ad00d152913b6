using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// Column header over a grid of 16-bit register rows: one label per digit, at the rows' 13 pixel
    /// pitch, with the column of the selected digit highlighted.
    /// </summary>
    public class CMX994RegisterLabelsCntrl : UserControl
    {
        private Label[] m_labels;
        private int m_highlightedIndex = -1;

        public CMX994RegisterLabelsCntrl()
        {
            string[] names = LabelNames;
            m_labels = new Label[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                m_labels[i] = new Label();
                m_labels[i].Text = names[i];
                m_labels[i].TextAlign = ContentAlignment.BottomCenter;
                m_labels[i].Font = new Font("Microsoft Sans Serif", 7F);
                m_labels[i].Location = new Point(1 + i * 13, 0);
                m_labels[i].Size = new Size(13, 38);
                Controls.Add(m_labels[i]);
            }
            Size = new Size(214, 39);
        }

        /// <summary>
        /// Text of each digit's label from the left, the 8 address digits first.
        /// </summary>
        protected virtual string[] LabelNames
        {
            get
            {
                return new string[] { "A\n7", "A\n6", "A\n5", "A\n4", "A\n3", "A\n2", "A\n1", "A\n0",
                                      "D\n7", "D\n6", "D\n5", "D\n4", "D\n3", "D\n2", "D\n1", "D\n0" };
            }
        }

        /// <summary>
        /// Digit position from the left that is highlighted, or -1 for none.
        /// </summary>
        public int HighlightedLabelIndex
        {
            get { return m_highlightedIndex; }
        }

        public void HighlightLabel(int digitIndex)
        {
            if (m_highlightedIndex >= 0 && m_highlightedIndex < m_labels.Length)
                m_labels[m_highlightedIndex].BackColor = BackColor;

            m_highlightedIndex = digitIndex;
            if (digitIndex >= 0 && digitIndex < m_labels.Length)
                m_labels[digitIndex].BackColor = SystemColors.Highlight;
        }
    }
}
