using Microsoft.Win32;

namespace IxsaRex
{
    /// <summary>
    /// The manufacturing partner's sign-in kept for the session (user name and password in memory), and the user name
    /// remembered in the registry for the next session.
    /// </summary>
    public static class BelronixUser
    {
        private const string RegistryKey = @"Software\IxsaRex";
        private const string RegistryUsername = "Username";

        private static string _sessionUsername = string.Empty;
        private static string _sessionPassword = string.Empty;

        public static void SetMySessionUsername(string username)
        {
            _sessionUsername = username ?? string.Empty;
            using (var key = Registry.CurrentUser.CreateSubKey(RegistryKey))
                key?.SetValue(RegistryUsername, _sessionUsername);
        }

        public static bool SetMySessionPassword(string password)
        {
            _sessionPassword = password ?? string.Empty;
            return true;
        }

        public static string GetMySessionPassword()
        {
            return _sessionPassword;
        }

        /// <summary>The user name remembered from an earlier session, empty when there is none.</summary>
        public static string GetRegistryUsername()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryKey))
                return key?.GetValue(RegistryUsername) as string ?? string.Empty;
        }
    }
}
