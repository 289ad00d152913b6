using System.Collections.Generic;

namespace UV_1G
{
	/// <summary>
	/// Message to request the exciters base station gains
	/// </summary>
	public class BaseStationGainsRequest : MasqueTxMessage
	{
		private List<byte> m_message = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public BaseStationGainsRequest() : base(1058, 0)
		{
		}

		/// <summary>
		/// Encodes the request message into a list byte array.
		/// </summary>
		public override byte[] GetMessage
		{
			get
			{
				// The header is built once, and ToArray gives each caller a separate copy.
				if (m_message == null)
				{
					m_message = new List<byte>();
					// The id and length are written in host byte order.
					m_message.AddRange(System.BitConverter.GetBytes(this.MessageId));
					m_message.AddRange(System.BitConverter.GetBytes(this.Length));
				}
				return m_message.ToArray();
			}
		}

		public override string ToString()
		{
			string retString = string.Format("0x{0} - Base Station Gains Request",
									 MessageId.ToString("X4"));
			return retString;
		}
	}
}
