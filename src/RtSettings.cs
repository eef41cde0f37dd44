/*
 * Holds a VID and PID pair, each kept to 16 bits by ushort; the copying constructor duplicates
 * both values.
 */
namespace DrabeRex
{
    public class RtSettings
    {
        public ushort VID { get; set; }
        public ushort PID { get; set; }

        public RtSettings()
        {
        }

        public RtSettings(RtSettings settings)
        {
            VID = settings.VID;
            PID = settings.PID;
        }

        public RtSettings(ushort vid, ushort pid)
        {
            VID = vid;
            PID = pid;
        }
    }
}
