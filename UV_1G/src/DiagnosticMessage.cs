/*
 * Decodes a free-text diagnostic message as ASCII from Length bytes starting at offset 4. When
 * Length is 0 the message is left null.
 */
using System.Text;

namespace UV_1G
{
    public class DiagnosticMessage : MasqueRxMessage
    {
        public DiagnosticMessage(byte[] message) : base(message)
        {
            if (Length > 0)
            {
                m_diagnosticMessage = Encoding.ASCII.GetString(message, 4, Length);
            }
        }
 
        public string Message
        {
            get { return m_diagnosticMessage; }
        }

        public override string ToString()
        {
            // ToString reads through the Message property, so a null message prints as empty text.
            string myString = string.Format("0x{0} - Diag. Message:    {1}", MessageId.ToString("X4"), Message);
            return myString;
        }

        private string m_diagnosticMessage = null;
    }
}
