/*
 * Builds a new WinForms ToolTip on every call, with a 300 ms first delay and 500 ms between tips,
 * shown even when its form is inactive.
 */
namespace RhinoGold.UI.Mold
{
    using System.Windows.Forms;

    public static class ToolTipMaker
    {
        /// <summary>
        /// Toop tip configuration for RhinoGold
        /// </summary>
        /// <returns>ToolTip</returns>
        public static ToolTip GetToopTip()
        {
            ToolTip tip = new ToolTip();
            tip.InitialDelay = 300;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            return tip;
        }
    }
}
