/*
 * Lists the font faces offered for custom text, pairing each member name, which is what
 * DataContract serialization writes, with a FontFaceOptionMetaData Value string.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The options for the font face used for custom text.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum FontFace
    {
        [EnumMember]
        [FontFaceOptionMetaData(Value = "BOOKMAN")]
        BOOKMAN,

        [EnumMember]
        [FontFaceOptionMetaData(Value = "COLONNA")]
        COLONNA,

        /// <summary>
        /// Value keeps the space the member name drops, so EDWARDIANSCRIPT carries "EDWARDIAN
        /// SCRIPT"; the three members below follow the same pattern.
        /// </summary>
        [EnumMember]
        [FontFaceOptionMetaData(Value = "EDWARDIAN SCRIPT")]
        EDWARDIANSCRIPT,

        [EnumMember]
        [FontFaceOptionMetaData(Value = "LUCIDA HANDWRITING")]
        LUCIDAHANDWRITING,

        [EnumMember]
        [FontFaceOptionMetaData(Value = "OLD ENGLISH")]
        OLDENGLISH,

        [EnumMember]
        [FontFaceOptionMetaData(Value = "SCRIPT MT BOLD")]
        SCRIPTMTBOLD
    }
}
