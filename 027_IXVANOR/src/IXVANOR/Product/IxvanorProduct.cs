using System.Runtime.Serialization;

namespace IXVANOR.Product
{
    /// <summary>
    /// A product and its version, as sent to the update, licence and analytics services.
    /// </summary>
    [DataContract]
    public class IxvanorProduct
    {
        [DataMember(Name = "name")] public string Name;
        [DataMember(Name = "version")] public string Version;

        public IxvanorProduct(string name, string version)
        {
            Name = name;
            Version = version;
        }
    }
}
