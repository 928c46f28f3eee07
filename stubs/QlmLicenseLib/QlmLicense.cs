// Stand-in for QlmLicenseLib.QlmLicense (licence library, not served). It knows no valid key and
// reaches no licence server: every validation answers "not licensed", every activation and
// release "not activated". No key is made or accepted.
namespace QlmLicenseLib
{
    public class QlmLicense
    {
        private const string NotLicensed = "Not licensed: the license key is not valid for this product.";
        private const string NotActivated = "Not activated: the license server could not be reached.";

        private ELicenseStatus status;

        public string PublicKey { get; set; }

        public string Version { get; set; }

        public string CommunicationEncryptionKey { get; set; }

        /// <summary>No key is valid, so no feature is licensed.</summary>
        public int Features => 0;

        public int DaysLeft => 0;

        public ELicenseType LicenseType => default(ELicenseType);

        public bool DefineProduct(int productId, string productName, int majorVersion, int minorVersion, string encryptionKey, string productGuid)
        {
            return true;
        }

        /// <summary>Every key is refused: the status afterwards carries no licence flag.</summary>
        public string ValidateLicenseEx(string licenseKey, string computerId)
        {
            status = default(ELicenseStatus);
            return NotLicensed;
        }

        public ELicenseStatus GetStatus()
        {
            return status;
        }

        public void ActivateLicenseForUser(string webServiceUrl, string licenseKey, string email, string computerId, string computerName, string version, string userData, string affiliateId, ref string response)
        {
            response = NotActivated;
        }

        /// <summary>A refusal parses to no computer key, and the parse reports failure.</summary>
        public bool ParseResults(string results, ref ILicenseInfo licenseInfo, ref string message)
        {
            licenseInfo.ErrorMessage = results;
            licenseInfo.ComputerKey = string.Empty;
            message = results;
            return false;
        }

        public void ReleaseLicense(string webServiceUrl, string licenseKey, string computerId, ref string response)
        {
            response = NotActivated;
        }
    }
}
