using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The AssemblyType enum indicates which party is assembling the order
    /// </summary>
    [DataContract(Namespace = "")]
    public enum AssemblyType
    {
        /// <summary>
        /// Values are serialized by name, so renaming a member changes what clients send and
        /// receive.
        /// </summary>
        [EnumMember]
        BELRONIX,
        [EnumMember]
        CUSTOMER,
        [EnumMember]
        NONE,
        [EnumMember]
        NA
    }
}
