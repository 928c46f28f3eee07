/*
 * Builds a ToolTip with short show delays that still appears when its form is inactive.
 */
using System.Windows.Forms;

namespace RhinoEmboss.UI
{
    public static class ToolTipMaker
    {
        public static ToolTip GetToolTip()
        {
            return new ToolTip { InitialDelay = 300, ReshowDelay = 500, ShowAlways = true };
        }
    }
}
