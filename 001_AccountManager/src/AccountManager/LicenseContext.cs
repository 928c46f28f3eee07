using AccountManager;

/// <summary>
/// What a licence session licenses: the parameters of one product's licence.
/// </summary>
internal class LicenseContext
{
    internal readonly LicenseSettings Settings;

    internal LicenseContext(LicenseSettings settings)
    {
        Settings = settings;
    }
}
