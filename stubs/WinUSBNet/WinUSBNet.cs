// Stand-in for the WinUSBNet library (WinUSB access on Windows), which no registry serves.
// It holds only the members PriveTo.VendorUSB calls; behind its pipes sits SimulatedUnit,
// a plain stand-in for the base station or belt pack that this machine lacks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace WinUSBNet
{
    public class USBException : Exception
    {
        public USBException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class USBDevice : IDisposable
    {
        internal readonly SimulatedUnit Unit;
        private readonly USBInterfaceCollection m_interfaces;

        public USBDevice(string devicePathName)
        {
            Unit = SimulatedUnit.Attach(devicePathName, this);
            if (Unit == null)
                throw new USBException("Failed to open device " + devicePathName,
                    new Exception("CreateFile", new Win32Exception(2)));
            m_interfaces = new USBInterfaceCollection(new USBInterface(this));
        }

        public USBInterfaceCollection Interfaces { get { return m_interfaces; } }

        /// <summary>
        /// Only stored here; the library applies this value to the device's control pipe as a
        /// WinUSB policy.
        /// </summary>
        public int ControlPipeTimeout { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Unit.Detach(this);
        }
    }

    public class USBInterfaceCollection
    {
        private readonly USBInterface[] m_interfaces;
        internal USBInterfaceCollection(params USBInterface[] interfaces) { m_interfaces = interfaces; }
        public USBInterface this[int index] { get { return m_interfaces[index]; } }
    }

    public class USBInterface
    {
        private readonly USBPipeCollection m_pipes;
        internal USBInterface(USBDevice device)
        {
            // This stub has exactly two pipes, 0x02 out and 0x82 in, whatever the device; the
            // library lists the endpoints the interface reports.
            m_pipes = new USBPipeCollection(new USBPipe(device, 0x02), new USBPipe(device, 0x82));
        }
        public USBPipeCollection Pipes { get { return m_pipes; } }
    }

    public class USBPipeCollection
    {
        private readonly USBPipe[] m_pipes;
        internal USBPipeCollection(params USBPipe[] pipes) { m_pipes = pipes; }
        public USBPipe this[byte endpointAddress]
        {
            get
            {
                foreach (USBPipe p in m_pipes)
                    if (p.Address == endpointAddress) return p;
                throw new IndexOutOfRangeException("No pipe with address " + endpointAddress);
            }
        }
    }

    public class USBPipePolicy
    {
        /// <summary>
        /// Only stored; nothing in this stub reads it, whereas the library sets it as the pipe's
        /// WinUSB transfer timeout.
        /// </summary>
        public int PipeTransferTimeout { get; set; }
    }

    public class USBPipe
    {
        private readonly USBDevice m_device;
        private readonly USBPipePolicy m_policy = new USBPipePolicy();
        internal readonly byte Address;

        internal USBPipe(USBDevice device, byte address)
        {
            m_device = device;
            Address = address;
        }

        public USBDevice Device { get { return m_device; } }
        /// <summary>
        /// Always 64 here; the library takes the size from the endpoint descriptor.
        /// </summary>
        public int MaximumPacketSize { get { return 64; } }
        public USBPipePolicy Policy { get { return m_policy; } }

        public void Write(byte[] buffer, int offset, int length)
        {
            if (!m_device.Unit.Receive(m_device, buffer, offset, length))
                throw new USBException("Failed to write to pipe",
                    new Exception("WinUsb_WritePipe", new Win32Exception(22)));
        }

        public IAsyncResult BeginRead(byte[] buffer, int offset, int length, AsyncCallback userCallback, object stateObject)
        {
            USBAsyncResult result = new USBAsyncResult(stateObject, userCallback);
            if (!m_device.Unit.PostRead(m_device, buffer, offset, length, result))
                throw new USBException("Failed to read from pipe",
                    new Exception("WinUsb_ReadPipe", new Win32Exception(22)));
            return result;
        }

        public int EndRead(IAsyncResult asyncResult)
        {
            USBAsyncResult result = (USBAsyncResult)asyncResult;
            if (result.Error != null) throw result.Error;
            return result.BytesTransfered;
        }

        /// <summary>
        /// Empty here because Write is synchronous and throws at once; the library's EndWrite waits
        /// for the write and throws its error.
        /// </summary>
        public void EndWrite(IAsyncResult asyncResult) { }

        /// <summary>
        /// Does nothing here; the library resets the pipe through WinUSB.
        /// </summary>
        public void Reset() { }
    }

    public class USBAsyncResult : IAsyncResult
    {
        private readonly object m_state;
        private readonly AsyncCallback m_callback;
        private readonly ManualResetEvent m_done = new ManualResetEvent(false);
        internal USBException Error;

        internal USBAsyncResult(object state, AsyncCallback callback)
        {
            m_state = state;
            m_callback = callback;
        }

        public int BytesTransfered { get; private set; }
        public object AsyncState { get { return m_state; } }
        public WaitHandle AsyncWaitHandle { get { return m_done; } }
        public bool CompletedSynchronously { get { return false; } }
        public bool IsCompleted { get; private set; }

        // Runs the caller's callback on the calling (pool) thread, as an overlapped read completes.
        internal void Complete(int bytes, USBException error)
        {
            BytesTransfered = bytes;
            Error = error;
            IsCompleted = true;
            m_done.Set();
            if (m_callback != null) m_callback(this);
        }
    }
}
