/*
 * Pairs a more-than-a-ring option, sent to JSON as its enum name, with an optional price that
 * stays null when unset.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobMoreThanARing
    {
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public CamJobMoreThanARingOption CamJobMoreThanARingOption { get; set; }

        [DataMember]
        public decimal? Price { get; set; }
    }
}
