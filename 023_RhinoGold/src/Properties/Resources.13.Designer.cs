namespace RhinoGold.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon RhinoGold {
            get {
                object obj = ResourceManager.GetObject("RhinoGold", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon RhinoGold_Browser {
            get {
                object obj = ResourceManager.GetObject("RhinoGold_Browser", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SELECT_LICENSE_RG_LOGO {
            get {
                object obj = ResourceManager.GetObject("SELECT_LICENSE_RG_LOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICON_ADD {
            get {
                object obj = ResourceManager.GetObject("ICON_ADD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICON_ELEMENTS_GEMCUT_PRESET {
            get {
                object obj = ResourceManager.GetObject("ICON_ELEMENTS_GEMCUT_PRESET", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pen {
            get {
                object obj = ResourceManager.GetObject("pen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HRigtSlider {
            get {
                object obj = ResourceManager.GetObject("HRigtSlider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap WSlider {
            get {
                object obj = ResourceManager.GetObject("WSlider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TOOLTIP GUMBALLDIAMETER.
        /// </summary>
        public static string TOOLTIP_GUMBALLDIAMETER {
            get {
                return ResourceManager.GetString("TOOLTIP_GUMBALLDIAMETER", resourceCulture);
            }
        }
    }
}
