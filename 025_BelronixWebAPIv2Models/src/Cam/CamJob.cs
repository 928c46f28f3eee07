/*
 * Carries one CAM job as a data contract that travels inside both the request and response
 * wrappers. It nests the metal, gem, ring-size, engraving, finish, file and markup records. Every
 * property is a DataMember. Without an explicit Order, DataContractSerializer writes the members
 * alphabetically and expects that order when it reads XML. Enum properties use
 * StringEnumConverter, so JSON carries enum names rather than numbers. Nothing here validates or
 * fills in values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// The empty namespace keeps the XML elements unqualified, so payloads need no namespace
    /// declaration.
    /// </summary>
    [DataContract(Namespace="")]
    public class CamJob
    {
        [DataMember]
        public int? CamJobID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string ShipToAccountNumber { get; set; }

        [DataMember]
        public string BuyerFirstName { get; set; }

        [DataMember]
        public string BuyerLastName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        /// CurrencyOption is not nullable, so a payload that omits it deserializes to the enum's
        /// zero value rather than null, unlike the nullable enums further down.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public CurrencyOption CurrencyOption { get; set; }

        /// <summary>
        /// Quantity and Castings are plain ints, so an absent value reads as 0 and cannot be told
        /// apart from an explicit zero.
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// The lists have no initializer and are null when the payload leaves them out, so code
        /// that iterates them needs a null check.
        /// </summary>
        [DataMember]
        public List<CamJobMetal> CamJobMetals { get; set; }

        [DataMember]
        public List<CamJobGem> CamJobGems { get; set; }

        [DataMember]
        public CamJobRingSize CamJobRingSize { get; set; }

        /// <summary>
        /// The inside and outside engravings share the CamJobEngraving type and are told apart only
        /// by property name.
        /// </summary>
        [DataMember]
        public CamJobEngraving InsideCamJobEngraving { get; set; }

        [DataMember]
        public CamJobEngraving OutsideCamJobEngraving { get; set; }

        [DataMember]
        public int Castings { get; set; }

        [DataMember]
        public bool IsCastingOverride { get; set; }

        [DataMember]
        public bool WaxMemo { get; set; }

        [DataMember]
        public string ComponentType { get; set; }

        [DataMember]
        public CamJobMoreThanARing CamJobMoreThanARing { get; set; }

        [DataMember]
        public string StyleItemNumber { get; set; }

        /// <summary>
        /// The price fields are nullable decimals, so null marks a price that was never set, as
        /// distinct from a price of zero.
        /// </summary>
        [DataMember]
        public decimal? CamAssemblyPrice { get; set; }

        [DataMember]
        public decimal? CamPrice { get; set; }

        [DataMember]
        public decimal? PolishPrice { get; set; }

        [DataMember]
        public AdditionalCharges AdditionalCharges { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public FinishType? FinishType { get; set; }

        [DataMember]
        public CamJobSpecialFinish CamJobSpecialFinish { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public TrademarkType? TrademarkType { get; set; }

        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public AssemblyType? AssemblyType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public SettingType? SettingType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public StoneType? StoneType { get; set; }

        [DataMember]
        public string StoneComments { get; set; }

        [DataMember]
        public string CustomerStoneComments { get; set; }

        [DataMember]
        public string FinishComments { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string CustomerReference { get; set; }

        [DataMember]
        public string ScsNumber { get; set; }

        [DataMember]
        public string Series { get; set; }

        [DataMember]
        public string ModelName { get; set; }

        [DataMember]
        public string ModelUrl { get; set; }

        [DataMember]
        public int? IndependentPartCount { get; set; }

        [DataMember]
        public decimal? TotalRetailPrice { get; set; }

        [DataMember]
        public bool IsMatchingWeddingBand { get; set; }

        [DataMember]
        public bool? IncludeBelronixPackaging { get; set; }

        [DataMember]
        public bool WillSendMatchingEngagement { get; set; }

        [DataMember]
        public List<ClientMarkup> ClientMarkups { get; set; }

        [DataMember]
        public List<CamJobFile> CamJobFiles { get; set; }
    }
}
