using System;

namespace DirectTune
{
    /// <summary>
    /// This class contains information about a synthesizer that is used in a test module
    /// </summary>
    public class SynthesizerValues
    {
        private SynthesizerType m_type;
        private int m_id;
        private uint[] m_registerValues;

        /// <summary>
        /// Constructor to initialize all fields in this class
        /// </summary>
        public SynthesizerValues(SynthesizerType type, int id, uint[] registerValues)
        {
            m_type = type;
            m_id = id;
            // Kept by reference, so the caller's later changes show here; a null array makes
            // ToString throw.
            m_registerValues = registerValues;
        }

        /// <summary>
        /// Constructor to initialize all fields in this class
        /// </summary>
        public SynthesizerValues(SynthesizerType type, int id, uint registerValue)
        {
            m_type = type;
            m_id = id;
            // Stored as a one-element array, so it prints as R0 only.
            m_registerValues = new uint[1];
            m_registerValues[0] = registerValue;
        }

        /// <summary>
        /// Name: Type
        /// Description: The type of synthesizer (ie. SA555)
        /// </summary>
        public SynthesizerType Type
        {
            get
            {
                return m_type;
            }
        }

        /// <summary>
        /// Name: SynthesizerId
        /// Description: Unique ID of Synth
        /// </summary>
        public int SynthesizerId
        {
            get
            {
                return m_id;
            }
        }

        /// <summary>
        /// Name: RegisterValues
        /// Description: The values of the synthesizers registers. 
        /// </summary>
        public uint[] RegisterValues
        {
            get
            {
                return m_registerValues;
            }
        }

        public override string ToString()
        {
            string str = "";
            // An undefined type gives a null name, which prints as empty text.
            str = Enum.GetName(typeof(SynthesizerType), m_type) + " - ";
            for (int i = 0; i < RegisterValues.Length; i++)
            {
                // An empty array leaves just the type and dash.
                if (i > 0)
                    str += " ";
                // X6 pads to six uppercase digits, e.g. 0x1A2B prints as 0x001A2B; larger values
                // print more digits.
                str = str + "R" + i + " = 0x" + RegisterValues[i].ToString("X6");
            }

            return str;
        }
    }
}
