/*
 * Detects a companion plug-in by reading values under a 64-bit HKLM registry key and by querying
 * Rhino. IsInstallationPresent needs both the install folder and the license key that
 * ReadRegistryValue returns. IsPlugInLoaded runs that check first and only then asks the plug-in
 * object itself through a dynamic call. Every lookup swallows failures and answers false or an
 * empty string.
 */
using Microsoft.Win32;
using Rhino;
using Rhino.PlugIns;
using System;
using System.IO;

#pragma warning disable IDE0060

namespace AccountManager.Licensing
{
    internal class PlugInLicenseChecker
    {
        private const string KeyAssemblyName = "MatrixKey.dll";
        private const string RegistryKeyPath = "SOFTWARE\\WOW6432Node\\Vallevel\\Matrix\\90";

        internal static Guid PlugInId => new Guid(StringResources.ReadString(5636));

        internal static string GetLicenseKey()
        {
            return ReadRegistryValue(StringResources.ReadString(5709), StringResources.ReadString(5724));
        }

        internal static bool IsInstallationPresent()
        {
            var folder = GetInstallPath();
            var key = GetLicenseKey();

            // Stops early when the install path is empty, the folder is missing, or the expected
            // file is not inside it.
            if (folder.Length < 1 || !Directory.Exists(folder) || !File.Exists(Path.Combine(folder, StringResources.ReadString(5733))))
            {
                return false;
            }

            // A key of fewer than three characters counts as absent, and that includes the empty
            // string returned when the value is missing.
            if (key.Length >= 3)
            {
                return true;
            }

            return false;
        }

        internal static string GetInstallPath()
        {
            return ReadRegistryValue(StringResources.ReadString(5760), string.Empty);
        }

        internal static string ReadRegistryValue(string valueName, string defaultValue)
        {
            using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            using (var subkey = key.OpenSubKey(StringResources.ReadString(5775)))
            {
                // A missing subkey gives an empty string and a missing value gives defaultValue,
                // so callers never receive null.
                return (subkey?.GetValue(valueName, defaultValue)?.ToString()) ?? string.Empty;
            }
        }

        internal static bool IsPlugInLoaded()
        {
            if (!IsInstallationPresent())
            {
                return false;
            }

            try
            {
                var plugIn = RhinoApp.GetPlugInObject(PlugInId);

                if (plugIn != null)
                {
                    dynamic matrixPlugIn = plugIn;

                    // The plug-in's own answer decides the result; a missing member or a non-bool
                    // return throws at run time and is caught below.
                    return matrixPlugIn.c464adbfb0811b8a801a048a457820be1();
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        internal static bool CheckPlugInRegistered()
        {
            try
            {
                return PlugIn.PlugInExists(PlugInId, out _, out _);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
