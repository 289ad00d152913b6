/*
 * Holds version strings keyed by VersionIds and raises DictionaryChangeEvent after Clear, and
 * after any indexer write that adds a key or changes its value. The indexer and Clear hide the
 * base members rather than override them. Calls through a base or interface reference, and Add or
 * Remove, raise no event.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UV_1G
{
	public class VersionDictionary: Dictionary<VersionIds, string>
	{
		public VersionDictionary()
		{
		}

		public new string this[VersionIds id]
		{
			get {return base[id];}
			set 
			{
				// Writing the value already stored raises no event.
				if (!base.ContainsKey(id) || (base.ContainsKey(id) && value != base[id]))
				{
					base[id] = value;
					if (m_directoryChangedEvent != null)
						m_directoryChangedEvent();
				}
			}
		}

		#region Event Forwarders

		public new void Clear()
		{
			base.Clear();
			if (m_directoryChangedEvent != null)
				m_directoryChangedEvent();
		}

		// DictionaryChangeEvent
		//
		public delegate void DictionaryChangedDelegate();
		private DictionaryChangedDelegate m_directoryChangedEvent;
		public event DictionaryChangedDelegate DictionaryChangeEvent
		{
			add {m_directoryChangedEvent +=value;}
			remove {m_directoryChangedEvent -= value;}
		}
		#endregion
	}
}
