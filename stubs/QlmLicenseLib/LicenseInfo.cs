// Stand-in for QlmLicenseLib.LicenseInfo (licence library, not served): a plain holder of the server's answer.
namespace QlmLicenseLib
{
    public class LicenseInfo : ILicenseInfo
    {
        public ReturnStatus Status { get; set; }

        public string ErrorMessage { get; set; }

        public string ComputerKey { get; set; }
    }
}
