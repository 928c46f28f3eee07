/*
 * Lists the color fills offered for custom text; each member carries a FillColorOptionMetaData
 * Value string, which is separate from the member name that DataContract serialization writes.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The options for the color fill used for customized text.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum FillColor
    {
        /// <summary>
        /// The metadata Value "NO COLOR" differs from the member name NOCOLOR by its space, while
        /// the other members' Values match their names.
        /// </summary>
        [EnumMember]
        [FillColorOptionMetaData(Value = "NO COLOR")]
        NOCOLOR,

        [EnumMember]
        [FillColorOptionMetaData(Value = "BLACK")]
        BLACK,

        [EnumMember]
        [FillColorOptionMetaData(Value = "BLUE")]
        BLUE,

        [EnumMember]
        [FillColorOptionMetaData(Value = "BROWN")]
        BROWN,

        [EnumMember]
        [FillColorOptionMetaData(Value = "GREEN")]
        GREEN,

        [EnumMember]
        [FillColorOptionMetaData(Value = "PINK")]
        PINK,

        [EnumMember]
        [FillColorOptionMetaData(Value = "RED")]
        RED
    }
}
