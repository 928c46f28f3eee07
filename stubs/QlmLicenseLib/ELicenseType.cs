// Stand-in for QlmLicenseLib.ELicenseType (licence library, not served): kind of a key. The default means none.
namespace QlmLicenseLib
{
    public enum ELicenseType
    {
        ltMNActivationLicense = 1
    }
}
