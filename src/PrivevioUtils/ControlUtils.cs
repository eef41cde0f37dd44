using System.Windows.Forms;

namespace PrivevioUtils
{
    public static class ControlUtils
    {
        // The control no longer reacts to the mouse wheel, so scrolling over it cannot change it.
        public static void DisableMouseWheel(Control control)
        {
            control.MouseWheel += (sender, e) => ((HandledMouseEventArgs)e).Handled = true;
        }
    }
}
