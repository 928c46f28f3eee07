/*
 * Keeps the draft-angle and ruler display colors in static fields. It fills them with fixed
 * defaults and then overrides each one with a value read through RegistryAccess.Register under
 * sSubkey. LoadSettings must run before the colors are read, because until then the static fields
 * hold Color.Empty. SaveSettings writes back one group at a time, chosen by SettingType. Each
 * color is stored as the decimal text of its signed ARGB integer, and the shared key strings tie
 * saving to loading.
 */
using System.Drawing;
using RegistryAccess = IXVANOR;
using System.Windows.Forms;
using System.Linq;

namespace EvroTra.Mold
{
    public static partial class Settings
    {
        private const string sGUID = "RhinoGoldRhino6";

        public static void LoadSettings()
        {
            // Even we're going to load setting we need to initialize default values for those settings we don't have
            // so i we don't have some settings saved from a previous version, that setting will have a valid value.
            SetDefaults();

            // Each key is parsed on its own. If the text read back is missing or not a whole
            // number, TryParse returns false and the default from SetDefaults stays.
            // Color.FromArgb rebuilds the color from the packed integer, so a stored -16744448
            // (0xFF008000) gives opaque green.
            int iValue;
            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "ColorPositive"), out iValue))
                Settings.DraftAngle.ColorPositive = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "ColorWarningPositive"), out iValue))
                Settings.DraftAngle.ColorWarningPositive = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "ColorWarningNegative"), out iValue))
                Settings.DraftAngle.ColorWarningNegative = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "ColorNegative"), out iValue))
                Settings.DraftAngle.ColorNegative = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "Ruler_ColorMayorLines"), out iValue))
                Settings.Ruler.ColorMayorLines = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "Ruler_ColorMinorLines"), out iValue))
                Settings.Ruler.ColorMinorLines = Color.FromArgb(iValue);

            if (int.TryParse(RegistryAccess.Register.LoadOnCu(sSubkey, "Ruler_ColorText"), out iValue))
                Settings.Ruler.ColorText = Color.FromArgb(iValue);
        }

        /// <summary>
        /// Writes only the group named by type. The key names must match those read in
        /// LoadSettings, including the Ruler_ prefix, or saved values would never be picked up.
        /// </summary>
        public static void SaveSettings(Settings.SettingType type)
        {

            if (type == Settings.SettingType.DRAFT_ANGLE)
            {
                // ToArgb packs alpha, red, green and blue into one signed int, so opaque colors
                // come out negative. The invariant culture keeps the written text independent of
                // the user's number format.
                RegistryAccess.Register.SaveOnCu(sSubkey, "ColorPositive", Settings.DraftAngle.ColorPositive.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
                RegistryAccess.Register.SaveOnCu(sSubkey, "ColorWarningPositive", Settings.DraftAngle.ColorWarningPositive.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
                RegistryAccess.Register.SaveOnCu(sSubkey, "ColorWarningNegative", Settings.DraftAngle.ColorWarningNegative.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
                RegistryAccess.Register.SaveOnCu(sSubkey, "ColorNegative", Settings.DraftAngle.ColorNegative.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (type == Settings.SettingType.RULER)
            {
                RegistryAccess.Register.SaveOnCu(sSubkey, "Ruler_ColorMayorLines", Settings.Ruler.ColorMayorLines.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
                RegistryAccess.Register.SaveOnCu(sSubkey, "Ruler_ColorMinorLines", Settings.Ruler.ColorMinorLines.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
                RegistryAccess.Register.SaveOnCu(sSubkey, "Ruler_ColorText", Settings.Ruler.ColorText.ToArgb().ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Resets every color in both groups and overwrites any value already loaded. LoadSettings
        /// calls it first so keys that were never saved still get a color.
        /// </summary>
        public static void SetDefaults()
        {
            Settings.DraftAngle.ColorPositive = Color.Green;
            Settings.DraftAngle.ColorWarningPositive = Color.DarkOrange;
            Settings.DraftAngle.ColorWarningNegative = Color.Gold;
            Settings.DraftAngle.ColorNegative = Color.DarkRed;
            Settings.Ruler.ColorMayorLines = Color.SteelBlue;
            Settings.Ruler.ColorMinorLines = Color.DarkGray;
            Settings.Ruler.ColorText = Color.SeaGreen;
        }

        /// <summary>
        /// Selects which group of colors SaveSettings writes.
        /// </summary>
        public enum SettingType
        {
            DRAFT_ANGLE,
            RULER
        }

        /// <summary>
        /// Draft-angle colors, which stay Color.Empty until SetDefaults or LoadSettings assigns
        /// them.
        /// </summary>
        public static class DraftAngle
        {
            public static System.Drawing.Color ColorNegative;
            public static System.Drawing.Color ColorPositive;
            public static System.Drawing.Color ColorWarningNegative;
            public static System.Drawing.Color ColorWarningPositive;
        }

        /// <summary>
        /// Ruler colors, saved and loaded under keys with the Ruler_ prefix.
        /// </summary>
        public static class Ruler
        {
            public static System.Drawing.Color ColorMayorLines;
            public static System.Drawing.Color ColorMinorLines;
            public static System.Drawing.Color ColorText;
        }
    }

}
