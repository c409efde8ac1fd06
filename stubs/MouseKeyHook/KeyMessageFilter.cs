// Stand-in for the MouseKeyHook package: see Hook.cs. Raises the key messages
// of this program's windows on the UI thread, as a message filter.
using System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    internal class KeyMessageFilter : IKeyboardMouseEvents, IMessageFilter
    {
        const int WM_KEYDOWN = 0x0100;
        const int WM_KEYUP = 0x0101;
        const int WM_SYSKEYDOWN = 0x0104;
        const int WM_SYSKEYUP = 0x0105;

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        public KeyMessageFilter()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            KeyEventHandler handler = null;
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                handler = KeyDown;
            else if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP)
                handler = KeyUp;

            if (handler != null)
            {
                Keys key = (Keys)((int)m.WParam.ToInt64() & (int)Keys.KeyCode);
                handler(this, new KeyEventArgs(key | Control.ModifierKeys));
            }
            // Handled set by a handler is ignored and the key always passes on, unlike
            // MouseKeyHook, where Handled suppresses it.
            return false;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
        }
    }
}
