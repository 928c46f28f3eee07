using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// This enum provides you with a list of options for filtering gem search results by shape. This enum is only available to customers that have had RapNet enabled on their account by Belronix. Accessing any method that uses this enum will result in an error if you do not have RapNet.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum ShapeFilter
    {
        /// <summary>
        /// Members carry explicit numbers so the wire value of each shape stays fixed; inserting or
        /// renumbering one would change what existing callers send.
        /// </summary>
        [EnumMember]
        Round = 0,
        [EnumMember]
        Princess = 1,
        [EnumMember]
        Square = 2,
        [EnumMember]
        Oval = 3,
        [EnumMember]
        Marquise = 4,
        [EnumMember]
        Emerald = 5,
        [EnumMember]
        Heart = 6,
        [EnumMember]
        Pear = 7,
        [EnumMember]
        Triangle = 8,
        [EnumMember]
        Trillion = 9,
        [EnumMember]
        StraightBaguette = 10,
        [EnumMember]
        TaperedBaguette = 11,
        [EnumMember]
        Baguettes = 12,
        [EnumMember]
        Radiant = 13,
        [EnumMember]
        AntiqueCushion = 14,
        [EnumMember]
        Cushion = 15,
        [EnumMember]
        Asscher = 16,
        [EnumMember]
        HalfMoon = 17,
        [EnumMember]
        Trapezoid = 18,
        [EnumMember]
        Hexagon = 19,
        [EnumMember]
        Kite = 20,
        [EnumMember]
        AntiqueSquare = 21,
        [EnumMember]
        Other = 22,
        /// <summary>
        /// Riente is the highest value at 23; a new shape should take the next free number rather
        /// than reuse one.
        /// </summary>
        [EnumMember]
        Riente = 23
    }
}
