using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Icons
{
    /// <summary>The shared look of the command panels' controls.</summary>
    internal static class ControlStyle
    {
        /// <summary>
        /// Gives a group panel the commands' framed look: a one-pixel border in the panel colour scheme,
        /// a vertical shade from the panel background colours and a centred caption.
        /// </summary>
        internal static void ApplyGroupPanelStyle(GroupPanel panel)
        {
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            panel.Style.BorderBottom = panel.Style.BorderLeft = panel.Style.BorderRight = panel.Style.BorderTop = eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = panel.Style.BorderLeftWidth = panel.Style.BorderRightWidth = panel.Style.BorderTopWidth = 1;
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = eCornerType.Rounded;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
        }
    }
}
