/*
 * Lists the metal qualities a CamJob can be submitted with, each tagged by
 * MetalQualityOptionMetaData with four values: a Quality code, a RingSizeQuality group, an
 * AssemblyQuality group and an integer AssemblyPriority. The 29 members fall into a few groups by
 * those values, so code reading the metadata can treat many members alike. DataContract
 * serialization writes the member name, while the attribute values are read separately. Members
 * have no explicit numbers, so their underlying values follow declaration order, 0 for
 * Gold9KYellow through 28 for AlloyWhite, and inserting a member shifts every later value.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// This enum lists the options available for quality options when submitting a CamJob. 
    /// </summary>
    [DataContract(Namespace = "")]
    public enum MetalQualityOption
    {
        /// <summary>
        /// All 23 gold members from here through Gold24KRose share RingSizeQuality GOLD,
        /// AssemblyQuality GOLD and AssemblyPriority 3 and differ only in Quality, so a gold entry
        /// added with the same values joins the same groups.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "9KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold9KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "9KW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold9KWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "9KR", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold9KRose,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "10KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold10KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "10KW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold10KWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "10KR", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold10KRose,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "10KG", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold10KGreen,

        /// <summary>
        /// Quality codes are not always karat plus a color letter: Gold10KX1 uses "10X1" and
        /// Gold14KX1 uses "14X1", so the code cannot be rebuilt from the member name.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "10X1", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold10KX1,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14KW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14KWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14KR", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14KRose,

        /// <summary>
        /// Gold14PallWhite has Quality "14PW" yet stays in the GOLD groups with priority 3, as does
        /// Gold18PallWhite.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14PW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14PallWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14X1", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14KX1,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "14KG", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold14KGreen,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18KW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18KWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18KR", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18KRose,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18KRY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18KRoseYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18PW", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18PallWhite,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "18KG", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold18KGreen,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "22KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold22KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "24KY", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold24KYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "24KR", RingSizeQuality = "GOLD", AssemblyQuality = "GOLD", AssemblyPriority = 3)]
        Gold24KRose,

        /// <summary>
        /// In this table each AssemblyQuality has a single AssemblyPriority (PLAT 1, PALL 2, GOLD
        /// 3, CONTSTER 4, STER 5), and Platinum is the only member in the PLAT RingSizeQuality
        /// group.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "PLAT", RingSizeQuality = "PLAT", AssemblyQuality = "PLAT", AssemblyPriority = 1)]
        Platinum,

        /// <summary>
        /// Palladium shares RingSizeQuality SS with the silver-type members but keeps its own
        /// AssemblyQuality PALL and priority 2.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "PALL", RingSizeQuality = "SS", AssemblyQuality = "PALL", AssemblyPriority = 2)]
        Palladium,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "STER", RingSizeQuality = "SS", AssemblyQuality = "STER", AssemblyPriority = 5)]
        Silver925,

        /// <summary>
        /// Continuum's Quality is "CONTINUUM" while its AssemblyQuality is "CONTSTER", so code
        /// cannot assume the two fields are equal.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "CONTINUUM", RingSizeQuality = "SS", AssemblyQuality = "CONTSTER", AssemblyPriority = 4)]
        Continuum,

        /// <summary>
        /// Both alloy members reuse Silver925's RingSizeQuality SS, AssemblyQuality STER and
        /// priority 5, and differ from it only in Quality.
        /// </summary>
        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "AL-Y", RingSizeQuality = "SS", AssemblyQuality = "STER", AssemblyPriority = 5)]
        AlloyYellow,

        [EnumMember]
        [MetalQualityOptionMetaData(Quality = "AL-W", RingSizeQuality = "SS", AssemblyQuality = "STER", AssemblyPriority = 5)]
        AlloyWhite
    }
}
