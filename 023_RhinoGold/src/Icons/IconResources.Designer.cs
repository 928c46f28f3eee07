#pragma warning disable 1591

namespace Icons {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class IconResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal IconResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Icons.IconResources", typeof(IconResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap GumBallIcon3 {
            get {
                object obj = ResourceManager.GetObject("GumBallIcon3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_CreateBase {
            get {
                object obj = ResourceManager.GetObject("ICO_CreateBase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_CreateBase1 {
            get {
                object obj = ResourceManager.GetObject("ICO_CreateBase1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DIRECT {
            get {
                object obj = ResourceManager.GetObject("ICO_DIRECT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DIRECT_CRV {
            get {
                object obj = ResourceManager.GetObject("ICO_DIRECT_CRV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DISPLAY_ANALYSE {
            get {
                object obj = ResourceManager.GetObject("ICO_DISPLAY_ANALYSE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DISPLAY_HIDE {
            get {
                object obj = ResourceManager.GetObject("ICO_DISPLAY_HIDE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DISPLAY_NORMAL {
            get {
                object obj = ResourceManager.GetObject("ICO_DISPLAY_NORMAL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_DISPLAY_SUPPORTAREA {
            get {
                object obj = ResourceManager.GetObject("ICO_DISPLAY_SUPPORTAREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_Fix {
            get {
                object obj = ResourceManager.GetObject("ICO_Fix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_Info {
            get {
                object obj = ResourceManager.GetObject("ICO_Info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_Info1 {
            get {
                object obj = ResourceManager.GetObject("ICO_Info1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_Info2 {
            get {
                object obj = ResourceManager.GetObject("ICO_Info2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_PLAY {
            get {
                object obj = ResourceManager.GetObject("ICO_PLAY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_PLAY1 {
            get {
                object obj = ResourceManager.GetObject("ICO_PLAY1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_PLAY2 {
            get {
                object obj = ResourceManager.GetObject("ICO_PLAY2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_SetZ {
            get {
                object obj = ResourceManager.GetObject("ICO_SetZ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_SUPPORT_BASE {
            get {
                object obj = ResourceManager.GetObject("ICO_SUPPORT_BASE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_SUPPORT_BRIDGE {
            get {
                object obj = ResourceManager.GetObject("ICO_SUPPORT_BRIDGE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_TREE {
            get {
                object obj = ResourceManager.GetObject("ICO_TREE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_TREE_CRV {
            get {
                object obj = ResourceManager.GetObject("ICO_TREE_CRV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_VERTICAL {
            get {
                object obj = ResourceManager.GetObject("ICO_VERTICAL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICO_VERTICAL_CRV {
            get {
                object obj = ResourceManager.GetObject("ICO_VERTICAL_CRV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
