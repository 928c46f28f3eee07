/*
 * Keeps the signed-in account and the product license in step for one product. It wraps a license
 * object built from LicenseSettings and stores the user's email, token and profile fields under
 * fixed keys in the current-user store. A login fills User and UserInfo and saves them. Then, if
 * the license is not already valid, it walks the products the server returns and activates the
 * first key that matches the configured product name and version. The constructor reads saved user
 * data before the license is checked, and ReleaseLicense clears both the saved user and the
 * activation.
 */
using System;
using System.Threading.Tasks;
using IXVANOR;
using IXVANOR.User;
using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;
using Register = IXVANOR.Register;

namespace AccountManager
{
    internal class AccManager
    {
        /// <summary>
        /// Its IsValid, IsEvaluation and LicenseProblem queries revalidate the current keys on each
        /// call.
        /// </summary>
        private readonly IXVANORLicense _license;

        /// <summary>
        /// Current account. ReadInfo fills it from the store, Login overwrites its credentials and
        /// token, and ReleaseLicense resets it to an empty user.
        /// </summary>
        internal IXVANOR.User.User User;
        internal IXVANOR.User.UserInfo UserInfo;

        /// <summary>
        /// Store keys for the session email and token, which RemoveUser deletes on release.
        /// </summary>
        const string RegisterEmail = "email";
        const string RegisterToken = "tk";

        /// <summary>
        /// Store keys for the profile fields that SaveUserInfo writes and ReadUserInfo loads.
        /// </summary>
        const string RegisterUIFirstName = "userInfo-FirstName";
        const string RegisterUILastName = "userInfo-LastName";
        const string RegisterUICompanyName = "userInfo-CompanyName";

        private readonly LicenseSettings _settings;

        /// <summary>
        /// ReadInfo runs while User and UserInfo are still null, so both are loaded from the store.
        /// The license is then created and checked once, so its problem state is set before any
        /// caller asks.
        /// </summary>
        internal AccManager(LicenseSettings settings)
        {
            ReadInfo();
            _settings  = new LicenseSettings(settings); //there is no need to copy but just to be sure
            _license = new IXVANORLicense(settings);
            _license.CheckLicense();
        }

        /// <summary>
        /// Checks in a fixed order: commercial, then educational, then evaluation as Trial.
        /// Lab-school, not-for-resale and any other non-evaluation state give Unknown.
        /// </summary>
        internal License LicenseType
        {
            get
            {
                if (_license.IsCommercial())
                    return License.Commercial;
                if (_license.IsEducational())
                    return License.Educational;
                return _license.IsEvaluation() ? License.Trial : License.Unknown;
            }
        }

        /// <summary>
        /// Days left as last recorded by a validation. The value stays -1 until a validation
        /// records a count.
        /// </summary>
        internal int RemainingDays()
        {
            return _license.RemainingDays();
        }

        /// <summary>
        /// Applies externally supplied keys and revalidates against the given machine ID instead of
        /// this computer's name.
        /// </summary>
        internal void SetZooLicense(string pKey, string cKey, string mID)
        {
            _license.SetZooLicense(pKey, cKey, mID);
        }

        /// <summary>
        /// Activates the evaluation key from the settings for the current User, through SetKey on a
        /// worker thread.
        /// </summary>
        internal async Task SetEvalKey()
        {
            await SetKey(_settings.EvalKey);
        }

        internal bool EvalKeyValid(out string response)
        {
            return IsTrialValid(_settings.EvalKey, out response);
        }

        /// <summary>
        /// Tests a candidate key on a separate license object, so the active license keeps its keys
        /// and nothing is stored. The key counts as a usable trial only when it reads as an
        /// evaluation that still needs activation. response receives the status summary.
        /// </summary>
        internal bool IsTrialValid(string newTrial, out string response)
        {
            var lic = new IXVANORLicense(_settings);
            lic.SetKey(CleanLic(newTrial));
            response = lic.ToString();
            return lic.IsEvaluation() && lic.LicenseProblem == LicenseProblems.LicenseNeedsToBeActivated;
        }

        /// <summary>
        /// The null-conditional guard makes a missing license read as not valid instead of
        /// throwing.
        /// </summary>
        internal bool LicenseIsValid()
        {
            return _license?.IsValid() == true;
        }

        /// <summary>
        /// The licence on this machine is an evaluation one, running or expired.
        /// </summary>
        internal bool IsTrialStarted()
        {
            return _license.IsEvaluation();
        }

        internal LicenseProblems LicenseInfo()
        {
            return _license.LicenseProblem;
        }


        internal delegate void LicenseCallback();

        internal delegate void LoginCallback(ResponseParser<DataLoginResponse> response);

        /// <summary>
        /// Reuses the existing User object, sets the given credentials and clears the token before
        /// logging in. Session data is processed before the license step, so User carries the
        /// returned token before any key is activated for it. The callback and the return value
        /// carry the same response.
        /// </summary>
        internal async Task<ResponseParser<DataLoginResponse>> Login(string user, string password,
            LoginCallback callback)
        {
            if (User == null) User = new IXVANOR.User.User();
            User.Email = user;
            User.Password = password;
            User.Token = "";
            var loginResponse = await IxvanorLogin.Login(User, 3);
            var response = loginResponse;
            LoginResponseProcess(response);
            await LicenseResponseProcess(response);
            callback?.Invoke(response);
            return response;
        }

        /// <summary>
        /// Logs in again with the stored User, as it is after construction or release, and runs
        /// only the license step. User must not be null here.
        /// </summary>
        internal async Task<ResponseParser<DataLoginResponse>> ObtainLicense(LoginCallback callback)
        {
            var loginResponse = await IxvanorLogin.Login(User, 3);
            var response = loginResponse;
            await LicenseResponseProcess(response);
            callback?.Invoke(response);
            return response;
        }

        /// <summary>
        /// Clears the in-memory and stored user data before asking the license to release its
        /// activation. The saved session is therefore gone even when the release fails.
        /// </summary>
        internal bool ReleaseLicense(out string response)
        {
            User = new IXVANOR.User.User();
            UserInfo = new IXVANOR.User.UserInfo();
            RemoveUser();
            return _license.ReleaseLicense(out response);
        }

        /// <summary>
        /// Loads each of User and UserInfo only while it is still null, so values already set by a
        /// login are kept.
        /// </summary>
        internal void ReadInfo()
        {
            if (User == null)
            {
                ReadUser();
            }
            if (UserInfo == null)
            {
                ReadUserInfo();
            }
        }

        /// <summary>
        /// Reloads both from the store regardless of their current values, then reports whether the
        /// stored user has credentials.
        /// </summary>
        internal bool CheckUserData()
        {
            ReadUser();
            ReadUserInfo();
            return User.HasCredentials();
        }

        /// <summary>
        /// Cleans the key, sets it and activates it for the current User on a thread-pool thread,
        /// so the network activation does not block the caller.
        /// </summary>
        internal async Task SetKey(string key)
        {
            await Task.Run(() =>
            {
                _license.SetKey(CleanLic(key));
                _license.ActivateLicense(User);
            });
        }

        /// <summary>
        /// Deletes every session and profile entry that SaveSession writes.
        /// </summary>
        void RemoveUser()
        {
            Register.RemoveOnCU("", RegisterEmail);
            Register.RemoveOnCU("", RegisterToken);
            Register.RemoveOnCU("", RegisterUIFirstName);
            Register.RemoveOnCU("", RegisterUILastName);
            Register.RemoveOnCU("", RegisterUICompanyName);
        }

        private void ReadUserInfo()
        {
            UserInfo = new UserInfo()
            {
                FirstName = Register.LoadOnCU("", RegisterUIFirstName),
                LastName = Register.LoadOnCU("", RegisterUILastName),
                CompanyName = Register.LoadOnCU("", RegisterUICompanyName),
            };
        }

        private void SaveSession()
        {
            Register.SaveOnCU("", RegisterEmail, User.Email);
            Register.SaveOnCU("", RegisterToken, User.Token);
            SaveUserInfo();
        }

        /// <summary>
        /// Only an OK result changes state. The token from the response goes into User, UserInfo is
        /// replaced by the server's profile, and both are written to the store.
        /// </summary>
        private void LoginResponseProcess(ResponseParser<DataLoginResponse> response)
        {
            if (response.Result != "OK") return;
            var user = response.Data;
            User.Token = user.User.Token;
            UserInfo = new UserInfo();
            UserInfo = user.Info;
            SaveSession();
            return;
        }

        /// <summary>
        /// Skips a failed login or an already valid license. Otherwise it tries, in server order,
        /// each product whose name and version both match the settings; a failed activation moves
        /// on to the next entry.
        /// </summary>
        private async Task LicenseResponseProcess(ResponseParser<DataLoginResponse> response)
        {
            if (response.Result != "OK")
                return;
            var user = response.Data;
            if (_license.IsValid())
                return;
            foreach (var prod in user.LicInfo)
            {
                if (prod.Name != _settings.ProductName || prod.VersionString != _settings.ProductVersion) continue;
                await SetKey(prod.LicInfo);
                if (_license.IsValid())
                {
                    // After a successful activation the loop stops either way. Only a product
                    // whose name contains the fixed marker also gets its second license written to
                    // disk.
                    if (!prod.Name.Contains("RhinoGold")) break;
                    string exception;
                    ArionLicense.ActivateArion(prod.ArionLicense, out exception);
                    return;
                }
            }
        }

        /// <summary>
        /// Upper-cases the key, drops dashes, underscores and spaces, then strips a leading
        /// four-character code if it is one of the two fixed prefixes. For example, "ab-cd_ef gh"
        /// becomes "ABCDEFGH" and is kept because ABCD matches neither prefix. Keys shorter than
        /// four characters are compared whole.
        /// </summary>
        private string CleanLic(string lic)
        {
            lic = lic.ToUpper();
            lic = lic.Replace("-", "");
            lic = lic.Replace("_", "");
            lic = lic.Replace(" ", "");
            var c = lic.Length >= 4 ? lic.Substring(0, 4) : lic;
            if (c == "CL20" || c == "RG60")
                lic = lic.Substring(4, lic.Length - 4);
            return lic;
        }

        /// <summary>
        /// Rebuilds User from the stored email and token; no password is kept in the store.
        /// </summary>
        private void ReadUser()
        {
            User = new IXVANOR.User.User()
            {
                Email = Register.LoadOnCU("", RegisterEmail),
                Token = Register.LoadOnCU("", RegisterToken)
            };
        }

        private void SaveUserInfo()
        {
            Register.SaveOnCU("", RegisterUIFirstName, UserInfo.FirstName);
            Register.SaveOnCU("", RegisterUILastName, UserInfo.LastName);
            Register.SaveOnCU("", RegisterUICompanyName, UserInfo.CompanyName);
        }
    }
}
