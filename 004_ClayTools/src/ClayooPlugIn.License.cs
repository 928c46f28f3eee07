/*
 * Validates product keys and walks the user through licensing dialogs for the plug-in.
 * OnValidateProductKey checks that the key has four ";"-separated parts, fills the license data,
 * and passes the first three parts to the shared licenseManager; it succeeds only if that manager
 * then reports a valid license. EmbeddTdMlicenseValidation reads two stored values and, if they
 * match, asks Rhino for a license using that validator. CheckLicense shows an activation, trial or
 * packaging dialog depending on the licenseManager's state. It clears showPackagingDialog once a
 * dialog leaves a valid license.
 */
using System;

using Rhino;
using Rhino.PlugIns;
using AccountManager.Forms;

namespace ClayTools
{
    public partial class ClayooPlugIn
    {
        /// <summary>
        /// </summary>
        /// <param name="productKey"></param>
        /// <param name="licenseData"></param>
        /// <returns></returns>
        private ValidateResult OnValidateProductKey(string productKey, out LicenseData licenseData)
        {
           

            // licenseData is an out parameter, so it is assigned before any return, including the
            // early failures.
            licenseData = new LicenseData();

            if (string.IsNullOrEmpty(productKey))
                return ValidateResult.ErrorShowMessage;


            // The key must have four parts separated by ";"
            string[] splitKey = productKey.Split(';');
            // For example, "a;b;c;d" gives four parts and passes, while "a;b;c" or "a;b;c;d;e"
            // fails. The fourth part is never read below.
            if (splitKey.Length != 4)
                return ValidateResult.ErrorShowMessage;


            licenseData.ProductLicense = productKey;
            licenseData.SerialNumber = ClResial(productKey);
            licenseData.LicenseTitle = "Clayoo - 2.0 Free Trial - 30 Days Remaining";
            licenseData.BuildType = LicenseBuildType.Release;
            licenseData.LicenseCount = 1;
            licenseData.DateToExpire = null;
            licenseData.ProductIcon = AppResources.clayoo2_icon;

            string versionHash = splitKey[0];
            string instanceId = splitKey[1];
            string tokeen = splitKey[2];

            // licenseManager is shared state, so this call replaces its license. The result then
            // depends on the manager's own check, not only on the key format.
            licenseManager.SetZooLicense(versionHash, instanceId, tokeen);
            if (!licenseManager.LicenseIsValid())
                return ValidateResult.ErrorShowMessage;

            return ValidateResult.Success;
        }

        void EmbeddTdMlicenseValidation()
        {
            string user = IXVANOR.Register.LoadOnCU("IXVANOR", "ixvanor_key");
            string sender = IXVANOR.Register.LoadOnLM("IXVANOR", "ixvanor_key");

            if (string.IsNullOrEmpty(user))
                user = string.Empty;
            if (string.IsNullOrEmpty(sender))
                sender = string.Empty;

            // && binds tighter than ||, so a match in user alone is enough. sender counts only
            // when user also differs from the resolved string.
            if (user == "IXVANOR" || sender == "IXVANOR" && user != StringResolver.ReadString(978))
            {

                // OnValidateProductKey is passed as the callback that Rhino's GetLicense uses to
                // check an entered key.
                GetLicense(LicenseBuildType.Release, OnValidateProductKey);
            }
              
        }

        private void CheckLicense()
        {
            if (licenseManager.LicenseIsValid())
            {
                if (licenseManager.LicenseType == IXVANOR.License.Trial && showPackagingDialog)
                {
                    PackagingDialog packaging = new PackagingDialog(ref licenseManager, AppResources.packaging_clayoo);
                    packaging.ShowDialog(RhinoApp.MainApplicationWindow);
                    // The flag stays set unless the dialog left a valid license, so the packaging
                    // dialog returns on the next check.
                    if (licenseManager.LicenseIsValid())
                        showPackagingDialog = false;
                }
                return;
            }

            LicenseDialog dialog;
            // Activation mode is used when no trial has begun, and trial mode otherwise.
            if (!licenseManager.IsTrialStarted())
                dialog = new LicenseDialog(ref licenseManager, LicenseDialog.DialogMode.Activation);
            else
                dialog = new LicenseDialog(ref licenseManager, LicenseDialog.DialogMode.Trial);

            dialog.ShowDialog(RhinoApp.MainApplicationWindow);
            if (licenseManager.LicenseIsValid())
                return;

            // Reached only while the license is still invalid after the dialog. A started trial
            // then gets the packaging dialog if the flag allows it.
            if (licenseManager.IsTrialStarted())
            {
                if (!licenseManager.LicenseIsValid() && showPackagingDialog)
                {
                    PackagingDialog packaging = new PackagingDialog(ref licenseManager, AppResources.packaging_clayoo);
                    packaging.ShowDialog(RhinoApp.MainApplicationWindow);
                }
                if (licenseManager.LicenseIsValid())
                    showPackagingDialog = false;
            }
        }
    }
}
