using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    internal static class GroupPanelExtensions
    {
        /// <summary>Lets the panel behind show through the group panel, so the tool's background texture is seen.</summary>
        public static void SetTextureImage(this GroupPanel panel)
        {
            panel.CanvasColor = Color.Transparent;
            panel.BackColor = Color.Transparent;
        }
    }
}
