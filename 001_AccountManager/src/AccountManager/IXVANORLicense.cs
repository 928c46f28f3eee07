/*
 * Wraps the licensing library's license object for one product, defined from LicenseSettings. It
 * keeps the product key, the server-issued computer key and the machine ID used for validation.
 * Keys are loaded encrypted from the current-user store at construction and written back only
 * through the ProductKey and ComputerKey setters. Status queries such as IsValid call
 * CheckLicense, which runs ValidateLicense and then derives one LicenseProblems value from the
 * flags left by validation and activation. ActivateLicense and ReleaseLicense contact the license
 * service, while SetKey and SetZooLicense replace keys in memory and revalidate.
 */
using System;
using QlmLicenseLib;
using IXVANOR;
using IXVANOR.User;

namespace AccountManager
{
    internal sealed class IXVANORLicense
    {
        private const string Keyoriginal = "KeyOriginal";
        private const string Keyactivated = "KeyActivated";
        private const string LicenseServiceUrl = "https://licenses.example/qlm/qlmservice.asmx";

        private readonly QlmLicenseLib.QlmLicense _license;

        /// <summary>
        /// Every CheckLicense call resets this to Unset, and it stays there when the license
        /// validates.
        /// </summary>
        private LicenseProblems _licenseProblem;
        private bool _isEvaluation;
        private bool _evaluationExpired;
        /// <summary>
        /// _needsActivation is recomputed from the library status on every validation.
        /// _noSeatsAvailable is set only by ActivateLicense from the server's reply and is cleared
        /// at the start of each activation.
        /// </summary>
        private bool _needsActivation;
        private bool _noSeatsAvailable;
        private bool _isZooLicense;
        /// <summary>
        /// Defaults to this computer's name; SetZooLicense replaces it.
        /// </summary>
        private string _machineID;
        private string _message;
        private bool _isValid;
        /// <summary>
        /// -1 until a validation records the library's days left.
        /// </summary>
        private int _evaluationRemainingDays = -1;
        private string _productKey;
        private string _computerKey;
        private bool _productOwner;

        private LicenseSettings _settings;


        /// <summary>
        /// Defines the product on the library object from the settings, then loads stored keys, so
        /// a later CheckLicense sees the keys saved by an earlier activation.
        /// </summary>
        internal IXVANORLicense(LicenseSettings settings)
        {
            _settings = new LicenseSettings(settings); //there is no need to copy but just to be sure

            _license = new QlmLicenseLib.QlmLicense();

            _license.DefineProduct(settings.ProductID, settings.ProductName, settings.MajorVersion,
                settings.MinorVersion, settings.EncriptionKey, settings.PersistentKey);
            _license.PublicKey = settings.PublicKey;
            _license.Version = settings.LicVersion;
            _license.CommunicationEncryptionKey = settings.ComKey;
            _isValid = false;
            _machineID = Environment.MachineName;
            TryToGetInfoFromRegister();
        }

        public bool ProductOwner
        {
            set => _productOwner = value;
            get => _productOwner;
        }

        /// <summary>
        /// Setting the value also saves it encrypted under KeyOriginal at the settings' register
        /// path. Reading returns the in-memory value.
        /// </summary>
        internal string ProductKey
        {
            get => _productKey;
            set
            {
                _productKey = value;
                string clav = Encryption.Encrypt(_productKey);
                IXVANOR.Register.SaveOnCU(_settings.RegisterPath, Keyoriginal, clav);
            }
        }

        /// <summary>
        /// Setting the value also saves it encrypted under KeyActivated. ActivateLicense assigns it
        /// from the server reply.
        /// </summary>
        internal string ComputerKey
        {
            get => _computerKey;
            set
            {
                _computerKey = value;
                string clav = Encryption.Encrypt(_computerKey);
                IXVANOR.Register.SaveOnCU(_settings.RegisterPath, Keyactivated, clav);
            }
        }

        /// <summary>
        /// Reading revalidates first, so the value reflects the current keys. Setting writes the
        /// field without validating.
        /// </summary>
        internal LicenseProblems LicenseProblem
        {
            get
            {
                CheckLicense();
                return _licenseProblem;
            }
            set => _licenseProblem = value;
        }

        internal bool IsZooLicense => _isZooLicense;

        /// <summary>
        /// Clears the computer key so the next validation falls back to this product key. Nothing
        /// is saved to the store.
        /// </summary>
        public void SetKey(string productKey)
        {
            _computerKey = string.Empty;
            _productKey = productKey;
            CheckLicense();
        }

        public override string ToString()
        {
            return $"Valid:{_isValid} , Problem: {_licenseProblem}, Trial: {_isEvaluation} , Evaluation Expired: {_evaluationExpired}";
        }

        /// <summary>
        /// These four checks read the library's feature value without revalidating and test it for
        /// equality. A combined feature value therefore matches none of them.
        /// </summary>
        internal bool IsCommercial()
        {
            return _license.Features == 1;
        }

        internal bool IsEducational()
        {
            return _license.Features == 2;
        }

        internal bool IsLabSchool()
        {
            return _license.Features == 4;
        }

        internal bool IsNotForResale()
        {
            return _license.Features == 8;
        }

        /// <summary>
        /// Marks the license as externally supplied, sets all three identity values and
        /// revalidates. The keys are not stored.
        /// </summary>
        internal void SetZooLicense(string productKey, string computerKey, string machineID)
        {
            _isZooLicense = true;
            _productKey = productKey;
            _computerKey = computerKey;
            _machineID = machineID;
            CheckLicense();
        }

        internal bool IsValid()
        {
            CheckLicense();
            return _isValid;
        }

        internal bool IsEvaluation()
        {
            CheckLicense();
            return _isEvaluation;
        }

        internal bool IsExpired()
        {
            CheckLicense();
            return _evaluationExpired;
        }

        internal bool IsNeededToBeActivate()
        {
            CheckLicense();
            return _needsActivation;
        }

        /// <summary>
        /// Returns the last recorded count without revalidating.
        /// </summary>
        internal int RemainingDays()
        {
            return _evaluationRemainingDays;
        }

        /// <summary>
        /// When the license is invalid, one problem is chosen by priority: no seats, then expired
        /// evaluation, then needs activation, else invalid key. This overwrites any problem that
        /// ValidateLicense set. For example, with only _needsActivation true the result is
        /// LicenseNeedsToBeActivated. The returned message is left unchanged when there were no
        /// keys to check.
        /// </summary>
        internal string CheckLicense()
        {
            _isValid = ValidateLicense(_productKey, _computerKey, _machineID, ref _message);
            _licenseProblem = LicenseProblems.Unset;
            if (_isValid) return _message;
            if (_noSeatsAvailable)
                _licenseProblem = LicenseProblems.LicenseNoAvailableActivations;
            else if (_evaluationExpired)
                _licenseProblem = LicenseProblems.LicenseExpired;
            else if (_needsActivation)
                _licenseProblem = LicenseProblems.LicenseNeedsToBeActivated;
            else
                _licenseProblem = LicenseProblems.LicenseInvalidProductKey;

            return _message;
        }

        /// <summary>
        /// Does nothing without a product key. It revalidates to refresh _needsActivation and
        /// contacts the service only when that flag is set, activating for the user's email on this
        /// machine ID. Known reply texts for exhausted seats or expiry mark the license invalid
        /// with the matching problem.
        /// </summary>
        internal void ActivateLicense(IXVANOR.User.User usr)
        {
            _noSeatsAvailable = false;
            var resp = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(_productKey)) return;
                _isValid = ValidateLicense(_productKey, _computerKey, _machineID, ref resp);
                if (_needsActivation)
                {
                    _license.ActivateLicenseForUser(LicenseServiceUrl,
                        _productKey, usr.Email,
                        _machineID, _machineID, _settings.LicVersion,
                        usr.Email, string.Empty, ref resp);
                    ILicenseInfo licenseInfo = new LicenseInfo();
                    var eres = _license.ParseResults(resp, ref licenseInfo, ref resp);
                    if (licenseInfo.Status == ReturnStatus.rsMessage)
                    {
                        if (licenseInfo.ErrorMessage.Contains("All the available licenses") ||
                            licenseInfo.ErrorMessage.Contains("has already been activated"))
                        {
                            _noSeatsAvailable = true;
                            _isValid = false;
                            _licenseProblem = LicenseProblems.LicenseNoAvailableActivations;
                        }
                        if (licenseInfo.ErrorMessage.Contains("has expired"))
                        {
                            _noSeatsAvailable = true;
                            _isValid = false;
                            _licenseProblem = LicenseProblems.LicenseExpired;
                        }
                    }
                    // On a failed parse, the returned computer key is only passed to the library
                    // and nothing is saved. On success, both keys are saved encrypted through the
                    // setters and validated again.
                    if (eres == false)
                    {
                        _license.ValidateLicenseEx(_productKey, licenseInfo.ComputerKey);
                        return;
                    }
                    else
                    {
                        ComputerKey = licenseInfo.ComputerKey;
                        ProductKey = _productKey;
                    }
                    _isValid = ValidateLicense(_productKey, _computerKey, _machineID, ref resp);
                }
            }
            catch (Exception)
            {
                // Any exception during the service call or parsing leaves the license invalid
                // instead of propagating.
                _isValid = false;
            }
        }
        /// <summary>
        /// Only a currently valid license is released. Either of two reply fragments counts as
        /// success: the setters write encrypted empty keys, and then both entries are removed. Any
        /// other reply, an invalid license or an exception returns false, with the exception text
        /// in resposte.
        /// </summary>
        internal bool ReleaseLicense(out string resposte)
        {
            resposte = string.Empty;
            try
            {
                if (IsValid())
                {               
                    _license.ReleaseLicense(LicenseServiceUrl, _productKey, _machineID, ref resposte);
                    if (resposte.Contains("has been release") || resposte.Contains("was not act"))
                    {
                        ComputerKey = string.Empty;
                        ProductKey = string.Empty;
                        IXVANOR.Register.RemoveOnCU(_settings.RegisterPath, Keyoriginal);
                        IXVANOR.Register.RemoveOnCU(_settings.RegisterPath, Keyactivated);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                resposte = e.ToString();
                return false;
            }
            return false;
        }

        /// <summary>
        /// Loads both keys through Encryption.Decrypt, the reverse of what the setters write.
        /// </summary>
        private void TryToGetInfoFromRegister()
        {
            _productKey = Encryption.Decrypt(IXVANOR.Register.LoadOnCU(_settings.RegisterPath, Keyoriginal));
            _computerKey = Encryption.Decrypt(IXVANOR.Register.LoadOnCU(_settings.RegisterPath, Keyactivated));
        }

        /// <summary>
        /// Prefers the computer key and falls back to the activation key. With neither, it returns
        /// false without touching the library or any flag.
        /// </summary>
        private bool ValidateLicense(string activationKey, string computerKey, string computerID, ref string returnMsg)
        {
            bool isvalid = false;
            string keyToCheck = computerKey;

            if (string.IsNullOrEmpty(keyToCheck))
            {
                keyToCheck = activationKey;
                if (string.IsNullOrEmpty(keyToCheck)) return false;
            }

            // When the status carries the expired flag, the license is treated as an evaluation.
            // With the time-tampered flag it is recorded as expired; without it, it is valid and
            // keeps the library's days left. A grace-period status is valid and not an evaluation,
            // and any other status is invalid.
            returnMsg = _license.ValidateLicenseEx(keyToCheck, computerID);
                var lstat = _license.GetStatus();
                _needsActivation = lstat.HasFlag(ELicenseStatus.lsNeedsActivation);

                switch (lstat)
                {
                    case ELicenseStatus.lsInvalidMachine:
                    case ELicenseStatus.lsInvalidKey:
                    case ELicenseStatus.lsInvalidData:
                    case ELicenseStatus.lsInvalidEmail:
                        if (_noSeatsAvailable)
                            _licenseProblem = LicenseProblems.LicenseNoAvailableActivations;

                        _licenseProblem = LicenseProblems.LicenseInvalidProductKey;
                        break;
                    default:

                        if (lstat.HasFlag(ELicenseStatus.lsExpired))
                        {
                            _isEvaluation = true;
                            if (lstat.HasFlag(ELicenseStatus.lsTimeTampered))
                            {
                                _licenseProblem = LicenseProblems.LicenseExpired;
                                _evaluationExpired = true;
                            }
                            else
                            {
                                isvalid = true;
                                _evaluationRemainingDays = (int)_license.DaysLeft;
                            }
                        }
                        else if (lstat.HasFlag(ELicenseStatus.lsInGracePeriod))
                        {
                            _isEvaluation = false;

                            isvalid = true;
                        }
                        break;
                }

                // A would-be-valid license of type ltMNActivationLicense is reported invalid with
                // the needs-activation problem.
                if (isvalid)
                {
                    if (_license.LicenseType == ELicenseType.ltMNActivationLicense)
                    {
                        _licenseProblem = LicenseProblems.LicenseNeedsToBeActivated;
                        isvalid = false;
                    }
                }
            return isvalid;
        }
    }
}
