using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.UI.Controls
{
    /// <summary>
    /// Gives the tool panels' controls the common look: group panels on the panel's background, with a thin
    /// rounded border and their caption on top.
    /// </summary>
    public static class ControlStyler
    {
        public static void ApplyStyle(GroupPanel panel)
        {
            if (panel == null) return;
            panel.CanvasColor = panel.Parent?.BackColor ?? SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panel.Style.BackColor = panel.CanvasColor;
            panel.Style.CornerType = eCornerType.Rounded;
            panel.Style.CornerDiameter = 4;
            panel.Style.BorderTop = panel.Style.BorderBottom = panel.Style.BorderLeft = panel.Style.BorderRight = eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = panel.Style.BorderBottomWidth = panel.Style.BorderLeftWidth = panel.Style.BorderRightWidth = 1;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
        }
    }
}
