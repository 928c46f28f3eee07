/*
 * Exposes embedded resources as typed static properties: three strings, an icon, 51 numbered
 * bitmap frames and a splash bitmap. Every getter goes through one lazily created ResourceManager
 * and passes the shared culture field. That field stays null unless set, so by default lookups use
 * the current UI culture. Apart from one literal key, each resource name and the manager's base
 * name come from EncodedStrings.ReadEncodedString at fixed byte offsets. EncodedStrings' data
 * block must therefore be loaded and match those offsets for any lookup here to find its resource.
 */
namespace ElementsStart.Resources {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceStrings {
        
        /// <summary>
        /// This field is null until the ResourceManager getter first runs; after that every
        /// property reuses the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceManager;
        
        /// <summary>
        /// Every getter passes this culture to its lookup. It is null by default, which makes
        /// ResourceManager search the current thread's UI culture and then fall back to neutral
        /// resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceStrings() {
        }
        
        /// <summary>
        /// On first use the getter builds the manager from a base name read at offset 2088 and from
        /// this class's assembly, then caches it. Reading that offset runs EncodedStrings' static
        /// constructor if it has not yet run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceManager, null)) {
                    // If the base name matches no embedded resource set, later GetString and
                    // GetObject calls throw MissingManifestResourceException rather than returning
                    // null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(EncodedStrings.ReadEncodedString(2088), typeof(ResourceStrings).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
        }
        
        /// <summary>
        /// All getters read the one static field behind this property, so setting it switches the
        /// culture for every later lookup in the class at once. Setting it to null restores
        /// current-UI-culture lookup.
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
        
        /// <summary>
        /// The key is read at offset 2159. GetString returns null when the resource set lacks the
        /// key, so a caller gets null rather than an exception.
        /// </summary>
        internal static string Do_you_want_to_reset_the_RhinoGold_UI_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ReadEncodedString(2159), resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is read at offset 1817. The cast yields null if GetObject finds nothing, and
        /// throws InvalidCastException if the stored object is not an Icon.
        /// </summary>
        internal static System.Drawing.Icon Elements {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(1817), resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// This is the first of 51 frame getters, numbered 1010 to 1060. Each reads its key at
        /// offset 2236 + 47 × (frame number − 1010), so frame 1010 uses 2236 itself.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1010 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2236), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1011: 2236 + 47 × 1 = 2283.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1011 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1012: 2236 + 47 × 2 = 2330.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1012 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2330), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Bitmap cast follows the same rule as the icon: null for a missing entry,
        /// InvalidCastException for an object of another type.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1013 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2377), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1014: 2236 + 47 × 4 = 2424.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1014 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2424), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1015 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2471), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1016: 2236 + 47 × 6 = 2518.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1016 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2518), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1017 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2565), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1018: 2236 + 47 × 8 = 2612.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1018 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2612), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The offsets are byte positions in EncodedStrings' block. Reordering these properties
        /// does not change them, but any change to that block shifts which key each offset reads.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1019 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2659), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1020: 2236 + 47 × 10 = 2706.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1020 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2706), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1021 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2753), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1022: 2236 + 47 × 12 = 2800.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1022 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2800), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1023 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2847), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1024: 2236 + 47 × 14 = 2894.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1024 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2894), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The frame number in a property's name plays no part in the lookup; only the offset
        /// passed to ReadEncodedString selects the key.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1025 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2941), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1026: 2236 + 47 × 16 = 2988.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1026 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(2988), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1027 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3035), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1028: 2236 + 47 × 18 = 3082.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1028 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3082), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1029 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3129), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1030: 2236 + 47 × 20 = 3176.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1030 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3176), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1031 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3223), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1032: 2236 + 47 × 22 = 3270.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1032 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3270), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1033 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3317), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1034: 2236 + 47 × 24 = 3364.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1034 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3364), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Like every frame getter, this one calls GetObject on each access, and it reads the
        /// culture at call time, so a culture set between two reads can return different frames.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1035 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3411), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1036: 2236 + 47 × 26 = 3458.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1036 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3458), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1037 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1038: 2236 + 47 × 28 = 3552.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1038 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3552), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1039 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3599), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1040: 2236 + 47 × 30 = 3646.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1040 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3646), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1041 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3693), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1042: 2236 + 47 × 32 = 3740.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1042 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3740), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1043 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3787), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1044: 2236 + 47 × 34 = 3834.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1044 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3834), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1045 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1046: 2236 + 47 × 36 = 3928.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1046 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3928), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1047 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(3975), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1048: 2236 + 47 × 38 = 4022.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1048 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4022), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1049 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4069), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1050: 2236 + 47 × 40 = 4116.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1050 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4116), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1051 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4163), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1052: 2236 + 47 × 42 = 4210.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1052 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4210), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1053 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4257), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1054: 2236 + 47 × 44 = 4304.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1054 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4304), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1055 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4351), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1056: 2236 + 47 × 46 = 4398.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1056 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4398), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1057 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4445), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Frame 1058: 2236 + 47 × 48 = 4492.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1058 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4492), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Elements_logo_anim_1059 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4539), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The last frame is 1060: 2236 + 47 × 50 = 4586, which closes the run of 51 evenly spaced
        /// offsets.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_logo_anim_1060 {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4586), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is read at 4633, one more step of 47 past the last frame's 4586. The same null
        /// or InvalidCastException rule applies to the cast.
        /// </summary>
        internal static System.Drawing.Bitmap Elements_Splash {
            get {
                object obj = ResourceManager.GetObject(EncodedStrings.ReadEncodedString(4633), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the only getter whose key is written as a literal rather than read from
        /// EncodedStrings, so renaming its resource entry means changing this string. It still goes
        /// through the shared manager and culture.
        /// </summary>
        internal static string Could_not_locate_RHINO {
            get {
                return ResourceManager.GetString("Could_not_locate_RHINO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is read at offset 4664, 31 bytes past the splash key. As with the other strings,
        /// a missing entry makes GetString return null.
        /// </summary>
        internal static string I_m_sorry__We_can_not_found_Rhinoceros_5_0__It_is_an_installation_problem__Let_me_recommend_you_to_uninstall_RhinoGold__and_Rhino__and_install_it_again__If_you_have_any_doubt__don_t_hesitate_to_contact_me {
            get {
                return ResourceManager.GetString(EncodedStrings.ReadEncodedString(4664), resourceCulture);
            }
        }
    }
}
