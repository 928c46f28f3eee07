namespace AccountManager {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AccountManager.Resource", typeof(Resource).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Error any.
        /// </summary>
        internal static string ErrorAny {
            get {
                return ResourceManager.GetString("ErrorAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to validate rgerror.
        /// </summary>
        internal static string validate_rgerror {
            get {
                return ResourceManager.GetString("validate_rgerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not signed on cloud error.
        /// </summary>
        internal static string NotSignedOnClouderror {
            get {
                return ResourceManager.GetString("NotSignedOnClouderror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not accepted.
        /// </summary>
        internal static string notAccepted {
            get {
                return ResourceManager.GetString("notAccepted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expiration error message.
        /// </summary>
        internal static string ExpirationErrorMessage {
            get {
                return ResourceManager.GetString("ExpirationErrorMessage", resourceCulture);
            }
        }
    }
}
