/*
 * Lists gem shapes for filtering search results, with each member's GemShapeOptionMetaData
 * supplying a two-letter ShapeCode and a numeric ShapeID, both different for every member. The
 * enum's own implicit values run 0 to 16 in declaration order and do not follow ShapeID, so code
 * that needs the ID must read the attribute rather than cast the member to int.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;


namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// This enum provides you with a list of options for filtering gem search results by shape.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum GemShapeOption
    {
        /// <summary>
        /// BaguetteStraight has underlying value 0 but ShapeID 6, so casting it to int gives 0, not
        /// the ID.
        /// </summary>
        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "BS", ShapeID = 6)]
        BaguetteStraight,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "BT", ShapeID = 7)]
        BaguetteTapered,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "AQ", ShapeID = 32)]
        CushionSquare,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "CU", ShapeID = 9)]
        Cushion,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "EC", ShapeID = 89)]
        Emerald,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "EM", ShapeID = 5)]
        EmeraldSquare,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "HF", ShapeID = 13)]
        HalfMoon,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "HS", ShapeID = 15)]
        Heart,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "MQ", ShapeID = 2)]
        Marquise,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "OV", ShapeID = 3)]
        Oval,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "PR", ShapeID = 4)]
        Pear,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "SQ", ShapeID = 10)]
        Princess,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "RA", ShapeID = 91)]
        Radiant,

        /// <summary>
        /// Round is value 13 in declaration order while its ShapeID is 1, which shows that neither
        /// number can be derived from the other.
        /// </summary>
        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "RD", ShapeID = 1)]
        Round,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "TR", ShapeID = 25)]
        Triangle,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "TL", ShapeID = 8)]
        Trillion,

        [EnumMember]
		[GemShapeOptionMetaData(ShapeCode = "TH", ShapeID = 28)]
        TrillionRound
    }
}
