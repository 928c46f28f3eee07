/*
 * Lists fluorescence strengths, serialized by name; VeryStrong is 0, so an unset value reads as
 * VeryStrong, not None.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondFluorescenceLookup {
        [EnumMember]
        VeryStrong,
        [EnumMember]
        Strong,
        [EnumMember]
        Medium,
        [EnumMember]
        Faint,
        [EnumMember]
        None
    }
}
