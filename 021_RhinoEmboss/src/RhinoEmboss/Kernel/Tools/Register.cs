/*
 * Reads and writes string values in the Windows registry under fixed subkeys of the current-user
 * and local-machine hives. Missing keys or values read back as an empty string, and the save
 * methods return false for an empty value or when the subkey cannot be obtained.
 */
using System;
using Microsoft.Win32;

namespace RhinoEmboss.Kernel.Tools
{
    public static class Register
    {
        /// <summary>
        /// Subkey that CheckSubKeyCu and CheckSubKeyLm open or create and that SaveOnCu writes to;
        /// the load methods use their own literal paths.
        /// </summary>
        const string RootKey = "Software\\\\IXVANOR Solutions\\\\RhinoGold\\\\5.0";
        /// <summary>
        /// Save Under Current User Tree
        /// </summary>
        /// <param name="key">Key tag</param>
        /// <param name="value">value to set</param>
        public static bool SaveOnCu(string key, string value)
        {
            // A null or empty value is never written; the method returns false before the registry
            // is touched.
            if (String.IsNullOrEmpty(value)) return false;
            // CheckSubKeyCu creates RootKey if it is absent, so the writable open below normally
            // succeeds.
            if (!CheckSubKeyCu()) return false;
            var registryKey = Registry.CurrentUser.OpenSubKey(RootKey, true);
            if (registryKey != null)
            {
                registryKey.SetValue(key, value);
                registryKey.Close();
                registryKey.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the Local Machine Tree, then saves under Current User Tree
        /// </summary>
        /// <param name="key">Key tag</param>
        /// <param name="value">value to set</param>
        public static bool SaveOnLm(string key, string value)
        {
            if (String.IsNullOrEmpty(value)) return false;
            // The local-machine check only has to succeed; the value itself is written to a
            // separate current-user subkey, which CreateSubKey opens or creates.
            if (!CheckSubKeyLm()) return false;
            var registryKey = Registry.CurrentUser.CreateSubKey(@"Software\IXVANOR Solutions\RhinoEmboss\2.0");
            if (registryKey != null)
            {
                registryKey.SetValue(key, value);
                registryKey.Close();
                registryKey.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Load from Current User Tree
        /// </summary>
        /// <param name="key">Key tag</param>
        public static string LoadOnCu(string key)
        {
            var registryKey = Registry.CurrentUser.OpenSubKey(@"Software\IXVANOR Solutions\RhinoEmboss\2.0");
            var str = String.Empty;
            if (registryKey != null)
            {
                // GetValue's default makes a missing value come back as String.Empty, and a
                // missing subkey leaves str empty too.
                str = registryKey.GetValue(key, String.Empty).ToString();
            }
            return str;
        }
        /// <summary>
        /// Load from Local Machine Tree
        /// </summary>
        /// <param name="key">Key tag</param>
        public static string LoadOnLm(string key)
        {
            var registryKey = Registry.LocalMachine.OpenSubKey(@"Software\IXVANOR Solutions\RhinoEmboss\2.0");
            var str = string.Empty;
            if (registryKey != null)
            {
                str = registryKey.GetValue(key, String.Empty).ToString();
                registryKey.Close();
                registryKey.Dispose();
            }
            return str;
        }

        private static bool CheckSubKeyCu()
        {
            // Opens RootKey for writing and creates it only when that open returns null; false
            // comes back only if creation also yields null.
            if (Registry.CurrentUser.OpenSubKey(RootKey, true) == null)
                if (Registry.CurrentUser.CreateSubKey(RootKey) == null) return false;
            return true;
        }
        private static bool CheckSubKeyLm()
        {
            if (Registry.LocalMachine.OpenSubKey(RootKey, true) == null)
                if (Registry.LocalMachine.CreateSubKey(RootKey) == null) return false;
            return true;
        }

        /// <summary>
        /// Load from Current User Tree
        /// </summary>
        /// <param name="key">Key tag</param>
        public static string LoadOnCuRhinoGold(string key)
        {
            // Same lookup as LoadOnCu against a different fixed current-user subkey, returning an
            // empty string when the key or value is absent.
            var registryKey = Registry.CurrentUser.OpenSubKey(@"Software\IXVANOR Solutions\RhinoGold\5.0");
            var str = String.Empty;
            if (registryKey != null)
            {
                str = registryKey.GetValue(key, String.Empty).ToString();
            }
            return str;
        }

        internal static string LoadOnCuFromSubKey(string key)
        {
            // Reads from another fixed current-user subkey, falling back to an empty string like
            // the other loaders.
            var registryKey = Registry.CurrentUser.OpenSubKey(@"Software\IXVANOR Solutions\Starneo\1.0");
            var str = String.Empty;
            if (registryKey != null)
            {
                str = registryKey.GetValue(key, String.Empty).ToString();
            }
            return str;
        }
    }
}
