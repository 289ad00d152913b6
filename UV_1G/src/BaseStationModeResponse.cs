/*
 * Decodes the base station's Master or Slave mode from the byte at offset 4 when Length is 1.
 * Otherwise Mode stays 0, which is Master.
 */
using System;

namespace UV_1G
{
    public class BaseStationModeResponse : MasqueRxMessage
    {
        public enum BaseStationMode
        {
            Master = 0,
            Slave,
        }

        public BaseStationModeResponse (byte[] message) : base(message)
        {
            if (Length == 1)
            {
                m_mode = (BaseStationMode)message[4];
            }
        }

        public BaseStationMode Mode
        {
            get { return m_mode; }
        }

        public override string ToString()
        {
            // Enum.GetName returns null for a byte outside the two defined values, so such a mode
            // prints as blank.
            string myString = String.Format("0x{0} - Base Station Mode Response - Mode:  {1}", MessageId.ToString("X4"), Enum.GetName(typeof(BaseStationMode), m_mode));
            return myString;
        }

        private BaseStationMode m_mode;
    }
}
