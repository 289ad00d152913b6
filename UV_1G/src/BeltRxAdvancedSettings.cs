/*
 * Holds one receiver's advanced settings: receiver id, belt id, squelch and attenuation. It is a
 * mutable record with a getter and setter for each value.
 */
namespace UV_1G
{
    public class BeltRxAdvancedSettings
    {
        private int m_receiverId;
        private string m_beltId;
        private int m_squelch;
        private int m_attenuation;

        /// <summary>
        /// The constructor copies all four arguments without any checks, so no range is enforced on
        /// squelch or attenuation here.
        /// </summary>
        public BeltRxAdvancedSettings(
            int receiverId,
            string beltId,
            int squelch,
            int attenuation
        )
        {
            m_receiverId = receiverId;
            m_beltId = beltId;
            m_squelch = squelch;
            m_attenuation = attenuation;
        }

        public int Attenuation
        {
            get { return m_attenuation; }
            set { m_attenuation = value; }
        }

        public string BeltId
        {
            get { return m_beltId; }
            set { m_beltId = value; }
        }

        public int ReceiverId
        {
            get { return m_receiverId; }
            set { m_receiverId = value; }
        }

        public int Squelch
        {
            get { return m_squelch; }
            set { m_squelch = value; }
        }
    };
}
