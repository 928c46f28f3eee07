using System.Windows.Forms;

namespace RhinoGold.UI.Controls
{
    /// <summary>Helpers shared by the tool controls.</summary>
    public static class GlobalControlsTools
    {
        /// <summary>Drops the colours a theme set on the control, so it paints with its parent's (ambient) colours.</summary>
        public static void RemoveCustomTheme(Control control)
        {
            if (control == null)
                return;
            control.ResetBackColor();
            control.ResetForeColor();
        }
    }
}
