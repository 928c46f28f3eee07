/*
 * Lists twelve color names as a data contract enum in the empty namespace; each value is marked
 * for serialization under its member name.
 */
namespace Belronix.Web.API.v2.Models
{
    using System.Runtime.Serialization;

    /// <summary> Color Names Filters </summary>
    [DataContract(Namespace = "")]
    public enum ColorFilter
    {
        /// <summary>
        /// Red is 0; inserting members shifts later values.
        /// </summary>
        [EnumMember]
        Red,
        [EnumMember]
        Pink,
        [EnumMember]
        Orange,
        [EnumMember]
        Yellow,
        [EnumMember]
        Green,
        [EnumMember]
        Blue,
        [EnumMember]
        Teal,
        [EnumMember]
        Purple,
        [EnumMember]
        Brown,
        [EnumMember]
        Black,
        [EnumMember]
        Grey,
        [EnumMember]
        White,
    }
}
