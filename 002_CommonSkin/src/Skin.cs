using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using RGLocalization;

namespace CommonSkin
{
    /// <summary>
    /// Helpers for changing the state of the host application's main window through the Win32 API.
    /// </summary>
    public static class Utils
    {
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Values follow the Win32 SW_* show commands and are cast to int for ShowWindowAsync;
        /// ShowMaximized and Maximize share the value 3.
        /// </summary>
        public enum WindowShowStyle : uint
        {
            /// <summary>Hides the window and activates another window.</summary>
            /// <remarks>See SW_HIDE</remarks>
            Hide = 0,
            /// <summary>Activates and displays a window. If the window is minimized or 
            /// maximized, the system restores it to its original size and position.
            /// An application should specify this flag when displaying the window 
            /// for the first time.</summary>
            /// <remarks>See SW_SHOWNORMAL</remarks>
            ShowNormal = 1,
            /// <summary>Activates the window and displays it as a minimized window.</summary>
            /// <remarks>See SW_SHOWMINIMIZED</remarks>
            ShowMinimized = 2,
            /// <summary>Activates the window and displays it as a maximized window.</summary>       
            /// <remarks>See SW_SHOWMAXIMIZED</remarks>
            ShowMaximized = 3,
            /// <summary>Maximizes the specified window.</summary>
            /// <remarks>See SW_MAXIMIZE</remarks>
            Maximize = 3,
            /// <summary>Displays a window in its most recent size and position. 
            /// This value is similar to <see cref="ShowNormal"/>, 
            /// except the window is not activated.</summary>
            /// <remarks>See SW_SHOWNOACTIVATE</remarks>
            ShowNormalNoActivate = 4,
            /// <summary>Activates the window and displays it in its current size and position.</summary>
            /// <remarks>See SW_SHOW</remarks>
            Show = 5,
            /// <summary>Minimizes the specified window and activates the next top-level 
            /// window in the Z order.</summary>
            /// <remarks>See SW_MINIMIZE</remarks>
            Minimize = 6,
            /// <summary>Displays the window as a minimized window. This value is 
            /// similar to <see cref="ShowMinimized"/>, 
            /// except the window is not activated.</summary>
            /// <remarks>See SW_SHOWMINNOACTIVE</remarks>
            ShowMinNoActivate = 7,
            /// <summary>Displays the window in its current size and position.This value is 
            /// similar to <see cref="Show"/>, except the 
            /// window is not activated.</summary>
            /// <remarks>See SW_SHOWNA</remarks>
            ShowNoActivate = 8,
            /// <summary>Activates and displays the window. If the window is minimized or 
            /// maximized, the system restores it to its original size and position. 
            /// An application should specify this flag when restoring a minimized window.</summary>
            /// <remarks>See SW_RESTORE</remarks>
            Restore = 9,
            /// <summary>Sets the show state based on the SW_* value specified in the 
            /// STARTUPINFO structure passed to the CreateProcess function by the 
            /// program that started the application.</summary>
            /// <remarks>See SW_SHOWDEFAULT</remarks>
            ShowDefault = 10,
            /// <summary>Windows 2000/XP: Minimizes a window, even if the thread 
            /// that owns the window is hung. This flag should only be used when 
            /// minimizing windows from a different thread.</summary>
            /// <remarks>See SW_FORCEMINIMIZE</remarks>
            ForceMinimized = 11
        }

        /// <summary>
        /// Passes the style straight to ShowWindowAsync, which posts the request and returns
        /// without waiting, so the window may not have changed state when this returns.
        /// </summary>
        public static void SetRhinoWindowsState(WindowShowStyle style)
        {
            ShowWindowAsync(RhinoApp.MainWindowHandle(), (int)style);
        }

        private static Process GetaProcess(string processname)
        {
            var p = Process.GetProcessesByName(processname);

            // Returns only the first match when several processes share the name, and null when
            // none do.
            return p.Length > 0 ? p[0] : null;
        }
    }

    /// <summary>
    /// Base for application skins. Each constructed instance replaces the static Instance, so the
    /// most recently created skin wins.
    /// </summary>
    public abstract class Skin : Rhino.Runtime.Skin
    {
        public  static Skin Instance { get; internal set; }

        protected Skin()
        {
            Instance = this;
        }

        /// <summary>
        /// Set this to the application that you want to show on the splash page. 
        /// </summary>
        protected override string ApplicationName
        {
            get
            {
                string majorVersion, buildVersion;
                // The return value is ignored; on failure both parts stay "Unknown" and the title
                // still formats.
                GetVersion(out majorVersion, out buildVersion);
                return string.Format(Localize.sRhinoGold___, majorVersion, buildVersion);
            }
        }

        public static void SetRhinoLanguageToUi()
        {
            // Throws CultureNotFoundException if the host's language identifier does not map to a
            // known culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier);
        }

        /// <summary>
        /// Returns the version of the RhinoGold plug-in file located next to this assembly
        /// </summary>
        /// <param name="majorVersion"></param>
        /// <param name="buildVersion"></param>
        /// <returns>True on success</returns>
        protected static bool GetVersion(out string majorVersion, out string buildVersion)
        {
            Trace.WriteLine("GetVersion Start");

            // Set before any early return so callers always get a printable value even when the
            // plug-in file is absent.
            majorVersion = "Unknown";
            buildVersion = "Unknown";

            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (string.IsNullOrEmpty(path))
                return false;
            // The version is read from the plug-in file beside this assembly, not from this
            // assembly itself.
            path = Path.Combine(path, "RhinoGold.rhp");
            if (!File.Exists(path))
                return false;

            var versionInfo = FileVersionInfo.GetVersionInfo(path);
            // FileVersion can be null when the file has no version resource, in which case the
            // Split below throws.
            buildVersion = versionInfo.FileVersion;

            var versionTokens = buildVersion.Split('.');
            if (versionTokens.Length >= 2)
            majorVersion = versionTokens[0] + "." + versionTokens[1];

            Trace.WriteLine("GetVersion end -> " + majorVersion + "." + buildVersion);

            return true;

        }

        public abstract void FlashRecordButton(bool value);

        public abstract void SetTextVisible(bool groups, bool buttons);

        public abstract void Refresh();

        public abstract void RestoreDefaultsOnRestart();

        public abstract void EnableProIcons(bool value);

        /// <summary>
        /// Hiding minimises the main window rather than hiding it, so it stays reachable from the
        /// taskbar.
        /// </summary>
        public virtual void Hide()
        {
            Utils.SetRhinoWindowsState(Utils.WindowShowStyle.Minimize);
        }

        public virtual void Show()
        {
            // Restores by maximising, so a window that was normal-sized before Hide comes back
            // maximised.
            Utils.SetRhinoWindowsState(Utils.WindowShowStyle.ShowMaximized);
        }
    }
}
