/*
 * Lists diamond color grades, serialized by name, with values in declaration order from D at 0 to
 * PtoFA at 8.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum DiamondColorLookup {
        [EnumMember]
        D,
        [EnumMember]
        E,
        [EnumMember]
        F,
        [EnumMember]
        G,
        [EnumMember]
        H,
        [EnumMember]
        I,
        [EnumMember]
        J,
        [EnumMember]
        KtoO,
        [EnumMember]
        PtoFA
    }
}
