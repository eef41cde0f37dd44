using System.Windows.Forms;

namespace PrivevioUtils
{
    public static class ControlUtils
    {
        private const int WM_MOUSEWHEEL = 0x020A;

        // The control no longer reacts to the mouse wheel: wheel messages for it, or for a window
        // inside it, are dropped before they reach it.
        public static void DisableMouseWheel(Control control)
        {
            MouseWheelFilter filter = new MouseWheelFilter(control);

            Application.AddMessageFilter(filter);
            control.Disposed += (sender, e) => Application.RemoveMessageFilter(filter);
        }

        private class MouseWheelFilter : IMessageFilter
        {
            private readonly Control mControl;

            public MouseWheelFilter(Control control)
            {
                mControl = control;
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_MOUSEWHEEL)
                    return false;

                Control target = Control.FromChildHandle(m.HWnd);

                while (target != null && target != mControl)
                {
                    target = target.Parent;
                }

                return target != null;
            }
        }
    }
}
