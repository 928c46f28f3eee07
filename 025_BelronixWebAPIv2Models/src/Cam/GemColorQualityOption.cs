/*
 * Maps each shortcut option to one clarity Quality string and an array of one or two Color range
 * strings through GemColorQualityOptionMetaData.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// Shortcut for common clarity and color ranges options.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum GemColorQualityOption
    {
        [EnumMember]
		[GemColorQualityOptionMetaData(Quality = "VS", Color = new string[] { "G+", "G-H" })]
        VS_G,

        /// <summary>
        /// SI1_GH and SI2_SI3_GH carry the same Color array and differ only in their Quality
        /// string.
        /// </summary>
        [EnumMember]
		[GemColorQualityOptionMetaData(Quality = "SI1", Color = new string[] { "G-H", "GHI" })]
        SI1_GH,

        [EnumMember]
		[GemColorQualityOptionMetaData(Quality = "SI2-SI3", Color = new string[] { "G-H", "GHI" })]
        SI2_SI3_GH,

        [EnumMember]
		[GemColorQualityOptionMetaData(Quality = "I1", Color = new string[] { "I-J" })]
        I1_IJ
    }
}
