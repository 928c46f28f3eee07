using System.Configuration;

namespace EvroTra
{
    /// <summary>
    /// Address of the account web server. The code names no address; it is read from the host's appSettings
    /// ("PrimaryDomain") and is this machine when none is set.
    /// </summary>
    internal static class CgHttp
    {
        internal static string PrimaryDomian
        {
            get { return ConfigurationManager.AppSettings["PrimaryDomain"] ?? "http://127.0.0.1"; }
        }
    }
}
