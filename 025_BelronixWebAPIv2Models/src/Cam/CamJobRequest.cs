/*
 * Wraps a CamJob with the action to perform on it and the source it came from; both enums are
 * serialized as names in JSON.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobRequest
    {
        [DataMember]
        public CamJob CamJob { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public CamJobAction CamJobAction { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public CamJobSource CamJobSource { get; set; }
    }
}
