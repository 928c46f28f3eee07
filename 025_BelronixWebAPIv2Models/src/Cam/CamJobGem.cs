/*
 * Describes one gem line on a CAM job: stone count, dimensions, set type, shape, color quality,
 * whether the customer supplies the stone, and the extended prices. The three option enums are
 * nullable and written to JSON as names, so an unset option serializes as null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobGem
    {
        /// <summary>
        /// Quantity and the three dimensions are non-nullable, so omitted values read as 0.
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }

        [DataMember]
        public decimal Length { get; set; }

        [DataMember]
        public decimal Width { get; set; }

        [DataMember]
        public decimal Depth { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public SetTypeOption? SetTypeOption { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public GemShapeOption? GemShapeOption { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public GemColorQualityOption? GemColorQualityOption { get; set; }

        [DataMember]
        public bool IsCustomerStone { get; set; }

        [DataMember]
        public decimal? CustomerStoneValue { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public int? SerialNumber { get; set; }

        [DataMember]
        public string StoneMapReference { get; set; }

        [DataMember]
        public decimal? ExtendedPrice { get; set; }

        [DataMember]
        public decimal? ExtendedSettingPrice { get; set; }
    }
}
