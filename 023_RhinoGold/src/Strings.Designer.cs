namespace RhinoGold {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Strings {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RhinoGold.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You are turning off.
        /// </summary>
        internal static string MainUserControl_RunCommand_You_are_turning_off {
            get {
                return ResourceManager.GetString("MainUserControl_RunCommand_You_are_turning_off", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save your changes.
        /// </summary>
        internal static string MainUserControl_RunCommand_Save_your_changes {
            get {
                return ResourceManager.GetString("MainUserControl_RunCommand_Save_your_changes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string ValilidateLicence_LoginTitle {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login message.
        /// </summary>
        internal static string ValilidateLicence_LoginMsg {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login message 2.
        /// </summary>
        internal static string ValilidateLicence_LoginMsg2 {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginMsg2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade.
        /// </summary>
        internal static string ValilidateLicence_UpgradeTitle {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade message.
        /// </summary>
        internal static string ValilidateLicence_UpgradeMsg {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade message 2.
        /// </summary>
        internal static string ValilidateLicence_UpgradeMsg2 {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeMsg2", resourceCulture);
            }
        }
    }
}
