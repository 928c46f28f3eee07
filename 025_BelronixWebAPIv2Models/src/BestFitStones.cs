/*
 * Data contracts for a best-fit stone lookup by dimensions. A request location gives three decimal
 * dimensions, a shape and a Range flag. The response holds keyed groups of locations, and each
 * location pairs a request location with a Product.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// One stone location given by its three dimensions and shape. An empty DataContract namespace
    /// keeps the XML elements unqualified.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "")]
    public class BestFitStonesByDimensionsRequestLocation
    {
        [DataMember]
        public decimal Dimension1 { get; set; }

        [DataMember]
        public decimal Dimension2 { get; set; }

        [DataMember]
        public decimal Dimension3 { get; set; }

        [DataMember]
        public string Shape { get; set; }

        [DataMember]
        public bool Range { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "")]
    public class BestFitStonesByDimensionsResponse
    {
        [DataMember]
        public List<BestFitStonesByDimensionsResponseGroup> Groups { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "")]
    public class BestFitStonesByDimensionsResponseGroup
    {
        /// <summary>
        /// A string that labels the group. The code sets no rule for its format or uniqueness.
        /// </summary>
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public List<BestFitStonesByDimensionsResponseLocation> Locations { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "")]
    public class BestFitStonesByDimensionsResponseLocation
    {
        /// <summary>
        /// Reuses the request location type, so each matched Product carries the location it was
        /// matched to.
        /// </summary>
        [DataMember]
        public BestFitStonesByDimensionsRequestLocation Location { get; set; }

        [DataMember]
        public Product Product { get; set; }
    }
}
