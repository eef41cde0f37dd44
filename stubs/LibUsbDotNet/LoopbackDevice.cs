// Stand-in device, not real hardware: this machine has no USB, so the stand-in library's bus holds
// one plain loopback USB device, VID 0x1209 PID 0x0001, product "Loopback Stand-in". It sends back
// on EP1 (0x81) the bytes written to EP2 (0x02), and on EP3 (0x83) the bytes written to EP4 (0x04).
using System.Collections.Concurrent;
using System.Threading;

namespace LibUsbDotNet
{
    internal class LoopbackDevice
    {
        // Packets a loop endpoint holds before a write has to wait for the IN side to be read.
        private const int LoopDepth = 16;

        // The devices attached to the stand-in bus.
        public static readonly LoopbackDevice[] Attached = { new LoopbackDevice() };

        // Standard device descriptor: USB 2.0, class per interface, EP0 packet size 64,
        // VID 0x1209, PID 0x0001, release 1.00, string indexes 1-3, one configuration.
        public readonly byte[] Descriptor =
        {
            18, 0x01, 0x00, 0x02, 0x00, 0x00, 0x00, 64,
            0x09, 0x12, 0x01, 0x00, 0x00, 0x01, 1, 2, 3, 1,
        };

        private readonly string[] mStrings = { null, "Stand-in", "Loopback Stand-in", "0001" };

        private readonly BlockingCollection<byte[]> mEp1 = new BlockingCollection<byte[]>(LoopDepth);
        private readonly BlockingCollection<byte[]> mEp3 = new BlockingCollection<byte[]>(LoopDepth);

        public string GetString(byte index)
        {
            return index < mStrings.Length ? mStrings[index] : null;
        }

        // OUT transfer: false when the endpoint does not exist or its loop stays full for timeout ms.
        public bool Write(byte ep, byte[] data, int timeout)
        {
            BlockingCollection<byte[]> loop = (ep == 0x02) ? mEp1 : (ep == 0x04) ? mEp3 : null;

            return loop != null && loop.TryAdd((byte[])data.Clone(), timeout);
        }

        // IN transfer: waits for the next packet until cancel; null when the endpoint does not exist.
        public byte[] Read(byte ep, CancellationToken cancel)
        {
            BlockingCollection<byte[]> loop = (ep == 0x81) ? mEp1 : (ep == 0x83) ? mEp3 : null;

            return loop != null ? loop.Take(cancel) : null;
        }
    }
}
