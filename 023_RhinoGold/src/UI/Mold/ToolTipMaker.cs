/*
 * Returns a new ToolTip each call, delaying 300 ms first and 500 ms between tips, shown even when
 * its form is inactive.
 */
namespace RhinoGold.UI.Mold
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public static class ToolTipMaker
    {
        public static ToolTip GetToopTip()
        {
            return new ToolTip { InitialDelay = 300, ReshowDelay = 500, ShowAlways = true };
        }
    }
}
