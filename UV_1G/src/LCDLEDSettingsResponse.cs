/*
 * Decodes display settings: blackout mode, LCD backlight timeout, and the LCD brightness, LCD
 * contrast and LED brightness levels. They are read from offsets 4 to 8 when Length is 5. The
 * three level properties return the wire byte plus one, while ToString prints the raw wire bytes.
 * So a raw 0 reads as 1 through the property but as 0 in the log text.
 */
using System;

namespace UV_1G
{
    public class LCDLEDSettingsResponse : MasqueRxMessage
    {
        public enum BlackoutMode
        {
            Off = 0,
            LCDOn,
            LEDsOn,
            On,
        }
        public enum BacklightTime
        {
            Secs5 = 0,
            Secs10,
            Secs20,
            Secs30,
            Secs60,
            AlwaysOn,
        }

        public LCDLEDSettingsResponse(byte[] message)
            : base(message)
        {
            if (Length == 5)
            {
                m_blackoutMode = (BlackoutMode)message[4];
                m_lcdBacklightTime = (BacklightTime)message[5];
                m_lcdBrightness = message[6];
                m_lcdContrast = message[7];
                m_ledBrightness = message[8];
            }
        }

        public BlackoutMode Blackout
        {
            get { return m_blackoutMode; }
        }
        public BacklightTime LCDBacklightInSecs
        {
            get { return m_lcdBacklightTime; }
        }
        public byte LCDBrightness
        {
            // The byte cast wraps a raw 255 to 0.
            get { return (byte)(m_lcdBrightness + 1); }
        }
        public byte LCDContrast
        {
            get { return (byte)(m_lcdContrast + 1); }
        }
        public byte LEDBrightness
        {
            get { return (byte)(m_ledBrightness + 1); }
        }

        public override string ToString()
        {
            // The backlight prints as the enum name followed by Secs, for example Secs10 Secs or
            // AlwaysOn Secs.
            string myString = String.Format("0x{0} - LCD & LED Settings Response - Blackout Mode: {1}  LCD Backlight: {2} Secs  LCD Brightness: {3}  LCD Contrast:  {4}  LED Brightness: {5}", MessageId.ToString("X4"), Enum.GetName(typeof(BlackoutMode), m_blackoutMode), Enum.GetName(typeof(BacklightTime), m_lcdBacklightTime), m_lcdBrightness.ToString(), m_lcdContrast.ToString(), m_ledBrightness.ToString());
            return myString;
        }

        private BlackoutMode m_blackoutMode;
        private BacklightTime m_lcdBacklightTime;
        private byte m_lcdBrightness;
        private byte m_lcdContrast;
        private byte m_ledBrightness;
    }
}
