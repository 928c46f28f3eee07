/*
 * Decides whether the current Windows user is licensed. It passes the registry license key to the
 * companion plug-in and compares the identity that comes back with Environment.UserName. The key
 * is read once in the constructor, and the check runs lazily from the IsLicensed getter.
 */
using Microsoft.Win32;
using Rhino;
using System;

#pragma warning disable IDE0060

namespace AccountManager.Licensing
{
    internal sealed class UserLicenseState
    {
        private readonly string licenseKey;
        private int checkCount = 0;
        private bool isLicensed;
        private string userName = string.Empty;

        internal UserLicenseState()
        {
            licenseKey = PlugInLicenseChecker.GetLicenseKey();
        }

        public string UserName => userName;

        public bool IsLicensed
        {
            get
            {
                // Only the first three reads can re-run CheckLicense while the state is
                // unlicensed. A true result sticks, and from the fourth read onward a false result
                // is returned unchanged.
                if (checkCount < 3 && !isLicensed)
                {
                    isLicensed = CheckLicense();
                }

                checkCount++;
                return isLicensed;
            }
        }

        private bool CheckLicense()
        {
            if (!PlugInLicenseChecker.IsInstallationPresent())
            {
                return false;
            }

            try
            {
                var plugIn = RhinoApp.GetPlugInObject(PlugInLicenseChecker.PlugInId);

                if (plugIn != null)
                {
                    dynamic matrixPlugIn = plugIn;

                    var matrixAccountAuthentication = new matrixAccountAuthentication();

                    var encryptedIdentity = matrixPlugIn.ce65cf12e879cb439c4f52c56dcb408bc(matrixAccountAuthentication.Encrypt(StringResources.ReadString(5538)), matrixAccountAuthentication.Encrypt(licenseKey));

                    var decryptedIdentity = matrixAccountAuthentication.Decrypt((string)encryptedIdentity);

                    // userName keeps the decrypted identity even when it does not match, and is
                    // replaced with a resource string only on a match.
                    userName = decryptedIdentity;

                    if (decryptedIdentity == Environment.UserName)
                    {
                        userName = StringResources.ReadString(5887);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // A failure in the dynamic call, the string cast or the decryption makes this
                // attempt return false.
                return false;
            }

            return false;
        }
    }
}
