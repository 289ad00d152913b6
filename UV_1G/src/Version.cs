/*
 * Parses a dotted version string such as 2.5.17 into its numeric parts and a combined number.
 * Every part must parse as UInt32 or the constructor throws. The accessors need at least one, two
 * or three parts.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace UV_1G
{
	public class Version
	{
		private string m_asciiVersion;
		private UInt64 m_numericVersion = 0;
		private UInt32[] m_versions;

		public Version(string asciiVersion)
		{
			m_asciiVersion = asciiVersion;

			string[] versions = m_asciiVersion.Split(".".ToArray());
			m_versions = new UInt32[versions.Length];
			for (int ii = 0; ii < versions.Length; ++ii)
			{
				UInt32 vers = UInt32.Parse(versions[ii]);
				m_versions[ii] = vers;

				// Each part is weighted by 1000 to the power of the parts after it; for example,
				// 2.5.17 gives 2*1000000 + 5*1000 + 17 = 2005017.
				UInt64 scale = (UInt64)Math.Pow(1000, versions.Length - ii - 1);
				m_numericVersion += vers * scale;
			}
		}

		public UInt64 MajorMinorVersion
		{
			// For example, 2.5.17 gives 2*1000 + 5 = 2005.
			get {return m_versions[0] * 1000 + m_versions[1];}
		}

		public UInt32 MajorVersion
		{
			get {return m_versions[0];}
		}

		public UInt32 MinorVersion
		{
			get {return m_versions[1];}
		}

		public UInt32 BuildVersion
		{
			get {return m_versions[2];}
		}
	}
}
