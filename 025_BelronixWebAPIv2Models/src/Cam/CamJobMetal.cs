using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobMetal
    {
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public MetalQualityOption MetalQualityOption { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public CamJobMetalCastType CamJobMetalCastType { get; set; }
    }
}
