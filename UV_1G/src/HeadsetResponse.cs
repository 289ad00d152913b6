/*
 * Decodes headset settings: headset mode, earphone mode, mic gain and minimum volume from offsets
 * 4 to 7. An auto ambient mic gain flag comes from offset 8 when the payload is long enough. The
 * two length checks are separate, so a 4-byte payload fills only the first group and a 5-byte one
 * fills both. ToString uses the same Length test to print N/A for the flag when it was not sent.
 */
using System;

namespace UV_1G
{
    public class HeadsetResponse : MasqueRxMessage
    {
        public enum HeadsetMode
        {
            Off = 0,
            ListenTalk,
            Listen,
        }
        public enum EarphoneMode
        {
            Seperate = 0,
            Combined,
            Invalid = 0xff
        }

        public HeadsetResponse(byte[] message) : base(message)
        {
            if (Length >= 4)
            {
                m_headsetMode = (HeadsetMode)message[4];
                m_earphoneMode = (EarphoneMode)message[5];
                m_micGain = message[6];
                m_minVolume = message[7];
            }
            // Length 5 or more also passed the check above, so any payload carrying the flag also
            // carries the four earlier fields.
            if (Length >= 5)
            {
                // Convert.ToBoolean maps any nonzero byte to true.
                m_ambientMic = Convert.ToBoolean(message[8]);
            }
        }

        public HeadsetMode Headset
        {
            get { return m_headsetMode; }
        }
        public EarphoneMode Earphone
        {
            get { return m_earphoneMode; }
        }
        public byte MicGain
        {
            get { return m_micGain; }
        }
        public byte MinVolume
        {
            get { return m_minVolume; }
        }

        public bool AutoAmbientMicGain
        {
            get { return m_ambientMic; }
        }

        public override string ToString()
        {
            string myString;
            string autoAmbient = "N/A";
            if (Length >= 5)
            {
                autoAmbient = m_ambientMic.ToString();
            }
            // A minimum volume of 0xFF prints as Invalid, and an earphone byte of 0xFF prints as
            // Invalid through its enum name.
            myString = String.Format("0x{0} - Headset and Earphone Modes - Headset Mode: {1}  Earphone Mode: {2}  Mic Gain: {3}  Min Volume:  {4}  Auto Ambient Mic Gain:  {5}", MessageId.ToString("X4"), Enum.GetName(typeof(HeadsetMode), m_headsetMode), Enum.GetName(typeof(EarphoneMode), m_earphoneMode), MicGain.ToString(), MinVolume < 0xff ? MinVolume.ToString() : "Invalid", autoAmbient);
            return myString;
        }

        private EarphoneMode m_earphoneMode;
        private HeadsetMode m_headsetMode;
        private byte m_micGain;
        private byte m_minVolume;
        private bool m_ambientMic = false;
    }
}
