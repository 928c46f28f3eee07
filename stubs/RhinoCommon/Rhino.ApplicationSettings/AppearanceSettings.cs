// Stand-in for the CAD host SDK's Rhino.ApplicationSettings.AppearanceSettings: the host's look and language.
using System.Globalization;

namespace Rhino.ApplicationSettings
{
    public static class AppearanceSettings
    {
        /// <summary>The host's interface language as a Windows language id (LCID); the stand-in speaks the system's UI language.</summary>
        public static int LanguageIdentifier { get; set; } = CultureInfo.CurrentUICulture.LCID;
    
        public static System.Drawing.Color ViewportBackgroundColor { get; set; } = System.Drawing.Color.FromArgb(160, 160, 160);

        public static System.Drawing.Color SelectedObjectColor { get; set; } = System.Drawing.Color.Yellow;
        public static System.Drawing.Color DefaultLayerColor { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color TrackingColor { get; set; } = System.Drawing.Color.White;

        public static System.Drawing.Color GridThinLineColor { get; set; } = System.Drawing.Color.FromArgb(135, 135, 135);
        public static System.Drawing.Color GridXAxisLineColor { get; set; } = System.Drawing.Color.FromArgb(150, 75, 75);
        public static System.Drawing.Color GridYAxisLineColor { get; set; } = System.Drawing.Color.FromArgb(75, 150, 75);
        public static System.Drawing.Color GridZAxisLineColor { get; set; } = System.Drawing.Color.FromArgb(0, 0, 150);

        static readonly System.Collections.Generic.Dictionary<PaintColor, System.Drawing.Color> s_paintColors = new System.Collections.Generic.Dictionary<PaintColor, System.Drawing.Color>();

        /// <summary>The colour of a part of the host's user interface (a control's face colour unless set).</summary>
        public static System.Drawing.Color GetPaintColor(PaintColor whichColor)
        {
            System.Drawing.Color color;
            return s_paintColors.TryGetValue(whichColor, out color) ? color : System.Drawing.SystemColors.Control;
        }

        public static void SetPaintColor(PaintColor whichColor, System.Drawing.Color c)
        {
            s_paintColors[whichColor] = c;
        }
        public static string DefaultFontFaceName { get; set; } = System.Drawing.SystemFonts.DefaultFont.Name;
}
}
