namespace Belronix.Web.API.v2.Models
{
    using System.Runtime.Serialization;

    /// <summary> The different filter types that can be returned when using the AdvancedProductFiltersRequest </summary>
    [DataContract(Namespace = "")]
    public enum AdvancedProductFilterType
    {
        /// <summary> Filters on specific product types </summary>
        [EnumMember, Name("ProductType")]
        ProductType,
        /// <summary> Filters on metal type </summary>
        [EnumMember, Name("MetalQuality")]
        MetalQuality,
        /// <summary> Filters on a certain shape of stone </summary>
        [EnumMember, Name("StoneShape")]
        StoneShape,
        /// <summary> Filters on the size of the stone </summary>
        [EnumMember, Name("StoneSize")]
        StoneSize,
        /// <summary> Filters on a class of stone </summary>
        [EnumMember, Name("StoneFamily")]
        StoneFamily,
        /// <summary> Filters on values such as diamond color or colored stone color </summary>
        [EnumMember, Name("StoneColor")]
        StoneColor,
        /// <summary>
        /// The listed members have no description. The Name attribute gives the text used for each
        /// value, matching the member name.
        /// </summary>
        [EnumMember, Name("StoneQuality")]
        StoneQuality,
        [EnumMember, Name("StoneUniqueness")]
        StoneUniqueness,
        [EnumMember, Name("StoneCut")]
        StoneCut,
        [EnumMember, Name("BestFitStone")]
        BestFitStone,
    }
}
