/*
 * Sets the icon spacing of a WinForms ListView by sending LVM_SETICONSPACING through user32
 * SendMessage, with both distances packed into one lParam.
 */
namespace RhinoGold.UI.ListViews
{
    using System;
    using System.Collections.Generic;

    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    // List view spacing class
    public class ListViewSpacing
    {

        [DllImport("user32.dll",
               EntryPoint = "SendMessage",
               CharSet = CharSet.Auto)]

        private static extern IntPtr SendMessage(IntPtr hWnd,
             uint Msg, IntPtr wParam, IntPtr lParam);

        #region Public

        public static void SetSpacing(ListView listview, int cx, int cy)
        {
            int intValue = 0;
            // cy fills the high 16 bits and cx the low 16 bits, so cx=80 and cy=100 give
            // 100*65536+80 = 6553680; a cy above 32767 wraps the int.
            intValue = cy * 65536 + (cx & 65535);

            IntPtr lParam = new IntPtr(intValue);

            // LVM_FIRST = 0x1000;
            // LVM_SETICONSPACING = LVM_FIRST + 53;

            IntPtr returnValue = SendMessage(listview.Handle,
                                 0x1035, IntPtr.Zero, lParam);

        }

        #endregion
    }
}
