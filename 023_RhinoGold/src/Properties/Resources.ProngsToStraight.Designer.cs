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
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Curves.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Curves {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Curves", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Rings.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Rings {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Rings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Triangle.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Triangle {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Triangle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Half Triangle.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Half_Triangle {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Half_Triangle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Right Triangle.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Right_Triangle {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Right_Triangle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType Equilateral Triangle.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_Equilateral_Triangle {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_Equilateral_Triangle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RhinoGoldGeometryE CurveType SBail Curves.
        /// </summary>
        public static string RhinoGoldGeometryE_CurveType_SBail_Curves {
            get {
                return ResourceManager.GetString("RhinoGoldGeometryE_CurveType_SBail_Curves", resourceCulture);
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

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Background {
            get {
                object obj = ResourceManager.GetObject("Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_Background {
            get {
                object obj = ResourceManager.GetObject("Belronix_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_Logo {
            get {
                object obj = ResourceManager.GetObject("Belronix_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_Logo_ {
            get {
                object obj = ResourceManager.GetObject("Belronix_Logo_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_More_16 {
            get {
                object obj = ResourceManager.GetObject("Belronix_More_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_More_19 {
            get {
                object obj = ResourceManager.GetObject("Belronix_More_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_More_2 {
            get {
                object obj = ResourceManager.GetObject("Belronix_More_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Belronix_More_3 {
            get {
                object obj = ResourceManager.GetObject("Belronix_More_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CloseButtonGrey {
            get {
                object obj = ResourceManager.GetObject("CloseButtonGrey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Diameter_1 {
            get {
                object obj = ResourceManager.GetObject("Diameter_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Diameter_internal {
            get {
                object obj = ResourceManager.GetObject("Diameter_internal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Height_mirrored {
            get {
                object obj = ResourceManager.GetObject("Height_mirrored", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_TEXTSIZE {
            get {
                object obj = ResourceManager.GetObject("ICO_TEXTSIZE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_TRASH {
            get {
                object obj = ResourceManager.GetObject("ICO_TRASH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_TRASH1 {
            get {
                object obj = ResourceManager.GetObject("ICO_TRASH1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMA_BAIL_INTERNAL {
            get {
                object obj = ResourceManager.GetObject("IMA_BAIL_INTERNAL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Material_Metal_Sample {
            get {
                object obj = ResourceManager.GetObject("Material_Metal_Sample", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Numeric {
            get {
                object obj = ResourceManager.GetObject("Numeric", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Select_Curves_1 {
            get {
                object obj = ResourceManager.GetObject("Select_Curves_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Thickness2 {
            get {
                object obj = ResourceManager.GetObject("Thickness2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap azure_boundaryCurve_selectOption {
            get {
                object obj = ResourceManager.GetObject("azure_boundaryCurve_selectOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap azure_elements_selectOption {
            get {
                object obj = ResourceManager.GetObject("azure_elements_selectOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap azure_surface_selectOption {
            get {
                object obj = ResourceManager.GetObject("azure_surface_selectOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap belronix_earring {
            get {
                object obj = ResourceManager.GetObject("belronix_earring", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap belronix_order_step1 {
            get {
                object obj = ResourceManager.GetObject("belronix_order_step1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cancel_elements_command {
            get {
                object obj = ResourceManager.GetObject("cancel_elements_command", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap clear {
            get {
                object obj = ResourceManager.GetObject("clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap help_elements_command {
            get {
                object obj = ResourceManager.GetObject("help_elements_command", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap okay_elements_command {
            get {
                object obj = ResourceManager.GetObject("okay_elements_command", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap prongsNumber {
            get {
                object obj = ResourceManager.GetObject("prongsNumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap prongsTab {
            get {
                object obj = ResourceManager.GetObject("prongsTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap prongsTab1 {
            get {
                object obj = ResourceManager.GetObject("prongsTab1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap prongsTab2 {
            get {
                object obj = ResourceManager.GetObject("prongsTab2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rail1Patterned {
            get {
                object obj = ResourceManager.GetObject("rail1Patterned", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rail2Patterned {
            get {
                object obj = ResourceManager.GetObject("rail2Patterned", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap railTab {
            get {
                object obj = ResourceManager.GetObject("railTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap railsTab1 {
            get {
                object obj = ResourceManager.GetObject("railsTab1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap railsTab2 {
            get {
                object obj = ResourceManager.GetObject("railsTab2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap right_arrow {
            get {
                object obj = ResourceManager.GetObject("right_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap right_arrow_active {
            get {
                object obj = ResourceManager.GetObject("right_arrow_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap right_arrow_instruction {
            get {
                object obj = ResourceManager.GetObject("right_arrow_instruction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ringsNumber {
            get {
                object obj = ResourceManager.GetObject("ringsNumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rotation {
            get {
                object obj = ResourceManager.GetObject("rotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap saveCurve {
            get {
                object obj = ResourceManager.GetObject("saveCurve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap save_icon___custom_regions1 {
            get {
                object obj = ResourceManager.GetObject("save_icon___custom_regions1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap select_a_model {
            get {
                object obj = ResourceManager.GetObject("select_a_model", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap select_a_model_gray {
            get {
                object obj = ResourceManager.GetObject("select_a_model_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap select_from_mesh___gem1 {
            get {
                object obj = ResourceManager.GetObject("select_from_mesh___gem1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap setOrderAuto {
            get {
                object obj = ResourceManager.GetObject("setOrderAuto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap settingsTab {
            get {
                object obj = ResourceManager.GetObject("settingsTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap shankTab {
            get {
                object obj = ResourceManager.GetObject("shankTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap shift_button {
            get {
                object obj = ResourceManager.GetObject("shift_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap shift_button_active {
            get {
                object obj = ResourceManager.GetObject("shift_button_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap showProngDistance {
            get {
                object obj = ResourceManager.GetObject("showProngDistance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap sideDynamicPolarArray {
            get {
                object obj = ResourceManager.GetObject("sideDynamicPolarArray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap sizeTab {
            get {
                object obj = ResourceManager.GetObject("sizeTab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap snapX1 {
            get {
                object obj = ResourceManager.GetObject("snapX1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap snapX2 {
            get {
                object obj = ResourceManager.GetObject("snapX2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap sphericDynamicPolarArray {
            get {
                object obj = ResourceManager.GetObject("sphericDynamicPolarArray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap straight {
            get {
                object obj = ResourceManager.GetObject("straight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap update_elements_command {
            get {
                object obj = ResourceManager.GetObject("update_elements_command", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icoHelpGray16 {
            get {
                object obj = ResourceManager.GetObject("icoHelpGray16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FrameCuffbg {
            get {
                object obj = ResourceManager.GetObject("FrameCuffbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_04_40x40 {
            get {
                object obj = ResourceManager.GetObject("ico_04_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_05_40x40 {
            get {
                object obj = ResourceManager.GetObject("ico_05_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_03_40x40 {
            get {
                object obj = ResourceManager.GetObject("ico_03_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icoOKGray256 {
            get {
                object obj = ResourceManager.GetObject("icoOKGray256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icoCancel16 {
            get {
                object obj = ResourceManager.GetObject("icoCancel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
