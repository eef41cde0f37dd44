// Stand-in for LibUsbDotNet's endpoint reader and writer: transfers on the endpoints of a device
// on the stand-in bus (LoopbackDevice.cs), each reader on a background thread of its own.
using System;
using System.Threading;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public class UsbEndpointReader
    {
        private readonly UsbDevice mUsbDevice;
        private readonly LoopbackDevice mDevice;
        private readonly byte mEndpoint;
        private CancellationTokenSource mCancel;

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        internal UsbEndpointReader(UsbDevice usbDevice, LoopbackDevice device, byte endpoint)
        {
            mUsbDevice = usbDevice;
            mDevice = device;
            mEndpoint = endpoint;
        }

        // Enabling starts the read loop, which raises DataReceived for each packet that comes in;
        // disabling (or closing the device) stops it.
        public bool DataReceivedEnabled
        {
            get { return mCancel != null; }
            set
            {
                if (value == (mCancel != null))
                    return;

                if (value)
                {
                    mCancel = new CancellationTokenSource();
                    CancellationToken cancel = mCancel.Token;
                    new Thread(() => ReadLoop(cancel)) { IsBackground = true }.Start();
                }
                else
                {
                    mCancel.Cancel();
                    mCancel = null;
                }
            }
        }

        private void ReadLoop(CancellationToken cancel)
        {
            try
            {
                while (mUsbDevice.IsClaimed)
                {
                    byte[] data = mDevice.Read(mEndpoint, cancel);

                    if (data == null)
                        return;

                    EventHandler<EndpointDataEventArgs> handler = DataReceived;

                    if (handler != null)
                    {
                        handler(this, new EndpointDataEventArgs(data, data.Length));
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
    }

    public class UsbEndpointWriter : IDisposable
    {
        private readonly UsbDevice mUsbDevice;
        private readonly LoopbackDevice mDevice;
        private readonly byte mEndpoint;

        internal UsbEndpointWriter(UsbDevice usbDevice, LoopbackDevice device, byte endpoint)
        {
            mUsbDevice = usbDevice;
            mDevice = device;
            mEndpoint = endpoint;
        }

        // Sends the whole buffer in one transfer, waiting up to timeout ms for the device to take it.
        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;

            if (!mUsbDevice.IsClaimed)
                return ErrorCode.DeviceNotOpen;

            if (!mDevice.Write(mEndpoint, buffer, timeout))
                return ErrorCode.IoTimedOut;

            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        // The writer holds nothing of its own.
        public void Dispose()
        {
        }
    }
}
