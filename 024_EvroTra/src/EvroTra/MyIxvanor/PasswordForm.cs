using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using ExtensionLibrary;

namespace EvroTra.MyIxvanor
{
    /// <summary>
    /// The account password rules (at least 8 characters, with a lower-case letter, an upper-case letter and a digit)
    /// and the call that changes the password at the account service.
    /// </summary>
    public static class PasswordForm
    {
        public const int MinimumLength = 8;

        /// <summary>False, with a request to update the password in message, when the password does not follow the rules.</summary>
        public static bool ValidatePasswordFormat(string password, string languageId, out string message)
        {
            password = password ?? string.Empty;
            bool valid = password.Length >= MinimumLength && password.Any(char.IsLower) && password.Any(char.IsUpper) && password.Any(char.IsDigit);
            message = valid ? string.Empty : RGLocalization.Localize.sUpdate_password;
            return valid;
        }

        /// <summary>Asks the account service to change the session user's password; response is its reply.</summary>
        public static bool UpdatePassword(MyIxvanorUser user, string newPassword, out string response)
        {
            var form = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue),
                new KeyValuePair<string, string>(ApiHelper.Json_token, user.Token),
                new KeyValuePair<string, string>(MyIxvanorUser.Json_UserPassword, newPassword)
            };
            return ApiHelper.HttpBasedRequest(new FormUrlEncodedContent(form), ApiHelper.CloudServer + "/api/user/password", out response, "1");
        }
    }
}
