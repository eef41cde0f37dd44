// Stand-in for LibUsbDotNet's UsbDevice and IUsbDevice: finds a device on the stand-in bus
// (LoopbackDevice.cs) and keeps the open, configuration and claim state of one opened device.
using System.Collections.Generic;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
        bool ReleaseInterface(int interfaceID);
    }

    /// <summary>
    /// In this stub UsbDevice implements IUsbDevice itself, so casting any opened device to
    /// IUsbDevice succeeds; in LibUsbDotNet only some device types implement it, and the cast can
    /// give null.
    /// </summary>
    public class UsbDevice : IUsbDevice
    {
        private const int NoInterface = -1;

        private static readonly List<UsbDevice> sOpenDevices = new List<UsbDevice>();
        private static List<LoopbackDevice> sDeviceList;

        private readonly LoopbackDevice mDevice;
        private readonly List<UsbEndpointReader> mReaders = new List<UsbEndpointReader>();
        private byte mConfiguration;
        private int mClaimedInterface = NoInterface;

        public bool IsOpen { get; private set; }

        public UsbDeviceInfo Info { get; private set; }

        internal bool IsClaimed
        {
            get { return IsOpen && mClaimedInterface != NoInterface; }
        }

        private UsbDevice(LoopbackDevice device, UsbDeviceInfo info)
        {
            mDevice = device;
            Info = info;
            IsOpen = true;
        }

        // Opens the first device on the bus that the finder matches; null when there is none.
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            lock (sOpenDevices)
            {
                if (sDeviceList == null)
                {
                    sDeviceList = new List<LoopbackDevice>(LoopbackDevice.Attached);
                }

                foreach (LoopbackDevice device in sDeviceList)
                {
                    UsbDeviceInfo info = new UsbDeviceInfo(device);

                    if (finder.Check(info))
                    {
                        UsbDevice usbDevice = new UsbDevice(device, info);
                        sOpenDevices.Add(usbDevice);
                        return usbDevice;
                    }
                }
            }

            return null;
        }

        // Closes every device still open and drops the device list, so the next open looks the
        // devices up again.
        public static void Exit()
        {
            lock (sOpenDevices)
            {
                foreach (UsbDevice usbDevice in sOpenDevices.ToArray())
                {
                    usbDevice.Close();
                }

                sDeviceList = null;
            }
        }

        public bool Close()
        {
            lock (sOpenDevices)
            {
                if (!IsOpen)
                    return false;

                foreach (UsbEndpointReader reader in mReaders)
                {
                    reader.DataReceivedEnabled = false;
                }

                mReaders.Clear();
                mClaimedInterface = NoInterface;
                IsOpen = false;
                sOpenDevices.Remove(this);
                return true;
            }
        }

        // The device has configuration 1 only.
        public bool SetConfiguration(byte config)
        {
            if (!IsOpen || config != 1)
                return false;

            mConfiguration = config;
            return true;
        }

        // The configuration has interface 0 only, and one interface is claimed at a time.
        public bool ClaimInterface(int interfaceID)
        {
            if (!IsOpen || mConfiguration == 0 || interfaceID != 0 || mClaimedInterface != NoInterface)
                return false;

            mClaimedInterface = interfaceID;
            return true;
        }

        public bool ReleaseInterface(int interfaceID)
        {
            if (!IsOpen || mClaimedInterface != interfaceID)
                return false;

            mClaimedInterface = NoInterface;
            return true;
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            UsbEndpointReader reader = new UsbEndpointReader(this, mDevice, (byte)readEndpointID);

            lock (sOpenDevices)
            {
                mReaders.Add(reader);
            }

            return reader;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID)
        {
            return new UsbEndpointWriter(this, mDevice, (byte)writeEndpointID);
        }
    }
}
