using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// The available diamond engraving patterns.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Pattern
    {
        /// <summary>
        /// The unique numerical Id value.
        /// </summary>
        [DataMember(Order = 1)]
        [Name("Id")]
        [Description("The unique  numerical Id value for the pattern name.")]
        public int Id { get; set; }

        /// <summary>
        /// The name.
        /// </summary>
        [DataMember(Order = 2)]
        [Name("Name")]
        [Description("The name of the pattern.")]
        public string Name { get; set; }

        /// <summary>
        /// The pattern code that would be passed to the processor. 
        /// </summary>
        [DataMember(Order = 3)]
        [Name("Code")]
        [Description("The code of the pattern.")]
        public string Code { get; set; }

        /// <summary>
        /// URL to a sample image that shows an example of the pattern.
        /// </summary>
        [DataMember(Order = 4)]
        [Name("Sample Image")]
        [Description("Full URL to a sample image of the pattern.")]
        public string SampleImage { get; set; }
    }
}
