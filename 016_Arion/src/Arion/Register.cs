/*
 * Reads and writes string values under the subkey named by arion_KEY, in either the current-user
 * or the local-machine hive, through Microsoft.Win32.Registry. The save methods first make sure
 * the subkey exists, creating it when needed, then open it writable and set the value. The load
 * methods open it read-only and return an empty string when the key or the value is absent.
 * NotShowCheckFileDialog separately writes a zero DWORD named CheckFileDialog into several Rhino
 * settings keys.
 */
using System;
using Microsoft.Win32;

namespace Arion
{
    public static partial class Register
    {
        /// <summary>
        /// Returns false without writing for null or empty values, so an empty string is never
        /// stored; LoadOnCU uses empty to mean absent.
        /// </summary>
        public static bool SaveOnCU(string key, string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            if (!CheckIsCUExistKey()) return false;

            RegistryKey hkey = Registry.CurrentUser.OpenSubKey(arion_KEY, true);

            if (hkey == null) return false;

            hkey.SetValue(key, value);
            hkey.Close();

            return true;
        }

        /// <summary>
        /// Follows the same steps as SaveOnCU for the local-machine hive, but any exception, such
        /// as denied access, returns false instead of propagating.
        /// </summary>
        public static bool SaveOnLM(string key, string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return false;
                }

                if (!CheckIsLMExistKey()) return false;

                RegistryKey hkey = Registry.LocalMachine.OpenSubKey(arion_KEY, true);

                if (hkey == null) return false;

                hkey.SetValue(key, value);
                hkey.Close();

                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stored value as text, or empty when the subkey or value is missing. Values
        /// of other types come back through ToString; for example, a DWORD of 0 comes back as "0".
        /// </summary>
        public static string LoadOnCU(string key)
        {
            RegistryKey hkey = Registry.CurrentUser.OpenSubKey(arion_KEY, false);

            string value = string.Empty;

            if (hkey != null)
                value = hkey.GetValue(key, string.Empty).ToString();

            return value;
        }

        public static string LoadOnLM(string key)
        {
            RegistryKey hkey = Registry.LocalMachine.OpenSubKey(arion_KEY, false);

            string value = string.Empty;

            if (hkey != null)
            {
                value = hkey.GetValue(key, string.Empty).ToString();
                hkey.Close();
            }

            return value;
        }

        /// <summary>
        /// Sets CheckFileDialog to 0 under each listed Rhino key that already exists and skips any
        /// that are missing. Returns false if the Arion subkey cannot be ensured or if any registry
        /// call throws.
        /// </summary>
        public static bool NotShowCheckFileDialog()
        {
            try
            {
                if (!CheckIsCUExistKey()) return false;

                RegistryKey hkey1 = Registry.CurrentUser.OpenSubKey(@"Software\McNeel\Rhinoceros\Plug-Ins\A16188CB-9D47-4cf2-ABF4-A66FEFD44542\General", true);

                if (hkey1 != null)
                {
                    hkey1.SetValue("CheckFileDialog", 0, RegistryValueKind.DWord);
                    hkey1.Close();
                }

                RegistryKey hkey2 = Registry.CurrentUser.OpenSubKey(@"Software\McNeel\Rhinoceros\5.0\General", true);

                if (hkey2 != null)
                {
                    hkey2.SetValue("CheckFileDialog", 0, RegistryValueKind.DWord);
                    hkey2.Close();
                }

                RegistryKey hkey3 = Registry.CurrentUser.OpenSubKey(@"Software\McNeel\Rhinoceros\4.0\General", true);

                if (hkey3 != null)
                {
                    hkey3.SetValue("CheckFileDialog", 0, RegistryValueKind.DWord);
                    hkey3.Close();
                }


                RegistryKey hkey4 = Registry.CurrentUser.OpenSubKey(@"Software\McNeel\Rhinoceros\5.0\General", true);

                if (hkey4 != null)
                {
                    hkey4.SetValue("CheckFileDialog", 0, RegistryValueKind.DWord);
                    hkey4.Close();
                }

                return true;
            }

            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Ensures the subkey exists in the current-user hive by creating it when opening fails;
        /// returns false only if creation also returns null.
        /// </summary>
        static bool CheckIsCUExistKey()
        {
            if (Registry.CurrentUser.OpenSubKey(arion_KEY, true) == null)
            {
                if (Registry.CurrentUser.CreateSubKey(arion_KEY) == null)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Local-machine counterpart; creating a key there usually needs elevated rights and can
        /// throw rather than return false.
        /// </summary>
        static bool CheckIsLMExistKey()
        {
            if (Registry.LocalMachine.OpenSubKey(arion_KEY, true) == null)
            {
                if (Registry.LocalMachine.CreateSubKey(arion_KEY) == null)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes a value of the given name directly under the current-user hive root, not under
        /// the Arion subkey; a missing value is ignored because throwOnMissingValue is false.
        /// </summary>
        internal static void DeleteOnCU(string value)
        {
            Registry.CurrentUser.DeleteValue(value, false);
        }
    }
}
