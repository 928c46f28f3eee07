using LicenseManager = AccountManager.AccManager;

namespace Resources
{
    /// <summary>
    /// The emboss commands' licence gate (SessionState.Manager): it asks the licence manager the
    /// Clayoo plug-in creates at load, which the plug-in hands over here.
    /// </summary>
    internal class SettingsLoader
    {
        readonly LicenseManager licenseManager;

        internal SettingsLoader(LicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        internal bool IsValid()
        {
            return licenseManager != null && licenseManager.LicenseIsValid();
        }

        internal bool Check()
        {
            return IsValid();
        }

        internal bool PlugInAllowsUsage()
        {
            return IsValid();
        }
    }
}
