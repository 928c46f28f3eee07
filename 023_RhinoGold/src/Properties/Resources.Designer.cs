namespace RhinoGold.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {

        private static global::System.Resources.ResourceManager cachedResourceManager;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(cachedResourceManager, null)) {
                    global::System.Resources.ResourceManager temp =
                        new global::System.Resources.ResourceManager(Icons.StringTable2.ReadString(54421), typeof(Resources).Assembly);
                    cachedResourceManager = temp;
                }
                return cachedResourceManager;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _01_baguette {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54482), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _01_baguette_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54507), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _02_brilliant {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54544), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _02_brilliant_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54571), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _03_coffin {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54610), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _03_coffin_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54631), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _04_cushion {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54664), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _04_cushion_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54687), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _05_emerald {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54722), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _05_emerald_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54745), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _06_flanders {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54780), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _06_flanders_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54805), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _07_happy8 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54842), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _07_happy8_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54863), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _08_heart {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54896), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _08_heart_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54915), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _09_hexagonal {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54946), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _09_hexagonal_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(54973), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _10_marquise {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55012), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _10_marquise_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55037), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _11_oval {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55074), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _11_oval_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55091), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _12_pear {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55120), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _12_pear_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55137), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _13_princess {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55166), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _13_princess_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55191), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _14_radiant {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55228), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _14_radiant_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55251), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _15_triangle {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55286), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _15_triangle_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55311), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _16_trillion {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55348), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap _16_trillion_group {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55373), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap about_RG60_background {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55410), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55453), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap add_object_24x24 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55460), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Add20 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55493), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AddIcon {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55504), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap advanced_elements_tab {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55519), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap advanced_elements_tab_margin {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55562), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Alert {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55619), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap allCutterTab {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55630), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap angle {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55655), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Angle_adapt {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55666), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap angle1 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55689), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap angle2 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55702), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap angleDynamicPolarArray {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55715), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap angleEnd {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55760), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AS___By_shots {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55777), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AS___Presets {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55804), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AS___Settings {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55829), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AZUREangle {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55856), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_border_curve_distance {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55877), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_bottom_vertex_distance {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(55946), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_cutterInclination {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56017), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_maximumCutterHeight {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56078), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_Tab {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56143), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap azureCutters_wallThickness {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56176), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AZUREdepth {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56229), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AZUREheight {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56250), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap AZUREthickness {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56273), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Background_quadrats {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56302), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap backgroundDynamicLayoutTab {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56341), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BadSurface {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56394), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap betweenGemsTab {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56415), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BG_About {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56444), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static global::System.Drawing.Icon boolean_manager_icon_16x16 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56461), resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_01_boolean_union {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56514), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_02_boolean_difference {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56577), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_03_boolean_difference_group01 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56650), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_04_boolean_difference_group02 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56739), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_05_intersection {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56828), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_06_intersection_group01 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56889), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_07_intersection_group02 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(56966), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_08_split {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57043), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_09_split_group01 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57090), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_10_split_group02 {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57153), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_added_icon {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57216), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_alert_icon {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57267), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Bool00_object {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57318), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_01_add {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57375), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_02_recover {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57440), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_03_duplicate {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57513), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_04_recompute {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57590), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_05_explode {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57667), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap BooleanManager_Contextual_06_replace {
            get {
                object obj = ResourceManager.GetObject(Icons.StringTable2.ReadString(57740), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
