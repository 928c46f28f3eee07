using System.Collections.Generic;
using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// Watches the keys pressed in the application's windows (a message filter on the UI thread) and raises
    /// KeyDown for the registered keys; a handler that sets Handled swallows the key.
    /// </summary>
    internal class KeyboardHook : IMessageFilter
    {
        const int WM_KEYDOWN = 0x0100;
        const int WM_SYSKEYDOWN = 0x0104;

        readonly HashSet<Keys> keys = new HashSet<Keys>();
        bool hooked;

        internal event KeyEventHandler KeyDown;

        internal void AddKey(Keys key)
        {
            keys.Add(key);
        }

        internal void Hook()
        {
            if (hooked)
                return;
            Application.AddMessageFilter(this);
            hooked = true;
        }

        internal void Unhook()
        {
            if (!hooked)
                return;
            Application.RemoveMessageFilter(this);
            hooked = false;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                return false;
            Keys key = (Keys)(long)m.WParam & Keys.KeyCode;
            if (!keys.Contains(key) || KeyDown == null)
                return false;
            var e = new KeyEventArgs(key | Control.ModifierKeys);
            KeyDown(this, e);
            return e.Handled;
        }
    }
}
