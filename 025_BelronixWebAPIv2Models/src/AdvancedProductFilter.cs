using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// An advanced product filter.  IE: metal type, category, collection, etc.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    public class AdvancedProductFilter
    {
        /// <summary>
        /// The type of the filter to be applied.
        /// </summary>
        [DataMember]
        [Description("The type of the filter to be applied.")]
        [JsonConverter(typeof(StringEnumConverter))]
        public AdvancedProductFilterType Type { get; set; }

        /// <summary>
        /// The values of the filter to be applied.
        /// </summary>
        [DataMember]
        [Description("The values of the filter to be applied.")]
        public List<AdvancedProductFilterValue> Values { get; set; }
    }

    /// <summary>
    /// Represents an advanced product filter value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    public class AdvancedProductFilterValue
    {
        /// <summary>
        /// The recommended display value of the filter.
        /// </summary>
        [DataMember]
        [Description("The recommended display value of the filter.")]
        public string DisplayValue { get; set; }

        /// <summary>
        /// The value of the filter to be applied.
        /// </summary>
        [DataMember]
        [Description("The value of the filter to be applied.")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Represents a request for advanced product filters.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdvancedProductFiltersRequest
    {
        /// <summary>
        /// Required. The parent filter related to the available filters to be returned and their corresponding product counts.
        /// </summary> 
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public List<ProductFilter> Filter { get; set; }
    }

    /// <summary>
    /// Represents a response containing advanced product filters.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdvancedProductFiltersResponse
    {
        /// <summary>
        /// The advanced product filters that can be applied to a set of products.
        /// </summary>
        [DataMember]
        [Description("The advanced product filters that can be applied to a set of products.")]
        public List<AdvancedProductFilter> AdvancedProductFilter { get; set; }
    }
}
