/*
 * Lists diamond clarity grades, serialized by name; values follow declaration order from IF at 0
 * to I3 at 10, so any numeric comparison relies on that order.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondClarityLookup {
        [EnumMember]
        IF,
        [EnumMember]
        VVS1,
        [EnumMember]
        VVS2,
        [EnumMember]
        VS1,
        [EnumMember]
        VS2,
        [EnumMember]
        SI1,
        [EnumMember]
        SI2,
        [EnumMember]
        SI3,
        [EnumMember]
        I1,
        [EnumMember]
        I2,
        [EnumMember]
        I3
    }
}
