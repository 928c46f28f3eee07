/*
 * Stores and reads single string values under HKEY_CURRENT_USER and HKEY_LOCAL_MACHINE. Each save
 * first makes sure a subkey exists through a private create helper. It then reopens a subkey for
 * writing, sets the value and returns true. A null or empty value, a failed create or a subkey
 * that cannot be opened returns false instead. Loads open a subkey read-only and return an empty
 * string when the subkey is absent.
 */
using Microsoft.Win32;

namespace EvroTra.Mold
{
    public static class Register
    {
        #region Save the single value in the Registry

        public static bool SaveOnCU(string key,string value) // IN HKEY_CURRENT_USER (CU)
        {
            // Null or empty values are never written; the caller gets false and the registry is
            // left untouched.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (!CreateCURegistryFolder())
            {
                return false;
            }
            // OpenSubKey returns null when the key is absent, and that case falls through to
            // false.
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(A.D(6537), true);
            if (myKey != null)
            {
                myKey.SetValue(key, value);
                myKey.Close();
                myKey.Dispose();
                return true;
            }
            return false;
        }

        public static bool SaveOnLM(string key, string value) // IN HKEY_LOCAL_MACHINE (LM)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (!CreateLMRegistryFolder())
            {
                return false;
            }
            // Writes under HKEY_LOCAL_MACHINE, to the key that LoadOnLM reads. The key name differs from the
            // one that CreateLMRegistryFolder makes.
            RegistryKey myKey = Registry.LocalMachine.OpenSubKey(A.D(6610), true);
            if (myKey != null)
            {
                myKey.SetValue(key, value);
                myKey.Close();
                myKey.Dispose();
                return true;
            }
            return false;

        }

        #endregion

        #region Load values from the registry

        /// <summary>
        /// Passing string.Empty as GetValue's default means a missing value name yields an empty
        /// string rather than null, so ToString is never called on null.
        /// </summary>
        public static string LoadOnCU(string key)
        {
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(A.D(6610), false);
            string retVal = string.Empty;
            if (myKey != null)
            {
                  retVal = myKey.GetValue(key, string.Empty).ToString();
            }
            return retVal;
        }

        public static string LoadOnLM(string key)
        {
            RegistryKey myKey = Registry.LocalMachine.OpenSubKey(A.D(6610), false);
            string retVal = string.Empty;
            if (myKey != null)
            {
                retVal = myKey.GetValue(key, string.Empty).ToString();
                myKey.Close();
                myKey.Dispose();
            
            }
            return retVal;
        }
        #endregion

        /// <summary>
        /// The writable open only tests whether the key exists; if it is absent, CreateSubKey makes
        /// it, and a null result is reported as false.
        /// </summary>
        private static bool CreateCURegistryFolder()
        {
            // Check if the required plug-in registry key exists
            if (Registry.CurrentUser.OpenSubKey(A.D(6537), true) == null)
            {
                if (Registry.CurrentUser.CreateSubKey(A.D(6537)) == null)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same check-then-create sequence as the current-user helper, but under
        /// HKEY_LOCAL_MACHINE.
        /// </summary>
        private static bool CreateLMRegistryFolder()
        {
            // Check if the required plug-in registry key exists
            if (Registry.LocalMachine.OpenSubKey(A.D(6537), true) == null)
            {
                if (Registry.LocalMachine.CreateSubKey(A.D(6537)) == null)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
