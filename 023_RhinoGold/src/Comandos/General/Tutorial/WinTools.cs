using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.General.Tutorial
{
    /// <summary>The Windows calls the tutorials use to find the main window and to move and click the mouse.</summary>
    internal static class WinTools
    {
        /// <summary>The window's screen rectangle as left, top, right, bottom (in X, Y, Width, Height).</summary>
        [DllImport("user32.dll")]
        internal static extern int GetWindowRect(IntPtr hWnd, out Rectangle rect);

        [DllImport("user32.dll")]
        internal static extern bool SetCursorPos(int x, int y);

        [DllImport("user32.dll")]
        internal static extern void mouse_event(int flags, int dx, int dy, int data, int extraInfo);
    }
}
