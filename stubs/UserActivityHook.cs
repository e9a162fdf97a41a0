// Stand-in for UserActivityHook, the system-wide mouse hook that MainForm uses so that a drag can
// end outside the list. Windows hooks cannot be had here: this one raises OnMouseActivity when the
// mouse moves or a mouse button is released anywhere in this program, seen through a message filter.
using System.Windows.Forms;

namespace GalvoMex
{
    public class UserActivityHook : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_MBUTTONUP = 0x0208;

        public event MouseEventHandler OnMouseActivity;

        public UserActivityHook()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button;
            switch (m.Msg)
            {
                case WM_MOUSEMOVE:
                    button = MouseButtons.None;
                    break;
                case WM_LBUTTONUP:
                    button = MouseButtons.Left;
                    break;
                case WM_RBUTTONUP:
                    button = MouseButtons.Right;
                    break;
                case WM_MBUTTONUP:
                    button = MouseButtons.Middle;
                    break;
                default:
                    return false;
            }

            if (OnMouseActivity != null)
            {
                OnMouseActivity(this, new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, Control.MousePosition.X, Control.MousePosition.Y, 0));
            }
            return false;
        }
    }
}
