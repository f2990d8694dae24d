// Stand-in for the global keyboard and mouse hook library (Gma.System.Windows.UserActivityHook).
// A Windows global hook can't run under Mono, so this one reads the program's own keyboard and
// mouse-button messages through a message filter and raises them as the hook's events. It passes
// every message on.
using System.Windows.Forms;

namespace Gma.System.Windows
{
    public class UserActivityHook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
        private const int WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;
        private const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;
        private const int RightShiftKeyCode = 0x3E;

        public event MouseEventHandler OnMouseActivity;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;

        private bool started;

        // Listens from the moment it is created, as a global hook does.
        public UserActivityHook()
        {
            Start();
        }

        public void Start()
        {
            if (!started)
            {
                Application.AddMessageFilter(this);
                started = true;
            }
        }

        public void Stop()
        {
            Application.RemoveMessageFilter(this);
            started = false;
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    if (KeyDown != null) KeyDown(this, new KeyEventArgs(BareKey(m)));
                    break;
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    if (KeyUp != null) KeyUp(this, new KeyEventArgs(BareKey(m)));
                    break;
                case WM_CHAR:
                    if (KeyPress != null) KeyPress(this, new KeyPressEventArgs((char)m.WParam.ToInt32()));
                    break;
                case WM_LBUTTONDOWN: Click(MouseButtons.Left); break;
                case WM_RBUTTONDOWN: Click(MouseButtons.Right); break;
                case WM_MBUTTONDOWN: Click(MouseButtons.Middle); break;
            }
            return false;
        }

        private void Click(MouseButtons button)
        {
            if (OnMouseActivity != null)
            {
                OnMouseActivity(this, new MouseEventArgs(button, 1, Control.MousePosition.X, Control.MousePosition.Y, 0));
            }
        }

        // The virtual key alone, with no modifier bits, and a Shift told apart as left or right,
        // as a low-level hook reports it. Mono gives the X keycode in bits 16 to 23 of lParam.
        private static Keys BareKey(Message m)
        {
            Keys key = (Keys)m.WParam.ToInt32() & Keys.KeyCode;
            if (key == Keys.ShiftKey)
            {
                return ((m.LParam.ToInt64() >> 16) & 0xFF) == RightShiftKeyCode ? Keys.RShiftKey : Keys.LShiftKey;
            }
            return key;
        }
    }
}
