/*
 * Lists the narrowing rules a product query can apply, each with a display Name and a Description,
 * serialized by member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum ProductFilter {
        [EnumMember]
        [Description("Excludes all products except those that are on a price list")]
        [Name("On Price List")]
        OnPriceList,
        [EnumMember]
        [Name("Finished")]
        [Description("Excludes all products except those that are flagged as finished goods (ready-to-wear)")]
        Finished,
        [Description("Excludes all products except those that are orderable")]
        [Name("Orderable")]
        [EnumMember]
        Orderable,
        /// <summary>
        /// None holds 3, not 0, so an unset ProductFilter reads as OnPriceList; getting no
        /// filtering requires setting None explicitly.
        /// </summary>
        [EnumMember]
        [Name("None")]
        [Description("No filters are applied to the request")]
        None,
        [EnumMember]
        [Description("Excludes all items that are not in stock.")]
        [Name("In-Stock")]
        InStock
    }
}
