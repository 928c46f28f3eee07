using Microsoft.Win32;
using System;
namespace RhinoGoldIxdaRo
{
    /// <summary>
    /// Save/ load information onto/ from our application register key.
    /// </summary>
    public static partial class Register
    {
        /// <summary>
        /// Save a pair of key-value in application's register.<br />
        /// Write to CurrentUser
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        /// <returns>false: save task failed<br/>true: otherwise</returns>
        public static bool SaveOnCU(string key, string value)
        {
            // An empty value is refused before the key is touched, so a null or empty setting is
            // never written and the call reports failure.
            if (string.IsNullOrEmpty(value))
                return false;
            if (!HasRegisteryKeyCU())
                return false;
            // The key is reopened writable after HasRegisteryKeyCU, whose own handles are left
            // open; this handle is the one that gets closed.
            RegistryKey rk =
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKeyName, true);
            if (rk != null)
            {
                rk.SetValue(key, value);
                rk.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Save a pair of key-value in application's register.<br/>
        /// Write to LocalMachine
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        /// <returns>false: save task failed (dont have permission)<br/>true: successful</returns>
        public static bool SaveOnLM(string key, string value)
        {
            // Writing under LocalMachine needs elevated rights; the catch turns an access failure
            // into false instead of an exception.
            try
            {
                if (string.IsNullOrEmpty(value))
                    return false;
                // Creating the key can itself fail without permission, which also ends up in the
                // catch.
                if (!HasRegisteryKeyLM())
                    return false;
                RegistryKey rk =
                    Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegistryKeyName, true);
                if (rk != null)
                {
                    rk.SetValue(key, value);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Load a value specified by a key in application's register.<br/>
        /// Reads from CurrentUser
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        public static string LoadOnCU(string key)
        {
            RegistryKey rk =
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKeyName, false);
            String Value = string.Empty;
            // A missing key or missing value both yield an empty string, so callers cannot tell
            // "unset" from "set to empty".
            if (rk != null)
                Value = rk.GetValue(key, string.Empty).ToString();
            return Value;
        }

        /// <summary>
        /// Load a value specified by a key in application's register.<br/>
        /// Reads from LocalMachine
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        public static string LoadOnLM(string key)
        {
            RegistryKey rk =
                Registry.LocalMachine.OpenSubKey(RegistryKeyName, false);
            String value = string.Empty;
            if (rk != null)
            {
                value = rk.GetValue(key, string.Empty).ToString();
                rk.Close();
            }
            return value;
        }

        /// <summary>
        /// Check if application register key is exists<br />
        /// Reads from CurrentUser<br/>
        /// If not then create it.
        /// </summary>
        /// <returns></returns>
        static bool HasRegisteryKeyCU()
        {
            // Opening writable first avoids creating the key when it already exists; CreateSubKey
            // runs only on a null open.
            if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKeyName, true) == null)
                if (Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKeyName) == null)
                    return false;
            return true;
        }

        /// <summary>
        /// Check if application register key is exists<br />
        /// Reads from LocalMachine<br/>
        /// If not then create it.
        /// </summary>
        /// <returns></returns>
        static bool HasRegisteryKeyLM()
        {
            // Same check as the CurrentUser version, but under LocalMachine it can throw without
            // rights, so callers wrap it in try.
            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegistryKeyName, true) == null)
                if (Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKeyName) == null)
                    return false;
            return true;
        }

        /// <summary>
        /// Insert new register key to cancel Copy/Paste confirm dialog.
        /// </summary>
        /// <returns></returns>
        public static bool NotShowCheckFileDialog()
        {
            try
            {
                // Fails early if the application's own CurrentUser key cannot be made, even though
                // the keys written below are unrelated to it.
                if (!HasRegisteryKeyCU())
                    return false;
                // Each shell key is written only if it already exists; absent versions are skipped
                // without creating anything.
                RegistryKey rk1 =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server\100\Tools\Shell\", true);
                if (rk1 != null)
                {
                    // The DWord 9 is written the same way under every key.
                    rk1.SetValue("haschecked", 9, RegistryValueKind.DWord);
                    rk1.Close();
                }

                RegistryKey rk2 =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server\110\Tools\Shell\", true);
                if (rk2 != null)
                {
                    rk2.SetValue("haschecked", 9, RegistryValueKind.DWord);
                    rk2.Close();
                }

                RegistryKey rk3 =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server\120\Tools\Shell\MRUs\", true);
                if (rk3 != null)
                {
                    rk3.SetValue("haschecked", 9, RegistryValueKind.DWord);
                    rk3.Close();
                }

                // This path is the same as the second one, so that value is written twice.
                RegistryKey rk4 =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server\110\Tools\Shell\", true);
                if (rk4 != null)
                {
                    rk4.SetValue("haschecked", 9, RegistryValueKind.DWord);
                    rk4.Close();
                }
                // True means no exception occurred, not that any key was found.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
