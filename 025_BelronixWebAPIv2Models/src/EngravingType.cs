using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// Both serializers take only the DataMember properties. DataContractSerializer sorts by Order
    /// and then alphabetically within one Order, so Description is written before Name (both Order
    /// 2), and both come before Code (Order 3). When reading XML it expects that sequence and may
    /// leave elements that arrive out of place unread. Changing an Order value therefore changes
    /// what clients must send. Neither serializer reads the Description attributes.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class EngravingType
    {
        /// <summary>
        /// The unique numerical Id value of the engraving type.
        /// </summary>
        [DataMember(Order = 1)]
        [Name("Id")]
        [Description("The unique numerical Id value of the engraving type.")]
        public int Id { get; set; }

        /// <summary>
        /// The name for the type of engraving. 
        /// </summary>
        [DataMember(Order = 2)]
        [Description("The name of the engraving type.")]
        [Name("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The code of the engraving type
        /// </summary>
        [Name("Code")]
        [Description("The code of the engraving type.")]
        [DataMember(Order = 3)]
        public string Code { get; set; }

        /// <summary>
        /// The html text description of the engraving type
        /// </summary>
        [Name("Description")]
        [Description("The description of the engraving type.")]
        [DataMember(Order = 2)]
        public string Description { get; set; }

        /// <summary>
        /// The fonts available.
        /// </summary>
        [DataMember(Order = 4)]
        [Name("Fonts")]
        [Description("A list containing all fonts available for this engraving option (location)")]
        public List<Font> Fonts { get; set; }

        /// <summary>
        /// The finishes available.
        /// </summary>
        [DataMember(Order = 5)]
        [Name("Finishes")]
        [Description("A list of all the finishes available.")]
        public List<Finish> Finishes { get; set; }

        /// <summary>
        /// The visual style/pattern.
        /// </summary>
        [DataMember(Order = 6)]
        [Name("Patterns")]
        [Description("A list of all the patterns for an engraving type.")]
        public List<Pattern> Patterns { get; set; }

        /// <summary>
        /// The available engraving fills.
        /// </summary>
        [DataMember(Order = 7)]
        [Name("FillOptions")]
        [Description("A list of all fill options available for engraving.")]
        public List<FillOption> FillOptions { get; set; }

        /// <summary>
        /// The labor cost of engraving.
        /// </summary>
        [DataMember(Order = 8)]
        [Name("Labor")]
        [Description("Labor cost of engraving.")]
        public Currency Labor { get; set; }
    }
}
