using System.Runtime.Serialization;

namespace IXVANOR.Product
{
    /// <summary>
    /// One licence the account service holds for the user: the product and version it is for,
    /// the licence key, and the renderer licence that goes with it.
    /// </summary>
    [DataContract]
    public class IxvanorLicProduct
    {
        [DataMember(Name = "name")] public string Name;
        [DataMember(Name = "version")] public string VersionString;
        [DataMember(Name = "license")] public string LicInfo;
        [DataMember(Name = "arionLicense")] public string ArionLicense;
    }
}
