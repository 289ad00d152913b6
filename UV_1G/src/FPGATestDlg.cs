/*
 * Turns the dialog's check boxes and radio buttons into routing bytes and back. Each Build method
 * packs one group of controls into a byte, and the click handlers wrap that byte in a
 * TestFPGARouting message handed to Send, which forwards it to the handlers attached through
 * SendMessageEvent. The Update methods run the other way, unpacking a FPGATestRoutingResponse into
 * the same controls with the same bit layout. Attaching or detaching a handler enables or disables
 * the send buttons.
 */
using System;
using System.Windows.Forms;

namespace UV_1G
{
	public partial class FPGATestDlg : Form
	{
		public FPGATestDlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Packs the Mic In check boxes into bits 0 to 6, top box first, and leaves bit 7 clear;
		/// for example, ICOM A Out and Headset Left checked gives 1 | 16 = 0x11.
		/// </summary>
		byte BuildMicIn()
		{
			byte micIn = checkBoxMicIComA.Checked ? (byte)1 : (byte)0;
			micIn |= checkBoxMicIComB.Checked ? (byte)(1 << 1) : (byte)0;
			micIn |= checkBoxMicTxA.Checked ? (byte)(1 << 2) : (byte)0;
			micIn |= checkBoxMicTxB.Checked ? (byte)(1 << 3) : (byte)0;
			micIn |= checkBoxMicHeadLeft.Checked ? (byte)(1 << 4) : (byte)0;
			micIn |= checkBoxMicHeadRight.Checked ? (byte)(1 << 5) : (byte)0;
			micIn |= checkBoxMicSA.Checked ? (byte)(1 << 6) : (byte)0;
			return micIn;
		}

		/// <summary>
		/// Uses the same bit layout as BuildMicIn, so UpdateAuxIn can reverse it bit for bit.
		/// </summary>
		byte BuildAuxIn()
		{
			byte auxIn = checkBoxAuxInIComA.Checked ? (byte)1 : (byte)0;
			auxIn |= checkBoxAuxInIComB.Checked ? (byte)(1 << 1) : (byte)0;
			auxIn |= checkBoxAuxInTxA.Checked ? (byte)(1 << 2) : (byte)0;
			auxIn |= checkBoxAuxInTxB.Checked ? (byte)(1 << 3) : (byte)0;
			auxIn |= checkBoxAuxInHeadLeft.Checked ? (byte)(1 << 4) : (byte)0;
			auxIn |= checkBoxAuxInHeadRight.Checked ? (byte)(1 << 5) : (byte)0;
			auxIn |= checkBoxAuxInSA.Checked ? (byte)(1 << 6) : (byte)0;
			return auxIn;
		}

		/// <summary>
		/// Yields 0 for Off, 1 for Local and 2 for Global; if no radio button is checked, the
		/// result is also 0.
		/// </summary>
		byte BuildAuxOut()
		{
			byte auxOut = 0;
			if (radioButtonAuxOutLocal.Checked)
			{
				auxOut = 1;
			}
			else if (radioButtonAuxOutGlobal.Checked)
			{
				auxOut = 2;
			}
			return auxOut;
		}

		/// <summary>
		/// Receivers 1 to 6 map to bits 0 to 5, so bits 6 and 7 are always zero.
		/// </summary>
		byte BuildRxEnables()
		{
			byte enableRx = checkBoxEnableRx1.Checked ? (byte)1 : (byte)0;
			enableRx |= checkBoxEnableRx2.Checked ? (byte)(1 << 1) : (byte)0;
			enableRx |= checkBoxEnableRx3.Checked ? (byte)(1 << 2) : (byte)0;
			enableRx |= checkBoxEnableRx4.Checked ? (byte)(1 << 3) : (byte)0;
			enableRx |= checkBoxEnableRx5.Checked ? (byte)(1 << 4) : (byte)0;
			enableRx |= checkBoxEnableRx6.Checked ? (byte)(1 << 5) : (byte)0;
			return enableRx;
		}

		private void FPGATestDlg_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Reverses BuildMicIn: bit n sets the nth box, so 0x11 checks ICOM A Out and Headset Left;
		/// bit 7 is ignored.
		/// </summary>
		void UpdateMicIn(byte values)
		{
			checkBoxMicIComA.Checked = (values & 0x1) > 0;
			checkBoxMicIComB.Checked = ((values >> 1) & 0x1) > 0;
			checkBoxMicTxA.Checked = ((values >> 2) & 0x1) > 0;
			checkBoxMicTxB.Checked = ((values >> 3) & 0x1) > 0;
			checkBoxMicHeadLeft.Checked = ((values >> 4) & 0x1) > 0;
			checkBoxMicHeadRight.Checked = ((values >> 5) & 0x1) > 0;
			checkBoxMicSA.Checked = ((values >> 6) & 0x1) > 0;
		}

		void UpdateAuxIn(byte values)
		{
			checkBoxAuxInIComA.Checked = (values & 0x1) > 0;
			checkBoxAuxInIComB.Checked = ((values >> 1) & 0x1) > 0;
			checkBoxAuxInTxA.Checked = ((values >> 2) & 0x1) > 0;
			checkBoxAuxInTxB.Checked = ((values >> 3) & 0x1) > 0;
			checkBoxAuxInHeadLeft.Checked = ((values >> 4) & 0x1) > 0;
			checkBoxAuxInHeadRight.Checked = ((values >> 5) & 0x1) > 0;
			checkBoxAuxInSA.Checked = ((values >> 6) & 0x1) > 0;
		}

		/// <summary>
		/// Any value other than 0 or 1 selects Global, so an out-of-range byte still leaves exactly
		/// one radio button checked.
		/// </summary>
		void UpdateAuxOut(byte value)
		{
			if (value == 0)
				radioButtonAuxOutOff.Checked = true;
			else if (value == 1)
				radioButtonAuxOutLocal.Checked = true;
			else
				radioButtonAuxOutGlobal.Checked = true;
		}

		void UpdateRxEnables(byte value)
		{
			checkBoxEnableRx1.Checked = (value & 0x1) > 0;
			checkBoxEnableRx2.Checked = ((value >> 1) & 0x1) > 0;
			checkBoxEnableRx3.Checked = ((value >> 2) & 0x1) > 0;
			checkBoxEnableRx4.Checked = ((value >> 3) & 0x1) > 0;
			checkBoxEnableRx5.Checked = ((value >> 4) & 0x1) > 0;
			checkBoxEnableRx6.Checked = ((value >> 5) & 0x1) > 0;
		}

		/// <summary>
		/// Applies all four response fields to the controls directly, so it has to run on the
		/// thread that owns the form.
		/// </summary>
		public void UpdateRouting(FPGATestRoutingResponse response)
		{
			UpdateMicIn(response.MicIn);
			UpdateAuxIn(response.AuxIn);
			UpdateAuxOut(response.AuxOut);
			UpdateRxEnables(response.ReceiversEnabled);
		}

		public delegate void SendMessageDelegate(MasqueTxMessage message);
		/// <summary>
		/// Holds the handlers attached through SendMessageEvent; it stays null until one is added.
		/// </summary>
		SendMessageDelegate m_sendMessageDelegate;

		private void btnSentMicIn_Click(object sender, EventArgs e)
		{
			byte micIn = BuildMicIn();				

			// The first argument is 1, 2, 4 or 8 when one section is sent, and 15, the OR of all
			// four, in btnSendAll_Click; fields not being sent are passed as 0.
			TestFPGARouting message = new TestFPGARouting(1, micIn, 0, 0, 0);
			Send(message);
		}

		private void btnSendAuxIn_Click(object sender, EventArgs e)
		{
			byte auxIn = BuildAuxIn();
			TestFPGARouting message = new TestFPGARouting(2, 0, auxIn, 0, 0);
			Send(message);
		}

		private void btnSendAuxOut_Click(object sender, EventArgs e)
		{
			byte auxOut = BuildAuxOut();
			TestFPGARouting message = new TestFPGARouting(4, 0, 0, auxOut, 0);
			Send(message);
		}

		private void btnSentEnableRxs_Click(object sender, EventArgs e)
		{
			byte enableRx = BuildRxEnables();
			TestFPGARouting message = new TestFPGARouting(8, 0, 0, 0, enableRx);
			Send(message);
		}

		private void btnSendAll_Click(object sender, EventArgs e)
		{
			byte micIn = BuildMicIn();
			byte auxIn = BuildAuxIn();
			byte auxOut = BuildAuxOut();
			byte enableRx = BuildRxEnables();
			TestFPGARouting message = new TestFPGARouting(15, micIn, auxIn, auxOut, enableRx);
			Send(message);
		}

		/// <summary>
		/// When no handler is attached, the message is dropped without any error.
		/// </summary>
		void Send(MasqueTxMessage message)
		{
			if (m_sendMessageDelegate != null)
			{
				m_sendMessageDelegate(message);
			}
		}

		/// <summary>
		/// This handler changes no control itself; UpdateRouting is the path that applies a
		/// response to the controls.
		/// </summary>
		private void btnRetrieve_Click(object sender, EventArgs e)
		{
			Send(new RequestFPGARouting());
		}

		/// <summary>
		/// The designer leaves these buttons enabled, so they start enabled before any handler is
		/// added.
		/// </summary>
		void EnableButtons(bool enable)
		{
			btnSendAll.Enabled = enable;
			btnSetMicIn.Enabled = enable;
			btnSetAuxIn.Enabled = enable;
			btnSetAuxOut.Enabled = enable;
			btnSetEnableRxs.Enabled = enable;
		}

		public event SendMessageDelegate SendMessageEvent
		{
			add
			{
				// When subscribing, enable buttons for sending.
				m_sendMessageDelegate += value;
				EnableButtons(true);
			}
			remove
			{
				// When unsubscribing, disable buttons for sending.
				m_sendMessageDelegate -= value;
				EnableButtons(false);
			}
		}
	}
}
