using Microsoft.Win32;
using System;

namespace IXVANOR
{
    public static class Register
    {
        /// <summary>
        /// Every machine-wide path is built by appending the caller's sub key to this prefix, so it
        /// must keep its trailing backslash.
        /// </summary>
        public const String BASE_LM_PATH = @"SOFTWARE\IXVANOR Solutions\";
        /// <summary>
        /// Per-user counterpart of the machine prefix. All current-user helpers append to it, and
        /// it also needs its trailing backslash.
        /// </summary>
        public const String BASE_CU_PATH = @"Software\IXVANOR Solutions\";

        // Callers use both casings (OnCU / OnCu, OnLM / OnLm); these forward to the members below.
        public static bool RemoveOnCU(string key, string value) => RemoveOnCu(key, value);
        public static string LoadOnCU(string subKey, string name) => LoadOnCu(subKey, name);
        public static bool SaveOnCU(string subKey, string key, string value) => SaveOnCu(subKey, key, value);
        public static string LoadOnLM(string subKey, string key) => LoadOnLm(subKey, key);

        /// <summary>
        /// Remove key on the current user.
        /// </summary>
        /// <param name="key"> Name Of Registry key </param>
        /// <param name="value"> Registry value </param>
        public static bool RemoveOnCu(string key, string value)
        {
            // An empty or null value name is rejected here rather than passed to DeleteValue.
            if (string.IsNullOrEmpty(value)) return false;

            // Deleting a value needs the key opened for writing.
            var subKey = OpenSubKey(key, true);
            if (subKey == null) return false;
            try
            {
                subKey.DeleteValue(value);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Checks if a registry key exists in the current user
        /// </summary>
        /// <param name="key"> Name of registry key </param>
        public static bool ExistsOnCu(String key)
        {
            // An empty name would open the base path itself and report it as existing, so it is
            // rejected.
            if (string.IsNullOrEmpty(key)) return false;
            var subKey = OpenSubKey(key);
            return subKey != null;
        }


        /// <summary>
        /// Creates a key in the current user
        /// </summary>
        /// <param name="key"> Name of registry key </param>
        public static bool CreateOnCu(string key)
        {
            // Unlike ExistsOnCu, only null is rejected here. An empty name creates or opens the
            // base path itself.
            if (key == null) return false;
            var subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(BASE_CU_PATH + key);
            return subKey != null;
        }

        /// <summary>
        /// Every current-user lookup goes through here so that the base prefix is always applied.
        /// Access errors come back as null, the same as a missing key.
        /// </summary>
        private static RegistryKey OpenSubKey(string key, bool writable = false)
        {
            if (key == null) return null;
            try
            {
                return Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BASE_CU_PATH + key, writable);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the value from the current user registry.
        /// </summary>
        /// <param name="subKey"> The sub Key </param>
        /// <param name="name"> Name of registry key </param>
        /// <returns> Registry value on the given key and name </returns>
        public static string LoadOnCu(string subKey, string name)
        {
            using (var key = OpenSubKey(subKey))
            {
                // A missing key or a missing value both give null. Other value kinds are returned
                // through ToString.
                return key?.GetValue(name)?.ToString();
            }
        }

        /// <summary>
        /// Loads the value from the local machine registry.
        /// </summary>
        /// <param name="subKey"> The sub Key </param>
        /// <param name="key"> Name of registry key </param>
        public static string LoadOnLm(string subKey, string key)
        {
            // A null sub key gives an empty string, but a missing key or value under a valid sub
            // key gives null, so callers may see either.
            if (subKey == null) return string.Empty;

            var path = BASE_LM_PATH + subKey;
            using (var rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, false))
            {
                var value = rk?.GetValue(key)?.ToString();
                return value;
            }
        }

        /// <summary>
        /// Saves the input value to the registry under the current user.
        /// </summary>
        /// <param name="subKey"> The sub Key </param>
        /// <param name="key"> registry key name </param>
        /// <param name="value"> registry value </param>
        public static bool SaveOnCu(string subKey, string key, string value)
        {
            if (subKey == null) return false;

            // A null value is stored as an empty string, because SetValue does not accept null.
            value = value ?? string.Empty;

            // OpenSubKey does not create keys, so the key is created first to make the write below
            // possible.
            if (!Register.ExistsOnCu(subKey))
            {
                Register.CreateOnCu(subKey);
            }

            using (var rk = OpenSubKey(subKey, true))
            {
                // If the key still cannot be opened, the write is skipped and true is still
                // returned.
                rk?.SetValue(key, value);
                return true;
            }
        }

        /// <summary>
        /// Saves the input value to the registry under the current user.
        /// </summary>
        /// <param name="subKey"> The sub Key </param>
        /// <param name="key"> registry key name </param>
        /// <param name="value"> registry value </param>
        public static bool SaveOnCu(String subKey, String key, Boolean value)
        {
            // Booleans are stored as the strings "1" and "0".
            return SaveOnCu(subKey, key, value ? "1" : "0");
        }

        /// <summary>
        /// Saves the input value to the registry under the local machine.
        /// </summary>
        /// <param name="subKey"> The sub Key </param>
        /// <param name="key"> registry key name </param>
        /// <param name="value"> registru value </param>
        public static bool SaveOnLm(String subKey, String key, String value)
        {
            if (subKey == null) return false;

            value = value ?? string.Empty;

            var path = BASE_LM_PATH + subKey;
            // The machine key is not created here. If it does not exist, nothing is written and
            // the result is still true.
            using (var rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true))
            {
                rk?.SetValue(key, value);
            }
            return true;
        }
    }
}
