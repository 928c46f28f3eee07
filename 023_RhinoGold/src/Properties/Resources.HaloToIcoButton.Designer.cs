namespace RhinoGold.Properties {
    public partial class Resources {

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap halo_outer_width {
            get {
                object obj = ResourceManager.GetObject("halo_outer_width", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap halo_prong_height {
            get {
                object obj = ResourceManager.GetObject("halo_prong_height", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap halo_width {
            get {
                object obj = ResourceManager.GetObject("halo_width", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap halo_width2 {
            get {
                object obj = ResourceManager.GetObject("halo_width2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap heart {
            get {
                object obj = ResourceManager.GetObject("heart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap height {
            get {
                object obj = ResourceManager.GetObject("height", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap height1 {
            get {
                object obj = ResourceManager.GetObject("height1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap height2 {
            get {
                object obj = ResourceManager.GetObject("height2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap height3 {
            get {
                object obj = ResourceManager.GetObject("height3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap height4 {
            get {
                object obj = ResourceManager.GetObject("height4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap heightDynamicTilling {
            get {
                object obj = ResourceManager.GetObject("heightDynamicTilling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap heightPatterned {
            get {
                object obj = ResourceManager.GetObject("heightPatterned", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap heightPatterned1 {
            get {
                object obj = ResourceManager.GetObject("heightPatterned1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap heightUnderGirdle {
            get {
                object obj = ResourceManager.GetObject("heightUnderGirdle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_1080 {
            get {
                object obj = ResourceManager.GetObject("ICO_1080", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_3DPRINTER {
            get {
                object obj = ResourceManager.GetObject("ICO_3DPRINTER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_4K {
            get {
                object obj = ResourceManager.GetObject("ICO_4K", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_720 {
            get {
                object obj = ResourceManager.GetObject("ICO_720", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ABOUT {
            get {
                object obj = ResourceManager.GetObject("ICO_ABOUT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ACCEPT {
            get {
                object obj = ResourceManager.GetObject("ICO_ACCEPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ADD {
            get {
                object obj = ResourceManager.GetObject("ICO_ADD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ADDFROMCURVE {
            get {
                object obj = ResourceManager.GetObject("ICO_ADDFROMCURVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_AdvancedRingCurve2 {
            get {
                object obj = ResourceManager.GetObject("ICO_AdvancedRingCurve2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_Analytics {
            get {
                object obj = ResourceManager.GetObject("ICO_Analytics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_ADD {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_ADD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_DELETE {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_DELETE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_GI {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_GI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_LOGOPOS {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_LOGOPOS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_PLAY {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_PLAY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_POINTS {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_POINTS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_REMOVE {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_REMOVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_REVERSE {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_REVERSE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_SELECTAUTO {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_SELECTAUTO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_SELECTCRV {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_SELECTCRV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_SELECTOBJ {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_SELECTOBJ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_SELECTPT {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_SELECTPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATION_STOP {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATION_STOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_01 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_02 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_03 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_04 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_05 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_06 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_07 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_08 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_09 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_10 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_11 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ANIMATIONSTUDIO_PRESET_12 {
            get {
                object obj = ResourceManager.GetObject("ICO_ANIMATIONSTUDIO_PRESET_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ARC2_DARK {
            get {
                object obj = ResourceManager.GetObject("ICO_ARC2_DARK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ARC3_DARK {
            get {
                object obj = ResourceManager.GetObject("ICO_ARC3_DARK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ARC3_DARK2 {
            get {
                object obj = ResourceManager.GetObject("ICO_ARC3_DARK2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_ARC3_DARK3 {
            get {
                object obj = ResourceManager.GetObject("ICO_ARC3_DARK3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BACK_32 {
            get {
                object obj = ResourceManager.GetObject("ICO_BACK_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BACK_WINDOW {
            get {
                object obj = ResourceManager.GetObject("ICO_BACK_WINDOW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BAIL {
            get {
                object obj = ResourceManager.GetObject("ICO_BAIL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BAND {
            get {
                object obj = ResourceManager.GetObject("ICO_BAND", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap Ico_Bin1818 {
            get {
                object obj = ResourceManager.GetObject("Ico_Bin1818", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap Ico_Bin2424 {
            get {
                object obj = ResourceManager.GetObject("Ico_Bin2424", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BOOLEAN_DIFF {
            get {
                object obj = ResourceManager.GetObject("ICO_BOOLEAN_DIFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BOOLEAN_INTERSECTION {
            get {
                object obj = ResourceManager.GetObject("ICO_BOOLEAN_INTERSECTION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BOOLEAN_UNION {
            get {
                object obj = ResourceManager.GetObject("ICO_BOOLEAN_UNION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Animation {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Animation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Bezel {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Bezel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Box {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_CABOCHON {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_CABOCHON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Cap {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Cap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_CHANNEL {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_CHANNEL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_CurveShell {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_CurveShell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Cutter {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Cutter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Gauge {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Gauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Gem {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Gem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_GEMBY2CURVES {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_GEMBY2CURVES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_GEMBYCURVE {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_GEMBYCURVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Head {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Head", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_MILLGRAIN {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_MILLGRAIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Pave {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Pave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_PEARL {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_PEARL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Profile {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Prong {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Prong", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Ring {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Ring", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Rope {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Rope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Sweep1 {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Sweep1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BROWSER_Sweep2 {
            get {
                object obj = ResourceManager.GetObject("ICO_BROWSER_Sweep2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ICO_BUTTON_CANCEL {
            get {
                object obj = ResourceManager.GetObject("ICO_BUTTON_CANCEL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
