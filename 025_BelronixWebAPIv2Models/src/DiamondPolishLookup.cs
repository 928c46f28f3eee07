/*
 * Lists polish grades, serialized by name, from Ideal at 0 to Poor at 5; an unset value reads as
 * Ideal.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondPolishLookup {
        [EnumMember]
        Ideal,
        [EnumMember]
        Excellent,
        [EnumMember]
        VeryGood,
        [EnumMember]
        Good,
        [EnumMember]
        Fair,
        [EnumMember]
        Poor
    }
}
