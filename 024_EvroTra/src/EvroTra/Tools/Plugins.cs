/*
 * Checks whether certain Rhino plug-ins are installed by looking for a subkey with the given name
 * under the Rhino 5.0 plug-in install key in the local machine registry. Each public check passes
 * one or more names to IsInstalled, which tries the native path and then the Wow6432Node path.
 */
using Microsoft.Win32;
using System;

namespace EvroTra.Tools
{
    /// <summary>
    /// Instaled Plugins by other Companies
    /// </summary>
    public static class Plugins
    {
        #region Properties      

        /// <summary>
        /// Is braverio Elemtents Module installed?
        /// </summary>
        public static bool IsIxdaRoInstalled()
        {
            string str = "Braverio Component{3BC8741A-9CA1-4C5B-A9FA-E0CC515B1B5A}";
            return IsInstalled(str);
        }

        /// <summary>
        /// Is Emboss Installed
        /// </summary>
        public static bool IsRhinoEmbossInstalled()
        {
            string str = "Rhino3DMEmboss";
            string str2 = "Rhino6Emboss";
            string str3 = "Clayoo";
            // Emboss counts as installed if either emboss name is found; otherwise the result
            // depends only on whether the Clayoo key exists.
            if (!IsInstalled(str) && !IsInstalled(str2))
            {
                return (IsInstalled(str3));
            }
            return true;
        }

        /// <summary>
        /// Is Clayoo Installed
        /// </summary>
        public static bool IsClayooInstalled()
        {
            string str = "Clayoo";
            return IsInstalled(str);
        }

        private static bool IsInstalled(string Guid)
        {
            string SubKey = String.Format(@"SOFTWARE\McNeel\Rhinoceros\5.0\Install\Plug-Ins\{0}", Guid);
            // Only the key's existence matters; no values under it are read.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(SubKey, false);
            if (rk != null) return true;

            // Fallback for entries registered by 32-bit installers on 64-bit Windows.
            SubKey = String.Format(@"SOFTWARE\Wow6432Node\McNeel\Rhinoceros\5.0\Install\Plug-Ins\{0}", Guid);
            rk = Registry.LocalMachine.OpenSubKey(SubKey, false);
            if (rk != null) return true;
            return false;
        }
        #endregion
    }
}
