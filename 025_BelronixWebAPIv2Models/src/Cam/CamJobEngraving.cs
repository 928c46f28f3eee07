using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobEngraving
    {
        [DataMember]
        public string Text { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public FontFace? FontFace { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public FontSize? FontSize { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public FillColor? FillColor { get; set; }
    }
}
