namespace RhinoGold
{
    public partial class RhinoGoldPlugIn
    {
        // Older tools name the licence session by these names; they are the one session (LicenseManager), so every
        // tool's check asks the same licence.
        internal global::LicenseSession LicenseChecker => LicenseManager;
        internal global::LicenseSession CheckerSingleUserStatus => LicenseManager;
    }
}
