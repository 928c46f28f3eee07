using Rhino;
using System;
using System.Windows.Forms;

namespace EvroTra.Tools
{
    /// <summary>
    /// Hooks the keyboard events of Rhino
    /// </summary>
    public sealed class HookRhino : IDisposable
    {
        #region Private Members
        private bool _isSecondCall;
        private bool _enabled;
        #endregion

        #region Constructor
        public HookRhino()
        {
            // Starting at true means the first event after enabling flips it to false, so the odd
            // events are swallowed and only the even ones raise KeyUp.
            _isSecondCall = true;
            _enabled = false;
            RhinoApp.KeyboardEvent += RhinoApp_KeyboardEvent;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised for every second keyboard event while the hook is enabled
        /// </summary>
        public event EventHandler<KeyDownEvents> KeyUp;
        #endregion

        #region Public Methods
        /// <summary>
        /// Enables or disables the hook
        /// </summary>
        public void Enable(bool enable)
        {
            _enabled = enable;
        }

        public void Dispose()
        {
            // Must be called to detach from the static Rhino event; otherwise the host keeps this
            // instance alive and keeps calling it.
            RhinoApp.KeyboardEvent -= RhinoApp_KeyboardEvent;
        }
        #endregion

        #region Private Methods
        private void RhinoApp_KeyboardEvent(int key)
        {
            if (!_enabled) return;
            // The flag toggles only while enabled, so disabling and enabling again keeps whatever
            // parity was left from before.
            _isSecondCall = !_isSecondCall;
            if (_isSecondCall) OnKeyUp(new KeyDownEvents((Keys)key));
        }

        private void OnKeyUp(KeyDownEvents e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            EventHandler<KeyDownEvents> handler = KeyUp;
            if (handler != null) handler(this, e);
        }
        #endregion
    }

    /// <summary>
    /// Key data of a Rhino keyboard event
    /// </summary>
    public class KeyDownEvents : EventArgs
    {
        #region Private Members
        private Keys _Key;
        #endregion

        #region Constructor
        public KeyDownEvents(Keys key)
        {
            Key = key;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get or Set the Windows Keys 
        /// </summary>
        public Keys Key { get => _Key; set => _Key = value; }
        #endregion   
}
}
