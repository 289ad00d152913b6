/*
 * Holds one receiver's advanced settings as three integers, receiver id, squelch and attenuation,
 * given to the constructor and changeable through properties, plus a BindingList collection of
 * them for data-bound controls.
 */
using System.ComponentModel ;
using System.Xml.Serialization;


namespace UV_1G
{
    public class BaseRxAdvancedSettings
    {
        int m_receiverId;
        int m_squelch;
        int m_attenuation;
        public BaseRxAdvancedSettings(int receiverId, int squelch, int attenuation)
        {
            m_receiverId = receiverId;
            m_squelch = squelch;
            m_attenuation = attenuation;
        }
        /// <summary>
        /// Attenuation
        /// </summary>
        public int Attenuation
        {
            get { return m_attenuation; }
            set { m_attenuation = value; }
        }
        /// <summary>
        /// Receiver Id used for manual request
        /// </summary>
        public int ReceiverId
        {
            get { return m_receiverId; }
            set { m_receiverId = value; }
        }
        /// <summary>
        /// Squelch
        /// </summary>
        public int Squelch
        {
            get { return m_squelch; }
            set { m_squelch = value; }
        }
    }
    /// <summary>
    /// ListChanged fires when items are added, removed or replaced; edits to an item's properties
    /// do not fire it, because the item class does not implement INotifyPropertyChanged.
    /// </summary>
    public class BaseRxAdvancedSettingsList : BindingList<BaseRxAdvancedSettings>
    {
        public BaseRxAdvancedSettingsList()
        {

        }
    }
}
