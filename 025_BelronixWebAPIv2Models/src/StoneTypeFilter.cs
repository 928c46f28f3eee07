/*
 * Lists stone types for filtering gem search results, with explicit underlying values that run
 * without gaps from Blank = 0 to Zircon = 44, one for each member. Because the numbers are fixed
 * in the source, reordering members leaves each value unchanged, while DataContract serialization
 * still writes the member name.
 */
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// This enum provides you with a list of options for filtering gem search results by stone type.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum StoneTypeFilter
    {
        /// <summary>
        /// Blank holds 0, the default of any StoneTypeFilter field or variable, so a value that was
        /// never set reads as Blank.
        /// </summary>
        [EnumMember]
        Blank = 0,
        [EnumMember]
        Alexandrite = 1,
        [EnumMember]
        Amethyst = 2,
        [EnumMember]
        Ametrine = 3,
        [EnumMember]
        Aquamarine = 4,
        [EnumMember]
        Bead = 5,
        [EnumMember]
        Bloodstone = 6,
        [EnumMember]
        Cameo = 7,
        [EnumMember]
        Carnelian = 8,
        [EnumMember]
        Catseye = 9,
        [EnumMember]
        Chalcedony = 10,
        [EnumMember]
        Chrysoprase = 11,
        [EnumMember]
        Citrine = 12,
        [EnumMember]
        Coral = 13,
        [EnumMember]
        CZ = 14,
        [EnumMember]
        Emerald = 15,
        [EnumMember]
        Foilback = 16,
        [EnumMember]
        Garnet = 17,
        [EnumMember]
        Hematite = 18,
        [EnumMember]
        ImitationDiamond = 19,
        [EnumMember]
        Iolite = 20,
        [EnumMember]
        Jade = 21,
        [EnumMember]
        Labradorite = 22,
        [EnumMember]
        Lapis = 23,
        [EnumMember]
        Malachite = 24,
        [EnumMember]
        Marcasite = 25,
        [EnumMember]
        Masonic = 26,
        [EnumMember]
        Moissanite = 27,
        [EnumMember]
        Moonstone = 28,
        [EnumMember]
        Morganite = 29,
        [EnumMember]
        Onyx = 30,
        [EnumMember]
        Opal = 31,
        [EnumMember]
        Pearl = 32,
        [EnumMember]
        PearlStrands = 33,
        [EnumMember]
        Peridot = 34,
        [EnumMember]
        Quartz = 35,
        [EnumMember]
        Ruby = 36,
        [EnumMember]
        Sapphire = 37,
        [EnumMember]
        Spinel = 38,
        [EnumMember]
        Tanzanite = 39,
        [EnumMember]
        Tigereye = 40,
        [EnumMember]
        Topaz = 41,
        [EnumMember]
        Tourmaline = 42,
        [EnumMember]
        Turquoise = 43,
        /// <summary>
        /// A new member needs its own number, because reusing one such as 44 makes it an alias that
        /// compares equal to Zircon.
        /// </summary>
        [EnumMember]
        Zircon = 44
    }
}
