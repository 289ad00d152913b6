using System.Drawing;
using System.Windows.Forms;

namespace DirectTune
{
    /// <summary>
    /// Test dialog over the CMX994 register grid: edit the eleven registers bit by bit and read
    /// each one's word beside its row.
    /// </summary>
    public class CMX994TestRegisters : Form
    {
        private CMX994RegCntrl cmX994RegCntrl1;
        /// <summary>
        /// One label per register, indexed 0 to 10 by the register index the grid reports.
        /// </summary>
        private Label[] m_hexValues = new Label[11];

        public CMX994TestRegisters()
        {
            cmX994RegCntrl1 = new CMX994RegCntrl();
            cmX994RegCntrl1.Location = new Point(10, 10);
            Controls.Add(cmX994RegCntrl1);
            for (int i = 0; i < m_hexValues.Length; i++)
            {
                m_hexValues[i] = new Label();
                // Rows step 28 pixels from y=72, so label 10 sits at y=352, inside the 400-pixel
                // client area.
                m_hexValues[i].Location = new Point(240, 72 + i * 28);
                m_hexValues[i].AutoSize = true;
                // X4 pads to four hex digits; a wider value prints more digits.
                m_hexValues[i].Text = "0x" + cmX994RegCntrl1.GetRegisterValue(i).ToString("X4");
                Controls.Add(m_hexValues[i]);
            }
            // Subscribed only after every label exists, since the handler writes into m_hexValues.
            cmX994RegCntrl1.RegisterValueChangedEvent += new RegisterValueChangedDelegate(RegisterValueChangedEvent);
            Text = "CMX994 Registers";
            ClientSize = new Size(320, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void RegisterValueChangedEvent(int registerIndex, uint regValue)
        {
            // registerIndex must be 0 to 10 to land on one of the eleven labels.
            m_hexValues[registerIndex].Text = "0x" + regValue.ToString("X4");
        }
    }
}
