/*
 * Lists diamond cut grades, serialized by name, from Ideal at 0 to Fair at 4.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondCutLookup {
        [EnumMember]
        Ideal,
        [EnumMember]
        Excellent,
        [EnumMember]
        VeryGood,
        [EnumMember]
        Good,
        [EnumMember]
        Fair
    }
}
