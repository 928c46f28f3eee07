/*
 * Packs two spacing values into one message parameter and sends it to a list view's native window.
 */
namespace RhinoGold.UI.ListViews
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class ListViewSpacing
    {
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public static void SetSpacing(ListView listview, int cx, int cy)
        {
            int num = 0;
            // cy goes in the high 16 bits and cx, masked to 16 bits, in the low ones; cx=80, cy=60
            // gives (60<<16)+80 = 3932240.
            num = (cy << 0x10) + (cx & 0xffff);
            IntPtr lParam = new IntPtr(num);
            SendMessage(listview.Handle, 0x1035, IntPtr.Zero, lParam);
        }
    }
}
