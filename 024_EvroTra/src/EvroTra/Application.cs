/*
 * Reads two values from the .NET Framework key under HKEY_LOCAL_MACHINE without write access and
 * returns each one as a string.
 */
using Microsoft.Win32;

namespace EvroTra
{
    public static class Application
    {
        public static string GetVersion()
        {
            var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework", false);
            string result = null;
            if (key != null)
            {
                // A missing value falls back to 0 and comes back as "0"; null is returned only
                // when the key itself cannot be opened.
                result = key.GetValue("OnlyUseLatestCLR", 0).ToString();
                key.Close();
            }
            return result;
        }

        public static string GetSr()
        {
            var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework", false);
            string result = null;
            if (key != null)
            {
                result = key.GetValue("SystemDefaultTlsVersions", 0).ToString();
                key.Close();
            }
            return result;
        }
    }
}
