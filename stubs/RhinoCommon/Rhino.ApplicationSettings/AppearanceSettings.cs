// Stand-in for the CAD host SDK's Rhino.ApplicationSettings.AppearanceSettings: the host's look and language.
using System.Globalization;

namespace Rhino.ApplicationSettings
{
    public static class AppearanceSettings
    {
        /// <summary>The host's interface language as a Windows language id (LCID); the stand-in speaks the system's UI language.</summary>
        public static int LanguageIdentifier { get; set; } = CultureInfo.CurrentUICulture.LCID;
    
        public static System.Drawing.Color ViewportBackgroundColor { get; set; } = System.Drawing.Color.FromArgb(160, 160, 160);
}
}
