// Strongly typed resource class for Properties/Resources.resx (the designer file was missing; strings are the plain words of their keys).
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace EvroTra.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("EvroTra.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string AppRegisterDR => ResourceManager.GetString("AppRegisterDR", Culture);
        internal static string App_ApiDateFormat => ResourceManager.GetString("App_ApiDateFormat", Culture);
        internal static string App_ApiResource => ResourceManager.GetString("App_ApiResource", Culture);
        internal static string App_GetCategoriesList => ResourceManager.GetString("App_GetCategoriesList", Culture);
        internal static string App_GetCategoriesTree => ResourceManager.GetString("App_GetCategoriesTree", Culture);
        internal static string App_GetModels => ResourceManager.GetString("App_GetModels", Culture);
        internal static string App_GetPreviewsLink => ResourceManager.GetString("App_GetPreviewsLink", Culture);
        internal static string App_GetTotalLibrary => ResourceManager.GetString("App_GetTotalLibrary", Culture);
        internal static string App_TrackCategory => ResourceManager.GetString("App_TrackCategory", Culture);
        internal static string App_TrackModel => ResourceManager.GetString("App_TrackModel", Culture);
        internal static string False => ResourceManager.GetString("False", Culture);
        internal static string PRESET_EXTENSION => ResourceManager.GetString("PRESET_EXTENSION", Culture);
        internal static string True => ResourceManager.GetString("True", Culture);
        internal static string MoldMaterials => ResourceManager.GetString("MoldMaterials", Culture);
        internal static Bitmap ICO_TIMEFRAME_BACK => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_BACK", Culture);
        internal static Bitmap ICO_TIMEFRAME_BEGIN => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_BEGIN", Culture);
        internal static Bitmap ICO_TIMEFRAME_END => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_END", Culture);
        internal static Bitmap ICO_TIMEFRAME_NEXT => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_NEXT", Culture);
        internal static Bitmap ICO_TIMEFRAME_PLAY => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_PLAY", Culture);
        internal static Bitmap ICO_TIMEFRAME_STOP => (Bitmap)ResourceManager.GetObject("ICO_TIMEFRAME_STOP", Culture);
    }
}
