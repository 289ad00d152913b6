/*
 * Shows one receiver's routing state as a group box with eight mutually exclusive mode radio
 * buttons plus Update and Low Battery check boxes, each exposed as a designer-visible property.
 * ModeSelected converts between the checked button and a TxMode value through modeButton, so a
 * button's array position is its enum value. BaseRouting carries the same three values as one
 * read-only object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace UV_1G
{
    #region BaseRoutungCntrl Control.

     public partial class BaseRoutungCntrl : UserControl
    {
        /// <summary>
        /// Array order defines the TxMode mapping: index 0 is rb2 ("Ch 1") through index 6 rb8
        /// ("SA"), and rb1 ("Not Txing") is last at index 7; reordering it changes every mode read
        /// or written.
        /// </summary>
        RadioButton[] modeButton;

        public BaseRoutungCntrl()
        {
            InitializeComponent();

            // Built after InitializeComponent because the radio buttons are null until then.
            modeButton = new RadioButton[] {
            rb2, rb3, rb4, rb5, rb6, rb7, rb8,rb1
            };
        }


        [
        DefaultValue(" Rx 1 "),
        Category("Appearance"),
        Browsable(true),
        Description("Rx Name"),
        ]//custom Property bined
        public string RxName
        {
            get { return groupName.Text; }
            set { groupName.Text = value; }
        }


        [
        DefaultValue(TxMode.Not_Txing),
        Category("Behavior"),
        Browsable(true),
        Description("Select Desired Mode"),
        ]//custom Property bined
        public TxMode ModeSelected
        {
            get {
                // Returns the index of the first checked button; with rb5 checked the loop stops
                // at 3 and yields (TxMode)3.
                int mode = 0;
                for (; mode < modeButton.Length; mode ++)
                {
                    if (modeButton[mode].Checked == true)
                    {
                        break;
                    }
                }
                 
                // No button checked, so it falls back to index 0, the rb2 entry.
                if (mode == modeButton.Length)
                {
                    mode = 0;
                }
                return (TxMode)mode;
            }
            set
            {
                // Out-of-range values leave the selection unchanged; checking one button unchecks
                // the others in the same group box.
                if ((int)value >= 0 && (int)value < modeButton.Length)
                {
                    modeButton[(int)value].Checked = true;
                }
            }       
        }

        [
        Browsable(true),
        Description("Update Base Station Receiver"),
        Category("Behavior"),
        DefaultValue(false),
        ]//custom Property bined
        public bool UpdateReceiver
        {
            get { return checkUpdate.Checked; }
            set { checkUpdate.Checked = value; }
        }

        public bool LowBattery
        {
            get { return checkLowBat.Checked; }
            set { checkLowBat.Checked = value; }
        }
    }
    #endregion

    /// <summary>
    /// Values are set only through the constructor and cannot change afterwards.
    /// </summary>
    public class BaseRouting
    {
        bool m_update;
        bool m_lowBat;
        TxMode m_mode;

        public BaseRouting(bool update, bool lowBat, TxMode mode)
        {
            m_update = update;
            m_lowBat = lowBat;
            m_mode = mode;
        }

        public bool Update
        {
            get { return m_update; }
        }
        public bool LowBattery
        {
            get { return m_lowBat; }
        }
        public TxMode Mode
        {
            get { return m_mode; }
        }


    }
}
