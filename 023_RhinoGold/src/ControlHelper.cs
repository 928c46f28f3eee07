using System.Reflection;
using System.Windows.Forms;

namespace RhinoGold
{
    /// <summary>Helpers for the plug-in's Windows Forms controls.</summary>
    public static class ControlHelper
    {
        /// <summary>Turns on double buffering (a protected property of Control) so the control repaints without flicker.</summary>
        public static void SetDoubleBuffer(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(control, true, null);
        }

        /// <summary>Gives the control's text the colour that reads on the active skin: black on the Light scheme, white on the others.</summary>
        public static void ApplyStyle(Control control)
        {
            var scheme = Rhino.Runtime.Skin.ActiveSkin?.Settings.GetEnumValue("skinScheme", RhinoGoldSkin.SkinSchemes.Light) ?? RhinoGoldSkin.SkinSchemes.Light;
            control.ForeColor = scheme == RhinoGoldSkin.SkinSchemes.Light ? System.Drawing.Color.Black : System.Drawing.Color.White;
        }
    }
}
