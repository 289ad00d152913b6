/*
 * Wraps two received messages, each built from a raw byte array passed to the MasqueRxMessage base
 * class, which supplies the Length and MessageId values used here. The constructors copy the
 * fields they need out of the array once, and the accessors and ToString read only those copies.
 * Both types read their data starting at array offset 4.
 */
using System;

namespace UV_1G
{
    public class BaseSoftKeyAssignmentResponse : MasqueRxMessage
    {
        public enum SoftKey
        {
            Left = 0,
            Right = 1,
        }

        public enum SoftKeyMode
        {
            Inactive = 0,
            Chan1And2 = 1,
            WTA1 = 2,
            WTA2 = 3,
            WTA1And2 = 4,
            SA = 5,
            AuxOut = 6,
            Invalid = 255
        }

        private Byte[] m_leftSoftKeys;
        private Byte[] m_rightSoftKeys;

        /// <summary>
        /// Slots are laid out as six left/right byte pairs from offset 4, so slot 2 (j = 4) reads
        /// left from message[8] and right from message[9]. When Length is below 12, both arrays
        /// stay all zero, so every slot reads as Inactive.
        /// </summary>
        public BaseSoftKeyAssignmentResponse(Byte[] message)
            :base(message)
        {
            m_leftSoftKeys = new Byte[6]; 
            m_rightSoftKeys = new Byte[6]; 

            if (Length >= 12)
            {
                for (int i = 0, j = 0; i < m_leftSoftKeys.Length; ++i, j += 2)
                {
                    m_leftSoftKeys[i] = message[j + 4]; 
                    m_rightSoftKeys[i] = message[j + 5]; 
                }
            }
        }

        /// <summary>
        /// An index outside 0–5 returns Invalid. A stored byte is cast directly, so it can give a
        /// value that is not a named SoftKeyMode member.
        /// </summary>
        public SoftKeyMode GetSoftKeyAssignment(int index, SoftKey key)
        {
            SoftKeyMode mode = SoftKeyMode.Invalid; 

            if (index >= 0 && index < 6)
            {
                if (key == SoftKey.Left)
                {
                    mode = (SoftKeyMode)m_leftSoftKeys[index]; 
                }
                else if (key == SoftKey.Right)
                {
                    mode = (SoftKeyMode)m_rightSoftKeys[index];  
                }
            }

            return mode; 
        }

        /// <summary>
        /// Enum.GetName returns null for a byte that matches no member, and String.Format prints
        /// null as an empty string.
        /// </summary>
        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Soft Key Assignment Response - Rx 1 Left: {1}  Rx 1 Right: {2}  Rx 2 Left: {3}  Rx 2 Right: {4}  Rx 3 Left: {5}  Rx 3 Right: {6}  Rx 4 Left: {7}  Rx 4 Right: {8}  Rx 5 Left: {9}  Rx 5 Right: {10}  Rx 6 Left: {11}  Rx 6 Right: {12}",
                                                   MessageId.ToString("X4"), Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[0]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[0]), 
                                                                             Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[1]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[1]), 
                                                                             Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[2]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[2]), 
                                                                             Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[3]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[3]), 
                                                                             Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[4]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[4]), 
                                                                             Enum.GetName(typeof(SoftKeyMode), m_leftSoftKeys[5]), Enum.GetName(typeof(SoftKeyMode), m_rightSoftKeys[5]));
            
            return retVal;
        }
    }

    public class HardwareVersionResponse : MasqueRxMessage
    {
        private Byte m_hadwareVersion; 

        /// <summary>
        /// When Length is 0, no byte is read and the version stays 0.
        /// </summary>
        public HardwareVersionResponse(Byte[] message)
            :base(message)
        {
            if(Length > 0)
            {
                m_hadwareVersion = message[4]; 
            }
        }

        public Byte Version
        {
            get
            {
                return m_hadwareVersion; 
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Hardware Version - {1}", MessageId.ToString("X4"), m_hadwareVersion); 
            return retVal; 
        }
    }
}
