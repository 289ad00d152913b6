/*
 * Runs a framed, acknowledged message link to a USB device over one bulk OUT pipe and one bulk IN
 * pipe. Outgoing payloads are wrapped in a sync header and checksum, then queued. Only the head of
 * the queue is in flight, and it stays there until a matching ACK arrives or it has been timed out
 * or NAKed three times; then the next entry is sent. Ten asynchronous reads stay posted on the IN
 * pipe, and each completion feeds the shared parser, rearms itself and passes whole messages to
 * the ACK, NAK or data handling. Incoming data messages are answered at once with an ACK or NAK
 * that bypasses the queue.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;

using WinUSBNet;
using USBConnection;

namespace PriveTo
{
	public class VendorUSB : USBDevice, IMasqueDeviceConnection
	{
		//Private member data
		private UInt16 m_currentMessageId = 0;
		/// <summary>
		/// Outgoing packets in send order. Index 0 is the message in flight, and it is removed only
		/// on a matching ACK or after the third failure. Guarded by m_mutex.
		/// </summary>
		private List<Byte[]> m_transmitQueue;
        /// <summary>
        /// Fires every 800 ms while a message is in flight. Each tick counts as one failed attempt
        /// in RetransmitMessage.
        /// </summary>
        private Timer m_txTimeoutTimer;
        private Mutex m_mutex;
        private Parse m_parse;
        private RxDataDelegate m_rxDataEvent;
        private TransmissionErrorDelegate m_errorEvent;
        private TxEventDelegate m_txEvent;
        /// <summary>
        /// Failed attempts for the current head. It resets to zero on a matching ACK and when the
        /// head is dropped.
        /// </summary>
        private int m_retransmitCount;
        private Byte[] m_receiveBuffer1;
        private Byte[] m_receiveBuffer2;
        private Byte[] m_receiveBuffer3;
        private Byte[] m_receiveBuffer4;
        private Byte[] m_receiveBuffer5;
        private Byte[] m_receiveBuffer6;
        private Byte[] m_receiveBuffer7;
        private Byte[] m_receiveBuffer8;
        private Byte[] m_receiveBuffer9;
        private Byte[] m_receiveBuffer10;
        /// <summary>
        /// Six-byte ACK/NAK payload that ProcessMessage refills for each reply before packetizing
        /// it.
        /// </summary>
        private Byte[] m_AckNakBuffer;
        private String m_shortName;
        /// <summary>
        /// Once set, writes are skipped and read completions neither reset the pipe nor post a new
        /// read.
        /// </summary>
        private Boolean m_bClosing = false;
        private Boolean m_bWriteComplete = true;
        private USBInterface m_usbInterface;
        private USBPipe m_bulkInPipe;
        private USBPipe m_bulkOutPipe;
        private Mutex m_writeMutex;
        private Mutex m_readMutex;

		//---------------------------------------------------------------------
		public VendorUSB(String devicePathName, String shortName) : base(devicePathName)
		{
            m_shortName = shortName;

            m_txTimeoutTimer = new Timer(TxTimeout);
            m_transmitQueue = new List<Byte[]>();
            m_parse = new Parse();
            m_retransmitCount = 0;
            m_mutex = new Mutex();
            m_writeMutex = new Mutex();
            m_readMutex = new Mutex();
            m_AckNakBuffer = new Byte[6];

            // Endpoint 0x02 is bulk OUT and 0x82 is bulk IN; the high bit of a USB endpoint
            // address marks the IN direction.
            m_usbInterface = Interfaces[0];

            m_bulkOutPipe = m_usbInterface.Pipes[0x2];
            m_bulkInPipe = m_usbInterface.Pipes[0x82];
            // Raises the device's control pipe timeout to 5000 ms.
            m_bulkInPipe.Device.ControlPipeTimeout = 5000;
            
            // All ten receive buffers are sized from the OUT pipe's maximum packet size, so each
            // read returns at most that many bytes.
            m_receiveBuffer1 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer2 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer3 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer4 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer5 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer6 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer7 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer8 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer9 = new Byte[m_bulkOutPipe.MaximumPacketSize];
            m_receiveBuffer10 = new Byte[m_bulkOutPipe.MaximumPacketSize];

            // A WinUSB pipe timeout of 0 means no timeout, so posted reads wait indefinitely for
            // the device. Writes give up after 5000 ms instead.
            m_bulkInPipe.Policy.PipeTransferTimeout = 0;
            m_bulkOutPipe.Policy.PipeTransferTimeout = 5000;
            //Start the async read
            StartInPipeRead(m_receiveBuffer1, m_receiveBuffer1.Length);
            // Keeping ten reads queued at once means a new transfer can land while earlier
            // completions are still being parsed. Each read passes its own buffer as its async
            // state.
            StartInPipeRead(m_receiveBuffer2, m_receiveBuffer2.Length);
            StartInPipeRead(m_receiveBuffer3, m_receiveBuffer3.Length);
            StartInPipeRead(m_receiveBuffer4, m_receiveBuffer4.Length);
            StartInPipeRead(m_receiveBuffer5, m_receiveBuffer5.Length);
            StartInPipeRead(m_receiveBuffer6, m_receiveBuffer6.Length);
            StartInPipeRead(m_receiveBuffer7, m_receiveBuffer7.Length);
            StartInPipeRead(m_receiveBuffer8, m_receiveBuffer8.Length);
            StartInPipeRead(m_receiveBuffer9, m_receiveBuffer9.Length);
            StartInPipeRead(m_receiveBuffer10, m_receiveBuffer10.Length);
        }

        //---------------------------------------------------------------------
        public String ShortName
        {
            get { return m_shortName; }
        }

        //---------------------------------------------------------------------
        public Boolean TransmitMessage(Byte[] data, int startIndex, int numBytes)
        {
            // Returns true only if this message went out immediately. A false result still means
            // the message was queued; it is sent after the messages ahead of it are acknowledged
            // or dropped.
            Boolean ret = false;
            Byte[] buffer = PacketizeMessage(data, startIndex, numBytes);
            m_mutex.WaitOne();
            m_transmitQueue.Add(buffer);
            // A count of 1 means nothing was in flight, so this message becomes the head and is
            // written now. Otherwise a later ACK or drop sends it through TransmitNextMessage.
            if (m_transmitQueue.Count == 1)
            {
                // Offset 4 skips the 4-byte sync header, so this reads the payload's leading
                // message id. ACKs and NAKs are matched against this id.
                m_currentMessageId = BitConverter.ToUInt16(buffer, 4);
                WriteUSBPacket(buffer, 0, buffer.Length);
                m_txTimeoutTimer.Change(800, 800);
                ret = true;
            }
            m_mutex.ReleaseMutex();
            return ret;
        }

        //---------------------------------------------------------------------
        private void WriteComplete(IAsyncResult result)
        {
            // Completion callback for an asynchronous write. It ends the transfer, discards any
            // exception from it and then marks the write as complete.
            try
            {
                m_bulkOutPipe.EndWrite(result);
            }
            catch
            {
            }

            if (result.IsCompleted) 
            { 
                m_bWriteComplete = true;
            }
        }
        //---------------------------------------------------------------------
        private void WriteUSBPacket(Byte[] buffer, int startIndex, int numBytes)
        {
            // A synchronous write that blocks for up to the OUT pipe's 5000 ms timeout. A failed
            // write leaves the queue unchanged, so the tx timer later retries it.
            try
            {
                if (!m_bClosing) 
                { 
                    m_bulkOutPipe.Write(buffer, startIndex, numBytes); 
                }
            }
            catch (USBException e)
            {
                // WinUSBNet wraps the Win32 error two levels deep in the exception.
                Win32Exception ne =  (Win32Exception)e.InnerException.InnerException;
                // 121 is the Win32 semaphore-timeout error. It is the only failure that resets the
                // OUT pipe; all other USB errors are dropped silently.
                if (ne.NativeErrorCode == 121)
                {
                    try
                    {
                        if (!m_bClosing) 
                        { 
                            m_bulkOutPipe.Reset();
                            // Pauses after the reset before the caller continues. This happens
                            // while the caller still holds m_mutex.
                            Thread.Sleep(500);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        //---------------------------------------------------------------------
        private void InternalTransmit(Byte[] buffer,
                                        int startIndex, int numBytes)
        {
            // Taking m_mutex keeps an ACK/NAK reply from being written at the same time as a
            // queued packet. These replies are not queued and start no timer, because no
            // acknowledgement is expected for them.
            m_mutex.WaitOne();
            WriteUSBPacket(buffer, startIndex, numBytes);
            m_mutex.ReleaseMutex();
        }

        //---------------------------------------------------------------------
        private void RetransmitMessage(TxStatus reTransReason)
        {
            // Called for a timer tick or a NAK of the in-flight id. Example: the first and second
            // failures raise the count to 1 and 2 and resend the same head. The third failure
            // drops the head, resets the count and sends the next entry, so each message is sent
            // at most three times.
            UInt16 messageId = 0;
            Byte[] buffer = null;
            // Enter mutex
            m_mutex.WaitOne();
            // Increment retransmit count
            ++m_retransmitCount;
            // Check max retransmit count
            if (m_retransmitCount >= 3)
            {

                // Stop tx timeout timer
                m_txTimeoutTimer.Change(-1, -1);
                // If the queue is empty, nothing is dropped and the count is left as it is.
                if (m_transmitQueue.Count > 0)
                {
                    // Get the oldest buffer in the transmit queue
                    buffer = m_transmitQueue[0];
                    // Get the message Id
                    messageId = BitConverter.ToUInt16(buffer, 4);
                    // Remove the message
                    m_transmitQueue.RemoveAt(0);
                    // The count resets only when a message is dropped, so the next message starts
                    // with its own three attempts.
                    m_retransmitCount = 0;
                }
            }
            // Send the next message
            TransmitNextMessage();
            // Leave mutex
            m_mutex.ReleaseMutex();
            // Notify client of retransmit or NAK
            if (buffer != null && m_txEvent != null) { m_txEvent(reTransReason, messageId); }
        }

        //---------------------------------------------------------------------
        private Boolean TransmitNextMessage()
        {
            // The caller must hold m_mutex. The head is sent but left in the queue so it can be
            // resent; only the ACK path or a drop removes it.
            Boolean bRet = false;
            if (m_transmitQueue.Count > 0)
            {
                Byte[] buffer = m_transmitQueue[0];
                // Transmit the message
                m_currentMessageId = BitConverter.ToUInt16(buffer, 4);
                WriteUSBPacket(buffer, 0, buffer.Length);
                // Start tx timeout timer
                m_txTimeoutTimer.Change(800, 800);
                // The periodic timer is restarted at full length on every send, including resends.
                bRet = true;
            }
            else
            {
                // The empty-queue event is raised while m_mutex is still held.
                if (m_transmitQueueEmptyEvent != null) { m_transmitQueueEmptyEvent(); }
            }
              return bRet;
        }

        //---------------------------------------------------------------------
        private void TxTimeout(object state)
        {
            // Timer callbacks run on thread-pool threads, so this can run at the same time as a
            // read completion that handles an ACK. m_mutex serializes the two.
            RetransmitMessage(TxStatus.Timeout);
        }

        //---------------------------------------------------------------------
        private Boolean StartInPipeRead(Byte[] buffer, int bufferLength)
        {
            Boolean ret = true;
            try
            {
                // The buffer is passed as the async state so that ReadComplete knows which of the
                // ten buffers was filled and can rearm it.
                m_bulkInPipe.BeginRead(buffer, 0, bufferLength, ReadComplete, buffer);
            }
            catch (USBException)
            {
                // A failed start is reported only through the return value, and that buffer then
                // has no read posted.
                ret = false;
            }
        return ret;
        }


        //---------------------------------------------------------------------
        private void ReadComplete(IAsyncResult result)
        {
            // Stays null when the transfer was not completed or the object is closing; in that
            // case nothing is processed.
            List<Byte[]> complete = null;
            USBAsyncResult r = (USBAsyncResult)result;
            Byte[] buffer = (Byte[])r.AsyncState;
            // Completions of the ten reads can overlap. This lock keeps the shared parser from
            // being fed by two completions at once.
            m_readMutex.WaitOne();
            try
            {
                if (r.IsCompleted && !m_bClosing)
                {
                    // Only BytesTransfered bytes are parsed. Clearing the buffer afterwards leaves
                    // it zeroed for the next read.
                    complete = m_parse.ParseRxData(buffer, 0, r.BytesTransfered);
                    Array.Clear(buffer, 0, buffer.Length);
                }

                m_bulkInPipe.EndRead(result);
            }
            catch (Exception)
            {
                if (!m_bClosing)
                {
                    try
                    {
                        // A failed read resets the IN pipe, unless the object is closing, before
                        // the same buffer is posted again.
                        m_bulkInPipe.Reset();
                    }
                    catch
                    {
                    }
                }
            }
            finally 
            {
            }
            m_readMutex.ReleaseMutex();

            //Start another read
            if (!m_bClosing) 
            { 
                // The same buffer is rearmed before its messages are processed, so the number of
                // posted reads stays at ten.
                StartInPipeRead(buffer, buffer.Length);
            }
            //Send Ack Or Nak
            if (complete != null)
            {
                for (int i = 0; i < complete.Count; ++i )
                { 
                    // Messages are handled outside the read lock, in the order the parser returned
                    // them.
                    ProcessMessage(complete[i]);
                }
            }
            
       }

        //---------------------------------------------------------------------
        private void ProcessMessage(Byte[] message)
        {
            UInt16 messageId, dataLength, checksum, calcChecksum, messageAckId;
            Byte[] returnMessage;
            Boolean removeItem = false;
            // Message layout: id at offset 0, data length at offset 2, data from offset 4, then
            // the checksum. ACK and NAK messages are not checked against their checksum.
            GetMessageInfo(message, out messageId, out dataLength, out checksum);
            if (dataLength == 0)
            {
                // A message with no data takes its checksum from its id alone, which matches how
                // PacketizeMessage builds a 4-byte payload.
                calcChecksum = Parse.CalculateChecksum(messageId);
            }
            else 
            {
                calcChecksum = Parse.CalculateChecksum(message, 4, dataLength); 
            }
            // Id 255 is an ACK, and its two data bytes name the acknowledged message. An ACK for
            // any id other than the in-flight one is ignored and not passed on.
            if (messageId == 255)
            {
                messageAckId = BitConverter.ToUInt16(message, 4);
                if (messageAckId == m_currentMessageId)
                {
                    // The timer is stopped before the queue is touched, so a tick cannot count
                    // this acknowledged message as a failure.
                    m_txTimeoutTimer.Change(-1, -1);
                    if (m_rxDataEvent != null) { m_rxDataEvent(message); }
                    m_mutex.WaitOne();
                    m_retransmitCount = 0;
                    if (m_transmitQueue.Count > 0)
                    {
                        m_transmitQueue.RemoveAt(0);
                        removeItem = TransmitNextMessage();
                        // The mutex is released before the ACK event is raised, so the handler
                        // runs without the lock.
                        m_mutex.ReleaseMutex();
                        if (m_txEvent != null) { m_txEvent(TxStatus.ACK, messageAckId); }
                    }
                    else
                        m_mutex.ReleaseMutex();
                }
            }
            //Check if NAK
            else if (messageId == 254)
            {
                // Id 254 is a NAK. It is always passed to the data handler, but only a NAK of the
                // in-flight id counts as a failed attempt.
                if (m_rxDataEvent != null) { m_rxDataEvent(message); }
                messageAckId = BitConverter.ToUInt16(message, 4);
                if (messageAckId == m_currentMessageId)
                    RetransmitMessage(TxStatus.NAK);
            }
            else 
            {
                // Check checksum, send NAK if fail
                if (calcChecksum == checksum)
                {
                    // Send ACK
                    GenerateACKMessage(m_AckNakBuffer, messageId);
                    if (m_rxDataEvent != null) { m_rxDataEvent(message); }
                }
                else
                {
                    GenerateNAKMessage(m_AckNakBuffer, messageId);
                }
                // Packetize and transmit Ack/Nak message
                returnMessage = PacketizeMessage(m_AckNakBuffer, 0, m_AckNakBuffer.Length);
                InternalTransmit(returnMessage, 0, returnMessage.Length);
            }
        }

        //---------------------------------------------------------------------
        private void GetMessageInfo(Byte[] message, out UInt16 messageId,
                                    out UInt16 messageLength, out UInt16 checksum)
        {
            // Example: the bytes 10 00 03 00 a b c lo hi give id 0x0010, length 3, and a checksum
            // read from offset 7.
            messageId = BitConverter.ToUInt16(message, 0);
            messageLength = BitConverter.ToUInt16(message, 2);
            checksum = BitConverter.ToUInt16(message, 4 + messageLength);
        }

        //---------------------------------------------------------------------
        private void GenerateACKMessage(Byte[] buffer, UInt16 messageId)
        {
            // Buffer must be 6 bytes
            buffer[0] = 255;
            // ACK payload: id 255, length 2, and then the acknowledged id, low byte first.
            buffer[1] = 0;
            buffer[2] = 2;
            buffer[3] = 0;
            buffer[4] = (Byte)(messageId);
            buffer[5] = (Byte)(messageId >> 8);
        }

        //---------------------------------------------------------------------
        private void GenerateNAKMessage(Byte[] buffer, UInt16 messageId)
        {
            // Buffer must be 6 bytes
            buffer[0] = 254;
            // Same layout as the ACK, but with id 254.
            buffer[1] = 0;
            buffer[2] = 2;
            buffer[3] = 0;
            buffer[4] = (Byte)(messageId);
            buffer[5] = (Byte)(messageId >> 8);
        }

        //---------------------------------------------------------------------
        public event RxDataDelegate RxDataEvent
        {
            add { m_rxDataEvent += value; }
            remove { m_rxDataEvent -= value; }
        }
        //---------------------------------------------------------------------
        public event TransmissionErrorDelegate TransmissionErrorEvent
        {
            add { m_errorEvent += value; }
            remove { m_errorEvent -= value; }
        }
        //---------------------------------------------------------------------
        public event TxEventDelegate TxEvent
        {
            add { m_txEvent += value; }
            remove { m_txEvent -= value; }
        }
        //---------------------------------------------------------------------
        private Byte[] PacketizeMessage(Byte[] buffer, int startIndex, int numBytes)
        {
            // Output is the 4-byte sync header, then the payload, then a 2-byte checksum, low byte
            // first. The output is always 6 bytes longer than the payload.
            UInt16 checksum;
            int i, j;
            Byte[] ret = new Byte[numBytes + 6];
            ret[0] = 0x92;
            ret[1] = 0xE2;
            ret[2] = 0x22;
            ret[3] = 0x4A;
            for (i = 0, j = 4; i < numBytes; ++i, ++j)
            { 
                ret[j] = buffer[startIndex + i];
            }
            // A 4-byte payload is just an id and a length with no data, so its checksum comes from
            // the id. Otherwise the checksum covers the bytes after the 4-byte id/length prefix.
            // Example: a 6-byte ACK payload produces a 12-byte packet whose checksum covers the
            // 2-byte acknowledged id.
            if (numBytes == 4)
            {
                UInt16 messageId = (UInt16)(buffer[startIndex] + (buffer[startIndex + 1] << 8));
                checksum = Parse.CalculateChecksum(messageId);
            }
            else 
            { 
                checksum = Parse.CalculateChecksum(buffer, startIndex + 4, numBytes - 4);
            }
            ret[j++] = (Byte)(checksum);
            ret[j++] = (Byte)(checksum >> 8);
            return ret;
        }

        //---------------------------------------------------------------------
        public Boolean IsOpen { get { return true; } }

        //---------------------------------------------------------------------
        public void Close()
        {
            // The flag is set before disposing, so in-flight callbacks stop rearming reads and
            // stop writing.
            m_bClosing = true;
            this.Dispose();
        }

        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Sets the flag again here, so disposing the object directly also stops the
                // callbacks.
                m_bClosing = true;
                base.Dispose(disposing);

            }
        }
         //---------------------------------------------------------------------
        public event TransmitQueueEmptyDelegate TransmitQueueEmptyEvent
        {
            // Raised from TransmitNextMessage whenever it finds the queue empty. This happens
            // after the last queued message is acknowledged or dropped.
            add { m_transmitQueueEmptyEvent += value; }
            remove { m_transmitQueueEmptyEvent -= value; }
        }

        //---------------------------------------------------------------------
        private TransmitQueueEmptyDelegate m_transmitQueueEmptyEvent = null;
        public delegate void TransmitQueueEmptyDelegate();
	}
}
