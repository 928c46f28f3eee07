namespace IXVANORLocalization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Localize {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Localize() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IXVANORLocalization.Localize", typeof(Localize).Assembly);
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
        ///   Looks up a localized string similar to 15 days trial.
        /// </summary>
        internal static string s15_days_trial {
            get {
                return ResourceManager.GetString("s15_days_trial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} days remaining.
        /// </summary>
        internal static string s_days_remaining {
            get {
                return ResourceManager.GetString("s_days_remaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version of {0} is available!.
        /// </summary>
        internal static string sANewVersionOfIsAvailable {
            get {
                return ResourceManager.GetString("sANewVersionOfIsAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad credential: password.
        /// </summary>
        internal static string sBad_credential_pass {
            get {
                return ResourceManager.GetString("sBad_credential_pass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad credential: user.
        /// </summary>
        internal static string sBad_credential_user {
            get {
                return ResourceManager.GetString("sBad_credential_user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTINUE TRIAL.
        /// </summary>
        internal static string sCONTINUE_TRIAL {
            get {
                return ResourceManager.GetString("sCONTINUE_TRIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking License....
        /// </summary>
        internal static string sChecking_License___ {
            get {
                return ResourceManager.GetString("sChecking_License___", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error updating, contact support.
        /// </summary>
        internal static string sError_updating_contact_support {
            get {
                return ResourceManager.GetString("sError_updating_contact_support", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid license, try again.
        /// </summary>
        internal static string sInvalid_license_try_again {
            get {
                return ResourceManager.GetString("sInvalid_license_try_again", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid trial license.
        /// </summary>
        internal static string sInvalid_trial_license {
            get {
                return ResourceManager.GetString("sInvalid_trial_license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LET'S DESIGN.
        /// </summary>
        internal static string sLET_S_DESIGN {
            get {
                return ResourceManager.GetString("sLET_S_DESIGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PURCHASE.
        /// </summary>
        internal static string sPURCHASE {
            get {
                return ResourceManager.GetString("sPURCHASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste your trial product key.
        /// </summary>
        internal static string sPaste_your_trial_product_key {
            get {
                return ResourceManager.GetString("sPaste_your_trial_product_key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a license to activate.
        /// </summary>
        internal static string sSelect_a_license_to_activate {
            get {
                return ResourceManager.GetString("sSelect_a_license_to_activate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session expired.
        /// </summary>
        internal static string sSession_expired {
            get {
                return ResourceManager.GetString("sSession_expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRY.
        /// </summary>
        internal static string sTRY {
            get {
                return ResourceManager.GetString("sTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is a problem getting the license information.
        /// </summary>
        internal static string sThere_is_a_problem_getting_the_license_information {
            get {
                return ResourceManager.GetString("sThere_is_a_problem_getting_the_license_information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error..
        /// </summary>
        internal static string sUnknown_error_ {
            get {
                return ResourceManager.GetString("sUnknown_error_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update now....
        /// </summary>
        internal static string sUpdateNow {
            get {
                return ResourceManager.GetString("sUpdateNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VALIDATE.
        /// </summary>
        internal static string sVALIDATE {
            get {
                return ResourceManager.GetString("sVALIDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must accept an agreement.
        /// </summary>
        internal static string sYou_Must_accept_an_agreement {
            get {
                return ResourceManager.GetString("sYou_Must_accept_an_agreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your license has been reached the maximum.
        /// </summary>
        internal static string sYour_license_has_been_reached_the_maximum {
            get {
                return ResourceManager.GetString("sYour_license_has_been_reached_the_maximum", resourceCulture);
            }
        }
    }
}
