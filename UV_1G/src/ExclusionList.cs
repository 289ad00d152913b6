/*
 * Holds frequency bands in MHz, each either mandatorily or optionally excluded, and gathers them
 * in a list meant for data binding.
 */
using System.ComponentModel;


namespace UV_1G
{
    #region class ExclusionBand

    public class ExclusionBand
    {
        decimal m_startMHz;
        decimal m_stopMHz;
        bool m_exclusionOptional; // exclusion Optional
        bool m_exclude = true; // exclude (if optional)

        /// <summary>
        /// Values are stored as given, with no check that start is below stop.
        /// </summary>
        public ExclusionBand(bool exclusionOptional, bool exclude, decimal startMHz, decimal stopMHz)
        {
            m_exclusionOptional = exclusionOptional; m_exclude = exclude; m_startMHz = startMHz; m_stopMHz = stopMHz;

        }

        // public accessors
        public decimal StartFreqMHz
        {
            get { return m_startMHz; }
        }
        public decimal StopFreqMHz
        {
            get { return m_stopMHz;   }
        }
        public bool ExclusionOptional
        {
            get { return m_exclusionOptional; }
        }
        public bool Exclude
        {
            set
            {   // ok to over-ride exclusion
                // For example, writing false leaves an optional band included, while a mandatory
                // band reverts to true.
                if (m_exclusionOptional)
                {
                   m_exclude = value;
                }
                else
                {
                    m_exclude = true; // a mandatory exclusion band is always excluded
                }

            }
            get { return m_exclude; }
        }
    }
    #endregion

    #region class ExclusionList

    /// <summary>
    /// Adds no members of its own; BindingList raises ListChanged on add, remove and replace, so
    /// bound controls refresh.
    /// </summary>
    public class ExclusionList : BindingList<ExclusionBand>
    {
        public ExclusionList()
            : base()
        { }

    }

    #endregion

}
