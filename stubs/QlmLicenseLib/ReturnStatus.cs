// Stand-in for QlmLicenseLib.ReturnStatus (licence library, not served): status of a server answer. The default means none.
namespace QlmLicenseLib
{
    public enum ReturnStatus
    {
        rsMessage = 1
    }
}
