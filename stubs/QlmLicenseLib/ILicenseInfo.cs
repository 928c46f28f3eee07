// Stand-in for QlmLicenseLib.ILicenseInfo (licence library, not served): what the licence server answered.
namespace QlmLicenseLib
{
    public interface ILicenseInfo
    {
        ReturnStatus Status { get; set; }

        string ErrorMessage { get; set; }

        string ComputerKey { get; set; }
    }
}
