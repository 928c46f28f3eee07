/*
 * Wraps a license object for one product. The constructor copies the product settings, defines the
 * product on the license object and reloads the license key and computer key, which are stored
 * encrypted through IXVANOR.Register. Most queries call RefreshLicenseStatus, which validates the
 * computer key, or the license key when that is empty, through ValidateLicense. That call sets the
 * shared flags isActivationLicense, isTrial, isFree and daysLeft, and the flags are then mapped to
 * a LicenseState. ActivateLicense contacts the license server and on success stores both keys
 * encrypted; DeactivateLicense releases the license and deletes them.
 */
using System;
using System.Windows.Forms;
using QlmLicenseLib;
using AccountManager;

namespace Licensing
{
    #region Classes
    /// <summary>
    /// Class For Providing information associated with a license
    /// </summary>
    class ProductInfo 
    {
        /// <summary>
        /// LicenseManager stores and loads its encrypted keys under RegistryPath.
        /// </summary>
        internal string RegistryPath;
        internal string RegistryName;
        internal string ProductSecret;
        internal string ProductUrl;
        internal string PublicKey;
        /// <summary>
        /// ProductId, ProductTitle, ProductFlags, TrialDays, ProductSecret and ProductUrl go to
        /// DefineProduct in the LicenseManager constructor. PublicKey, Version and
        /// CommunicationEncryptionKey are set on the license object itself.
        /// </summary>
        internal int ProductId; // Product ID
        internal string ProductTitle;
        internal string Version; // Version
        internal int ProductFlags;
        internal int TrialDays;
        internal string CommunicationEncryptionKey; // Communication Encryption Key
        internal string ProductDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductInfo"/> class.
        /// </summary>
        internal ProductInfo(string registryPath, string registryName, string productSecret, string productUrl, string publicKey, int productId, string productTitle, string version, int productFlags, int trialDays, string communicationEncryptionKey, string productDescription)
        {
            this.RegistryPath = registryPath;
            this.RegistryName = registryName;
            this.ProductSecret = productSecret;
            this.ProductUrl = productUrl;
            this.PublicKey = publicKey;
            this.ProductId = productId;
            this.ProductTitle = productTitle;
            this.Version = version;
            this.ProductFlags = productFlags;
            this.TrialDays = trialDays;
            this.CommunicationEncryptionKey = communicationEncryptionKey;
            this.ProductDescription = productDescription;
        }

        /// <summary>
        /// All fields are strings or ints, so the copy shares nothing mutable with the source, and
        /// later edits to either object don't reach the other.
        /// </summary>
        internal ProductInfo(ProductInfo other)
        {
            this.RegistryPath = other.RegistryPath;
            this.RegistryName = other.RegistryName;
            this.ProductSecret = other.ProductSecret;
            this.ProductUrl = other.ProductUrl;
            this.PublicKey = other.PublicKey;
            this.ProductId = other.ProductId;
            this.ProductTitle = other.ProductTitle;
            this.Version = other.Version;
            this.ProductFlags = other.ProductFlags;
            this.TrialDays = other.TrialDays;
            this.CommunicationEncryptionKey = other.CommunicationEncryptionKey;
            this.ProductDescription = other.ProductDescription;
        }
    }
    #endregion

    #region Class LicenseManager

    /// <summary>
    /// Class for managing Cu Account Manager
    /// </summary>
    internal sealed class LicenseManager
    {
        #region Constants

        /// <summary>
        /// These are the registry value names for the encrypted license key and computer key. The
        /// property setters, LoadKeys and DeactivateLicense spell the same names as literals, so a
        /// rename must change every place.
        /// </summary>
        private const string KeyOriginalName = "KeyOriginal";
        private const string KeyActivatedName = "KeyActivated";

        #endregion


        #region Members

        // Cu Account Manager license.
        private QlmLicense license;

        // Product status
        private LicenseState state;

        // Flag to indicate if in trial period.
        private bool isTrial;

        // Flag to indicate if Free license.
        private bool isFree;

        // Flag Activation License
        private bool isActivationLicense;

        // Flag to indicate license has expired
        private bool isExpired;

        // Flag to indicate Key / (Machine ID) is used.
        private bool isKeyUsed;

        // Host Name
        private string hostName;

        // Result of the last license validation.
        private string validationResult;

        // Flag used by calling proc to determine if can use product.
        private bool isValid;

        //**************************************************
        // In Memory Strings for Application Saved Licenses
        //***************************************************

        // Key
        private string licenseKey;

        // Computer Key
        private string computerKey;

        /// <summary>
        /// isEnabled backs the IsEnabled property.
        /// </summary>
        private bool isEnabled;

        // License Info
        private ProductInfo productInfo;
        
        // Number of days left before license expires.
        private int daysLeft = -1;

        #endregion

        #region Class methods

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseManager"/> class.
        /// </summary>
        /// <param name="info">The product info.</param>
        internal LicenseManager(ProductInfo info)
        {
            // A private copy is kept so the manager's settings stay fixed if the caller changes
            // its ProductInfo afterwards.
            productInfo = new ProductInfo(info);

            // Create an instance of an Qlm License object.
            this.license = new QlmLicense();

            // Need this information before checking license.
            var bDefineProduct = this.license.DefineProduct(info.ProductId,
                                                            info.ProductTitle,
                                                            info.ProductFlags,
                                                            info.TrialDays,
                                                            info.ProductSecret,
                                                            info.ProductUrl);
            // These three are set before LoadKeys and before any validation, because every later
            // check goes through this configured license object.
            this.license.PublicKey = info.PublicKey;
            this.license.Version = info.Version;
            this.license.CommunicationEncryptionKey = info.CommunicationEncryptionKey;


            // isValid stays false until a validation runs. hostName defaults to this machine's
            // name until RegisterLicense replaces it.
            this.isValid = false;
            this.hostName = System.Environment.MachineName;

            // Decrypt returns an empty string on any failure, so an unreadable stored value leaves
            // that key empty rather than throwing from the constructor.
            this.LoadKeys();
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }

            set
            {
                isEnabled = value;
            }
        }


        /// <summary>
        /// Gets or sets the Cu Account Manager key.
        /// </summary>
        /// <value>The license key.</value>
        internal string LicenseKey
        {
            get
            {
                return licenseKey;
            }

            set
            {
                // The key is kept in memory and written encrypted under the KeyOriginal value.
                // Setting it does not revalidate.
                licenseKey = value;
                
                // Encryption.Encrypt produces Base64 text, which is what LoadKeys later passes
                // back to Decrypt.
                var encryptedKey = Encryption.Encrypt(licenseKey);
                IXVANOR.Register
                   .SaveOnCU(productInfo.RegistryPath, "KeyOriginal", encryptedKey);                      
            }
        }

        /// <summary>
        /// Gets or sets the machine key.
        /// </summary>
        /// <value>The machine key.</value>
        internal string AlternateKey
        {
            get
            {
                return computerKey;
            }

            set
            {
                // This works like LicenseKey, but for the computer key under the KeyActivated
                // value. Whatever the computer key holds, ValidateLicense checks it ahead of the
                // license key.
                computerKey = value;

                var encryptedKey = Encryption.Encrypt(computerKey);
                bool saved = IXVANOR.Register
                                .SaveOnCU(productInfo.RegistryPath, "KeyActivated", encryptedKey);
            }
        }
        
            /// <summary>
            /// Gets or sets the Cu Account Manager status.
            /// </summary>
            /// <value>The Cu Account Manager status.</value>
            internal LicenseState State
            {
                get
                {
                   // Every read revalidates, so reading State may call the license library and
                   // changes isValid and the other flags as a side effect.
                   RefreshLicenseStatus();
                   return this.state;
                }
                set
                {
                    // A value set here lasts only until the next read, which recomputes the state.
                    this.state = value;
                }
            }

            internal bool IsRegistrationPending
            {
                get
                {
                    // This becomes true only in RegisterLicense, and nothing in this class sets it
                    // back to false.
                    return isKeyUsed;
                }
            }
          
            public void SetLicenseKey(string key)
            {
                // Clearing the computer key makes ValidateLicense fall back to the new license
                // key. Nothing is written to the registry here.
                this.computerKey = string.Empty;
                this.licenseKey = key;
                string result = RefreshLicenseStatus();
            }

            public override string ToString()
            {
                // This reports isValid, state, isTrial and isFree as last computed, without
                // refreshing them.
                return (string.Format("Status: {0}  Status Message: {1}  Trial: {2}  Free {3} License", this.isValid, this.state, this.isTrial, this.isFree));
            }

            /// <summary>
            /// Gets a value indicating whether the license enables the basic features.
            /// </summary>
            /// <value>
            /// <c>true</c> if the license enables the basic features; otherwise, <c>false</c>.
            /// </value>
            internal bool HasBasicFeatures() { return license.Features == 1; }

            /// <summary>
            /// Gets a value indicating whether the license enables the standard features.
            /// </summary>
            /// <value>
            /// <c>true</c> if the license enables the standard features; otherwise, <c>false</c>.
            /// </value>
            internal bool HasStandardFeatures() { return license.Features == 2;  }

            /// <summary>
            /// Gets a value indicating whether the license enables the pro features.
            /// </summary>
            /// <value>
            /// <c>true</c> if the license enables the pro features; otherwise, <c>false</c>.
            /// </value>
            internal bool HasProFeatures() { return license.Features == 4; }

            /// <summary>
            /// Gets a value indicating whether the license enables the advanced features.
            /// </summary>
            /// <value>
            /// <c>true</c> if the license enables the advanced features; otherwise, <c>false</c>.
            /// </value>
            internal bool HasAdvancedFeatures() { return license.Features == 8; }

            /// <summary>
            /// Initializes the specified key.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <param name="machineKey">The machine key.</param>
            /// <param name="hostName">The host name.</param>
            internal void RegisterLicense(string key, string machineKey, string hostName)
            {
                this.isKeyUsed = true;   // Always use a Key in this implementation

                // The three inputs are replaced in memory only. Writing the keys to the registry
                // happens in ActivateLicense.
                this.licenseKey = key;
                this.computerKey = machineKey;
                this.hostName = hostName;

                RefreshLicenseStatus();
            }

            /// <summary>
            /// Determines whether the license is valid.
            /// </summary>
            /// <returns>
            ///   <c>true</c> if the license is valid; otherwise, <c>false</c>.
            /// </returns>
            internal bool IsLicensed()
            {
                // IsLicensed, IsTimeLimited, IsBlocked and NeedsActivation all follow the same
                // pattern: revalidate, then return one flag left by that validation.
                string result = RefreshLicenseStatus();
                return this.isValid;
            }

            /// <summary>
            /// Determines whether this instance is trial.
            /// </summary>
            /// <returns>
            ///   <c>true</c> if this instance is trial; otherwise, <c>false</c>.
            /// </returns>
            internal bool IsTimeLimited()
            {
                string result = RefreshLicenseStatus();
                return this.isTrial;
            }

            /// <summary>
            /// Determines whether this instance is FREE.
            /// </summary>
            /// <returns>
            ///   <c>true</c> if this instance is FREE; otherwise, <c>false</c>.
            /// </returns>
            internal bool IsBlocked()
            {
                string result = RefreshLicenseStatus();
                // isFree is only ever set to true, so once a validation reports a free timed
                // license, this returns true for the rest of this object's life.
                return this.isFree;
            }

            /// <summary>
            /// Determines whether this instance is activation license.
            /// </summary>
            /// <returns>
            ///   <c>true</c> if this instance is activation license; otherwise, <c>false</c>.
            /// </returns>
            internal bool NeedsActivation()
            {
                string result = RefreshLicenseStatus();
                return this.isActivationLicense;
            }

            /// <summary>
            /// Gets the days left on license.
            /// </summary>
            /// <returns>Number of days left on license</returns>
            internal int GetDaysLeft()
            {
                // Returns the last value copied by ValidateLicense without refreshing it. It is -1
                // until a timed, non-free status has been seen.
                return this.daysLeft;
            }

            /// <summary>
            /// Checks if license the associated with key, is valid.
            /// </summary>
            /// <returns></returns>
            internal string RefreshLicenseStatus()
            {
                // ValidateLicense may set state as well, but the next step overwrites it. Its text
                // result lands in validationResult.
                this.isValid = this.ValidateLicense(this.licenseKey,
                                                    this.computerKey,
                                                    this.hostName,
                                                    ref this.validationResult); 
                   
                // The state starts as LicenseState.cfe24e2a905fd065f95031fc9ee5d5195. This is the
                // value that stands when the key validates.
                this.state = LicenseState.cfe24e2a905fd065f95031fc9ee5d5195;

                // When validation fails, the first of isExpired, isFree and isActivationLicense
                // that is true picks the state, in that order. For example, a key that is both
                // expired and activation-type ends in c1c3c5d401f547154386c6a353f62034f. With none
                // of the three set, the state is c7407fe6a27d4676a1643e678a608da13.
                if (!this.isValid)
                {
                    //If there is no valid Cu Account Manager license then let recommend to
                    //the end user to buy the Cu Account Manager
                    if (this.isExpired)
                    {
                        this.state = LicenseState.c1c3c5d401f547154386c6a353f62034f;
                    }
                    else if (this.isFree)
                    {
                        this.state = LicenseState.cfb160616563aec7bdbad0c03393459f6;
                    }
                    else if (this.isActivationLicense)
                    {
                        this.state = LicenseState.c3b820293362e41ecd65f8eec4a760205;
                    } 
                    else                                                                           
                    {
                        this.state = LicenseState.c7407fe6a27d4676a1643e678a608da13;
                    }

                    // Both paths return validationResult. When both keys are empty,
                    // ValidateLicense returns early without touching it, so the text from an
                    // earlier check is returned again.
                    return this.validationResult;
                }

                return this.validationResult;
            }

            /// <summary>
            /// Activates the user key.
            /// </summary>
            /// <param name="user">The user.</param>
            internal void ActivateLicense(IXVANOR.User.User user)
            {
                // isExpired is reset only here. An expired verdict from one activation therefore
                // keeps steering RefreshLicenseStatus until the next activation.
                this.isExpired = false;

                try
                {
                    if (String.IsNullOrEmpty(licenseKey))
                    {
                        // Without a license key nothing is sent, and isValid keeps its previous
                        // value.
                        return;
                    }

                    string result = String.Empty;
                    // This validation sets isActivationLicense. Only a key of that kind is sent to
                    // the server below.
                    this.isValid = this.ValidateLicense(this.licenseKey,
                                                        this.computerKey,
                                                        this.hostName,
                                                        ref result);
                    
                    if (this.isActivationLicense)
                    {
                        // The server's reply text comes back through result, replacing the
                        // validation text, and is parsed next.
                        this.license.ActivateLicenseForUser("A", this.licenseKey,
                                                            user.Email, this.hostName,
                                                            this.hostName, this.productInfo.Version,
                                                            user.Email, String.Empty, out result);

                        QlmLicenseLib.ILicenseInfo info = new QlmLicenseLib.LicenseInfo();
                        // ParseResults fills info and reports whether the reply could be parsed.
                        // The error checks below run whether or not it could.
                        var parsed = this.license.ParseResults(result, ref info, ref result);

                        // For an invalid-key reply, a message containing "invalid" or "(newb1)"
                        // gives state c1c3c5d401f547154386c6a353f62034f, and one containing
                        // "expired" gives cfb160616563aec7bdbad0c03393459f6. A message matching
                        // both ends in the latter, because that check runs second.
                        if (info.Status == ReturnStatus.rsInvalidLicenseKey)
                        {
                            if (info.ErrorMessage.Contains("invalid") ||
                                info.ErrorMessage.Contains("(newb1)"))
                            {
                                this.isExpired = true;
                                this.isValid = false;
                                this.state = LicenseState.c1c3c5d401f547154386c6a353f62034f;
                            }

                            if (info.ErrorMessage.Contains("expired"))
                            {
                                this.isExpired = true;
                                this.isValid = false;
                                this.state = LicenseState.cfb160616563aec7bdbad0c03393459f6;
                            }
                        }
                        
                        // On a parsed reply, the property setters write the server's computer key
                        // and the current license key to the registry. Validation then runs again,
                        // and with the computer key now set, ValidateLicense checks it rather than
                        // the license key.
                        if (parsed)
                        {
                            // save the license computer key
                            this.AlternateKey = info.ComputerKey;
                         
                            // save the license key
                            this.LicenseKey = this.licenseKey;
                            
                            // This result replaces any isValid value set by the error checks
                            // above.
                            this.isValid = this.ValidateLicense(this.licenseKey,
                                                                this.computerKey,
                                                                this.hostName, ref result);
                            
                        }
                        else
                        {
                            string validation = this.license.ValidateLicenseEx(this.licenseKey, info.ComputerKey);

                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception, from the network or from parsing, leaves isValid false. Keys
                    // already written to the registry stay there.
                    this.isValid = false;
                }
            }

            /// <summary>
            /// Releases the user license.
            /// </summary>
            /// <returns></returns>
            internal bool DeactivateLicense(out string message)
            {
                // message stays empty when the current keys don't validate, and the method then
                // returns false without contacting the server.
                message = string.Empty;

                try
                {
                    //
                    // Check will also validate key
                    //
                    if (this.IsLicensed())
                    {
                        // The release request uses the same product code, license key and host
                        // name that ActivateLicense registered.
                        this.license.ReleaseLicense("A", this.licenseKey, this.hostName, out message);

                        // Success is recognised only by these two message texts, so different
                        // wording from the server is treated as a failed release.
                        if (message.Contains("Account Manager service has been released") ||
                            message.Contains("This customerID, Key, and MachineID are already released"))
                        {
                            // The setters first write encrypted empty strings, and then the two
                            // values are removed. With both keys empty in memory, the next
                            // validation returns false without calling the library.
                            this.AlternateKey = string.Empty;
                            this.LicenseKey = string.Empty;
                            bool removed = IXVANOR.Register.RemoveOnCU(this.productInfo.RegistryPath, "KeyOriginal");
                            IXVANOR.Register.RemoveOnCU(this.productInfo.RegistryPath, "KeyActivated");
                            return true;
                        }

                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is handed back in
                    // message.
                    message = ex.ToString();
                    return false;
                }

                return false;
                
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Loads the stored keys.
            /// </summary>
            private void LoadKeys()
            {
                // Both values go through Decrypt, so a value that can't be read becomes an empty
                // key instead of an exception.
                this.licenseKey = Encryption.Decrypt(IXVANOR.Register.LoadOnCU(productInfo.RegistryPath, "KeyOriginal"));
                this.computerKey = Encryption.Decrypt(IXVANOR.Register.LoadOnCU(productInfo.RegistryPath, "KeyActivated"));
            }

            /// <summary>
            /// Determines if the license key is valid.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <param name="machineKey">The machine key.</param>
            /// <param name="host">The host name.</param>
            /// <param name="result">The result.</param>
            /// <returns></returns>
            private bool ValidateLicense(string key, 
                                         string machineKey, 
                                         string host, 
                                         ref string result)
            {
                var valid = false;
                
                // The computer key is preferred and the license key is the fallback. When both are
                // empty, the method returns false before touching result or any flag.
                var keyToValidate = machineKey;
                if (string.IsNullOrEmpty(keyToValidate))
                {
                    keyToValidate = key;
                    if (string.IsNullOrEmpty(keyToValidate))
                    {
                        return (false);
                    }
                }

                // result receives the library's text for this check, and this is what
                // RefreshLicenseStatus later returns.
                result = this.license.ValidateLicenseEx(keyToValidate, host);
                
                // status is a flags value: HasFlag tests single bits, while the switch matches
                // only these exact combined values.
                QlmLicenseLib.ELicenseStatus status = this.license.GetStatus();

                // isActivationLicense is refreshed on every validation that reaches the library.
                this.isActivationLicense = status.HasFlag(QlmLicenseLib.ELicenseStatus.ActivationLicense);

                switch (status)
                {
                    case QlmLicenseLib.ELicenseStatus.Valid:
                    case QlmLicenseLib.ELicenseStatus.ValidFeaturesExpired:
                    case QlmLicenseLib.ELicenseStatus.ValidMaintenanceExpired:
                    case QlmLicenseLib.ELicenseStatus.ValidTimedOut:
                        {
                            if (isExpired)
                            {
                                this.state = LicenseState.c1c3c5d401f547154386c6a353f62034f;
                            }

                            this.state = LicenseState.c7407fe6a27d4676a1643e678a608da13;
                        }
                        break;

                    default:
                        {
                            // A timed status marks a trial. If the free flag is also set, the
                            // state becomes cfb160616563aec7bdbad0c03393459f6 and isFree is set.
                            // Otherwise daysLeft is copied from the license, and this is the only
                            // place daysLeft changes.
                            if (status.HasFlag(ELicenseStatus.Timed))
                            {
                                this.isTrial = true;

                                if (status.HasFlag(ELicenseStatus.FreeLicense))
                                {
                                    this.state = LicenseState.cfb160616563aec7bdbad0c03393459f6;
                                    this.isFree = true;
                                }
                                else
                                {
                                    valid = true;
                                    this.daysLeft = this.license.DaysLeft;
                                }
                            }
                            else if (status.HasFlag(QlmLicenseLib.ELicenseStatus.Invalid))
                            {
                                this.isTrial = false;

                                valid = true;
                            }
                        }
                        break;
                }

                if (!valid)
                {
                    return false;
                }

                // A key whose license type is Activation is reported as not valid, with state
                // c3b820293362e41ecd65f8eec4a760205.
                if (this.license.LicenseType == ELicenseType.Activation)
                {
                    this.state = LicenseState.c3b820293362e41ecd65f8eec4a760205;
                    valid = false;
                }
                
                return valid;
            }
            #endregion
        }

    #endregion
    }
