using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Extension_Library
{
    /// <summary>
    /// Helpers that put values into Windows Forms controls without tripping over their ranges or
    /// threads.
    /// </summary>
    public static class Controls
    {
        const uint LVM_SETICONSPACING = 0x1035;
        const int SB_VERT = 1;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        static extern int GetScrollPos(IntPtr hWnd, int nBar);

        static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Sets the value clamped to the control's Minimum..Maximum, so an out-of-range value never
        /// throws; the range is left as it is.
        /// </summary>
        public static void EnsureValue(this NumericUpDown control, decimal value)
        {
            control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, value));
        }

        public static void EnsureValue(this NumericUpDown control, double value)
        {
            EnsureValue(control, Convert.ToDecimal(value));
        }

        /// <summary>Sets the slider's value clamped to its Minimum..Maximum.</summary>
        public static void EnsureValue(Slider slider, int value)
        {
            slider.Value = Math.Max(slider.Minimum, Math.Min(slider.Maximum, value));
        }

        /// <summary>
        /// Widens the control's Minimum..Maximum so that it includes the value, then sets the value.
        /// </summary>
        public static void EnsureInterval(this NumericUpDown control, decimal value)
        {
            if (value < control.Minimum) control.Minimum = value;
            if (value > control.Maximum) control.Maximum = value;
            control.Value = value;
        }

        public static void EnsureInterval(this NumericUpDown control, double value)
        {
            EnsureInterval(control, Convert.ToDecimal(value));
        }

        /// <summary>Widens the slider's Minimum..Maximum so that it includes the value, then sets the value.</summary>
        public static void EnsureInterval(this Slider slider, int value)
        {
            if (value < slider.Minimum) slider.Minimum = value;
            if (value > slider.Maximum) slider.Maximum = value;
            slider.Value = value;
        }

        /// <summary>
        /// Sets the icon spacing of the list view, in pixels (LVM_SETICONSPACING: cy in the high 16
        /// bits of lParam, cx in the low 16). The message is the native Windows list view's; other
        /// platforms have no icon spacing to set.
        /// </summary>
        public static void SetSpacing(this ListView listView, int cx, int cy)
        {
            if (!IsWindows) return;
            SendMessage(listView.Handle, LVM_SETICONSPACING, IntPtr.Zero, new IntPtr(cy * 65536 + (cx & 65535)));
        }

        /// <summary>
        /// The list view's vertical scroll position in pixels (0 at the top). Other platforms than
        /// Windows report no native scroll position, which reads as 0.
        /// </summary>
        public static int GetScrollOffset(ListView listView)
        {
            return IsWindows ? GetScrollPos(listView.Handle, SB_VERT) : 0;
        }

        /// <summary>
        /// Sets the progress bar's value from any thread: a call from a worker thread is passed to
        /// the control's own thread.
        /// </summary>
        public static void SetValueThreadSafe(this ProgressBar progressBar, int value)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new MethodInvoker(() => progressBar.Value = value));
                return;
            }

            progressBar.Value = value;
        }
    }
}
