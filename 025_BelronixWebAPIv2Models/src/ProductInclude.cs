/*
 * Names the sections a product request can ask to have returned, each with a display Name and a
 * Description, serialized by member name. The values run 0 to 16 in declaration order with no
 * Flags attribute, so each value stands for a single choice rather than a set of bits.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum ProductInclude {
        /// <summary>
        /// Default is 0, so an unset include is Default rather than All or ExcludeAll.
        /// </summary>
        [EnumMember]
        [Name("Default")]
        [Description("Returns all descriptive elements, media, and ringsizing elements")]
        Default,
        /// <summary>
        /// All and ExcludeAll hold 1 and 2 and cover the whole product at once; each member after
        /// them names one section.
        /// </summary>
        [EnumMember]
        [Name("All")]
        [Description("All fields are returned")]
        All,
        [EnumMember]
        [Name("Exclude All")]
        [Description("Nothing is returned")]
        ExcludeAll,
        /// <summary>
        /// Combining members bitwise gives a different member: DescriptiveElements (3) OR
        /// WebCategories (4) is 7, which is CanBeSetWith.
        /// </summary>
        [EnumMember]
        [Name("Descriptive Elements")]
        [Description("All descriptive elements for the product(s). Can be up to 15")]
        DescriptiveElements,
        [EnumMember]
        [Name("Web Categories")]
        [Description("Returns all web categories that the requested product(s) belong to")]
        WebCategories,
        [EnumMember]
        [Name("Media")]
        [Description("Returns all associated media for the products")]
        Media,
        [EnumMember]
        [Name("Set With")]
        [Description("Returns all information on stones that the product is set with")]
        SetWith,
        [EnumMember]
        [Name("Can Be Set With")]
        [Description("Returns information on all stones that the product can be set with in any stone location")]
        CanBeSetWith,
        [EnumMember]
        [Name("Made With")]
        [Description("Returns all information on products that the requested product(s) were made with")]
        MadeWith,
        [EnumMember]
        [Name("Ring Sizing")]
        [Description("Returns all ring sizing information for the requested product(s)")]
        RingSizing,
        [EnumMember]
        [Name("Engraving")]
        [Description("Returns all engraving information for the requested product(s)")]
        Engraving,
        [EnumMember]
        [Description("Returns all stone setting information for the requested product(s)")]
        [Name("Setting")]
        Setting,
        [EnumMember]
        [Name("Specifications")]
        [Description("Returns all specification information requested product(s)")]
        Specifications,
        [EnumMember]
        [Name("Publications")]
        [Description("Returns all publication information for requested product(s)")]
        Publications,
        [EnumMember]
        [Name("ProductSearchFilters")]
        [Description("Returns the filters for the product.")]
        ProductSearchFilters,
        [EnumMember]
        [Name("MetalMarkets")]
        [Description("Returns the metal market prices")]
        MetalMarkets,
        /// <summary>
        /// RelatedProducts at 16 is the highest value, so a section added after it would take 17.
        /// </summary>
        [EnumMember]
        [Name("RelatedProducts")]
        [Description("Returns all of the related products")]
        RelatedProducts
    }
}
