/*
 * Lists symmetry grades, serialized by name; Ideal through Fair hold 0 to 4 and Minute holds 5.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondSymmetryLookup {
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
        Minute
    }
}
