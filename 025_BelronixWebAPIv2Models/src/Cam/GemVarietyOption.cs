using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The gem variety options used when retrieving or saving ring profiles.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum GemVarietyOption
    {
        /// <summary>
        /// Serialized by name; All is a value in its own right, not a combination of Diamond and
        /// Gemstone.
        /// </summary>
        [EnumMember]
        Diamond,

        [EnumMember]
        Gemstone,

        [EnumMember]
        All
    }
}
