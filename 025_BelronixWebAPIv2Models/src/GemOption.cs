/*
 * Gem options serialized by member name, SizeTypeCarat at 0 to MatchedSets at 5, declared in
 * Common.Lookups rather than Models.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Common.Lookups {
    [DataContract(Namespace = "")]
    public enum GemOption {
        [EnumMember]
        SizeTypeCarat,
        [EnumMember]
        SizeTypeMM,
        [EnumMember]
        PriceTypeCarat,
        [EnumMember]
        PriceTypeEach,
        [EnumMember]
        Memo,
        [EnumMember]
        MatchedSets
    }
}
