// Stand-in for LibUsbDotNet (namespace LibUsbDotNet.Main): the finder, endpoint IDs, error codes
// and event data that DrabeRex uses.
using System;
using System.Text;

namespace LibUsbDotNet.Main
{
    /// <summary>
    /// Only Ep01 and Ep03 exist in this stub, while LibUsbDotNet's ReadEndpointID lists Ep01
    /// through Ep15.
    /// </summary>
    public enum ReadEndpointID : byte
    {
        Ep01 = 0x81,
        Ep03 = 0x83,
    }

    /// <summary>
    /// Only Ep02 and Ep04 exist in this stub, while LibUsbDotNet's WriteEndpointID lists Ep01
    /// through Ep15.
    /// </summary>
    public enum WriteEndpointID : byte
    {
        Ep02 = 0x02,
        Ep04 = 0x04,
    }

    /// <summary>
    /// This stub defines three codes, while LibUsbDotNet's ErrorCode has many more.
    /// </summary>
    public enum ErrorCode
    {
        None = 0,
        DeviceNotOpen,
        IoTimedOut,
    }

    public class UsbDeviceFinder
    {
        private readonly int mVid;
        private readonly int mPid;

        public UsbDeviceFinder(int vid, int pid)
        {
            mVid = vid;
            mPid = pid;
        }

        internal bool Check(UsbDeviceInfo info)
        {
            return info.VendorID == mVid && info.ProductID == mPid;
        }
    }

    // The device descriptor of a device on the stand-in bus, read field by field, and its strings.
    public class UsbDeviceInfo
    {
        private readonly byte[] mDescriptor;

        private readonly string mManufacturerString;
        private readonly string mSerialString;

        public string ProductString { get; private set; }

        internal int VendorID
        {
            get { return Word(8); }
        }

        internal int ProductID
        {
            get { return Word(10); }
        }

        internal UsbDeviceInfo(LoopbackDevice device)
        {
            mDescriptor = device.Descriptor;
            mManufacturerString = device.GetString(mDescriptor[14]);
            ProductString = device.GetString(mDescriptor[15]);
            mSerialString = device.GetString(mDescriptor[16]);
        }

        private int Word(int offset)
        {
            return mDescriptor[offset] | (mDescriptor[offset + 1] << 8);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("Length: {0}\n", mDescriptor[0]);
            sb.AppendFormat("DescriptorType: 0x{0:X2}\n", mDescriptor[1]);
            sb.AppendFormat("BcdUsb: 0x{0:X4}\n", Word(2));
            sb.AppendFormat("Class: 0x{0:X2}\n", mDescriptor[4]);
            sb.AppendFormat("SubClass: 0x{0:X2}\n", mDescriptor[5]);
            sb.AppendFormat("Protocol: 0x{0:X2}\n", mDescriptor[6]);
            sb.AppendFormat("MaxPacketSize0: {0}\n", mDescriptor[7]);
            sb.AppendFormat("VendorID: 0x{0:X4}\n", VendorID);
            sb.AppendFormat("ProductID: 0x{0:X4}\n", ProductID);
            sb.AppendFormat("BcdDevice: 0x{0:X4}\n", Word(12));
            sb.AppendFormat("Manufacturer: {0}\n", mManufacturerString);
            sb.AppendFormat("Product: {0}\n", ProductString);
            sb.AppendFormat("SerialNumber: {0}\n", mSerialString);
            sb.AppendFormat("ConfigurationCount: {0}\n", mDescriptor[17]);

            return sb.ToString();
        }
    }

    public class EndpointDataEventArgs : EventArgs
    {
        public byte[] Buffer { get; private set; }
        public int Count { get; private set; }

        public EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }
    }
}
