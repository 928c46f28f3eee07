/*
 * Returns the configured stones found by a stone search as a single list, serialized without an
 * XML namespace.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// ConfiguredStones has no initializer, so it is null until a caller assigns it.
    /// </summary>
    [DataContract(Namespace = "")]
    public class StoneSearchResponse
    {
        /// <summary>
        /// The list of configured stones returned.
        /// </summary>
        [DataMember]
        [Description("The list of configured stones returned.")]
        [ActualName("Configured Stones")]
        public List<ConfiguredStone> ConfiguredStones { get; set; }
    }
}
