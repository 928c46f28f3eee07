/*
 * Lists four metals, serialized by member name with a matching Name attribute on each; the
 * attribute order varies between members, which lookups by attribute type ignore.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum MetalMarketType {
        [EnumMember]
        [Description("")]
        [Name("Gold")]
        Gold,
        [Name("Silver")]
        [Description("")]
        [EnumMember]
        Silver,
        [EnumMember]
        [Description("")]
        [Name("Platinum")]
        Platinum,
        [Description("")]
        [Name("Palladium")]
        [EnumMember]
        Palladium
    }
}
