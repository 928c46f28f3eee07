using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The options for the font size used for customized text.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum FontSize
    {
        /// <summary>
        /// Each size maps to a metadata value identical to its member name.
        /// </summary>
        [EnumMember]
        [FontSizeOptionMetaData(Value = "SMALL")]
        SMALL,
        [EnumMember]
        [FontSizeOptionMetaData(Value = "MEDIUM")]
        MEDIUM,
        [EnumMember]
        [FontSizeOptionMetaData(Value = "LARGE")]
        LARGE
    }
}
