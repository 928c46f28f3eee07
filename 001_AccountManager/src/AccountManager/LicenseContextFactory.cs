using AccountManager;

/// <summary>
/// Builds the licence context of the RhinoGold plug-in for a major version. The licence is kept
/// under the same register path the plug-in uses ("RhinoGold" and the major version), and keys
/// carry the "RG" prefix and version that AccManager strips ("RG60" for 6.0).
/// </summary>
internal static class LicenseContextFactory
{
    private const string ProductName = "RhinoGold";

    /// <summary>
    /// The product's licence-server keys and id are not part of this source, so they are left empty
    /// and 0: the licence library then validates no key for it.
    /// </summary>
    internal static LicenseContext Create(int majorVersion)
    {
        var version = majorVersion + ".0";
        return new LicenseContext(new LicenseSettings(ProductName + majorVersion, string.Empty, string.Empty, string.Empty,
            string.Empty, 0, ProductName, version, majorVersion, 0, string.Empty, version));
    }
}
