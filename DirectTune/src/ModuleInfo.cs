/*
 * Groups a module's fixed ID and frequency with a growing list of SynthesizerValues entries
 * appended by AddSynthesizer.
 */
using System.Collections.Generic;

namespace DirectTune
{
    public class ModuleInfo
    {
        private int m_moduleId;
        private List<SynthesizerValues> m_synthesizers;
        private uint m_frequency;

        public ModuleInfo(int moduleId, uint frequency)
        {
            m_moduleId = moduleId;
            m_frequency = frequency;
            // Starts empty rather than null, so Synthesizers can be enumerated before any add.
            m_synthesizers = new List<SynthesizerValues>();
        }

        public void AddSynthesizer(SynthesizerValues synthesizer)
        {
            // No null or duplicate check; entries keep insertion order.
            m_synthesizers.Add(synthesizer);
        }

        public int ModuleId
        {
            get
            {
                return m_moduleId;
            }
        }

        public uint Frequency
        {
           get
           {
               return m_frequency;
           }
        }
        /// <summary>
        /// Returns the live list, so callers' edits change this module.
        /// </summary>
        public List<SynthesizerValues> Synthesizers
        {
            get
            {
                return m_synthesizers;
            }
        }
    }
}
