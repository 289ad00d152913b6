/*
 * Contract for a message link: send a framed payload, and receive messages, error reports and
 * per-message transmit outcomes.
 */
using System;

namespace USBConnection
{
    public interface IMasqueDeviceConnection
    {
        Boolean TransmitMessage(Byte[] data, int startIndex, int numBytes);
        event RxDataDelegate RxDataEvent;
        event TransmissionErrorDelegate TransmissionErrorEvent;
        event TxEventDelegate TxEvent;
    }
}
