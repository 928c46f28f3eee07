/*
 * Subclasses Rhino's existing main window through NativeWindow to watch its messages, raising the
 * static Moved and Resized events. A single instance is held: Create attaches it once, and Destroy
 * detaches and clears it so Create can run again. Handlers receive the listener as sender and null
 * event arguments.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Rhino;

namespace Icons {
    internal class MainWindowListener : NativeWindow
    {
        /// <summary>
        /// These values are the Windows WM_MOVE and WM_SIZE codes; WndProc compares the same
        /// literals.
        /// </summary>
        private const int WmMove = 3;

        private const int WmSize = 5;

        private static MainWindowListener instance;

        private MainWindowListener()
            : base()
        {
            // AssignHandle hooks the already existing main window instead of creating a new one.
            this.AssignHandle(RhinoApp.MainWindowHandle());
        }

        public static event EventHandler Moved;

        public static event EventHandler Resized;

        /// <summary>
        /// Lets callers check state before calling Create or Destroy.
        /// </summary>
        public static bool IsCreated()
        {
            return MainWindowListener.instance != null;
        }

        public static void Create()
        {
            if (MainWindowListener.instance == null)
            {
                MainWindowListener.instance = new MainWindowListener();
            }
        }

        public static void Destroy()
        {
            if (MainWindowListener.instance != null)
            {
                // Releasing the handle stops the main window's messages from being routed through
                // this object.
                MainWindowListener.instance.ReleaseHandle();
            }
            if (MainWindowListener.instance != null)
            {
                MainWindowListener.instance.DestroyHandle();
            }
            MainWindowListener.instance = null;
        }

        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // The base call comes first so Rhino handles the message normally. Events are raised
            // only afterwards, and all other messages return without raising anything.
            base.WndProc(ref m);
            int msg = m.Msg;
            if (msg != 3)
            {
                if (msg != 5)
                {
                    return;
                }
                // Copying the delegate to a local first means an unsubscribe between the null
                // check and the call cannot leave a null to invoke.
                EventHandler eventHandler = Resized;
                if (eventHandler != null)
                {
                    eventHandler(this, null);
                }
            }
            else
            {
                EventHandler eventHandler = Moved;
                if (eventHandler != null)
                {
                    eventHandler(this, null);
                }
            }
        }
    }
}
