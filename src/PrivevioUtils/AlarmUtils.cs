using System.Windows.Forms;

namespace PrivevioUtils
{
    public enum AlarmLevel
    {
        WARN,
        ERROR,
    }

    public static class AlarmUtils
    {
        // Shows the alarm in a message box owned by the given window, captioned with the level.
        public static void HandleAlarm(IWin32Window owner, AlarmLevel level, string text)
        {
            MessageBoxIcon icon = (level == AlarmLevel.ERROR) ? MessageBoxIcon.Error : MessageBoxIcon.Warning;

            MessageBox.Show(owner, text, level.ToString(), MessageBoxButtons.OK, icon);
        }
    }
}
