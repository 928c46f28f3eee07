/*
 * Names the grading bodies a diamond query can filter by, serialized by member name; Belronix is 0
 * and so the default.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondCertificationFilter {
        [EnumMember]
        Belronix,
        [EnumMember]
        GIA,
        [EnumMember]
        AGS,
        [EnumMember]
        IGI,
        [EnumMember]
        EGL,
        [EnumMember]
        HRD,
        [EnumMember]
        CanadaMark
    }
}
