using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// The available diamond engraving finishes.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Finish
    {
        /// <summary>
        /// The unique numerical Id value.
        /// </summary>
        [DataMember(Order = 1)]
        [Description("Numerical Id of the finish.")]
        [Name("Id")]
        public int Id { get; set; }

        /// <summary>
        /// The name.
        /// </summary>
        [DataMember(Order = 2)]
        [Description("The name of the finish.")]
        [Name("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The finish code that would be passed to the processor.
        /// </summary>
        [DataMember(Order = 3)]
        [Name("Name")]
        [Description("The code of the finish.")]
        public string Code { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        [DataMember(Order = 4)]
        [Name("Description")]
        [Description("The description of the finish.")]
        public string Description { get; set; }

        /// <summary>
        /// URL to a sample image that shows an example of the finish.
        /// </summary>
        [DataMember(Order = 5)]
        [Name("White Sample Image")]
        [Description("Full URL to a white sample image of the finish.")]
        public string WhiteSampleImage { get; set; }

        /// <summary>
        /// Full URL to a yellow sample image of the finish, the counterpart of WhiteSampleImage.
        /// Order 6 places it last. A new member needs a higher Order so that the sequence XML
        /// clients already read stays unchanged.
        /// </summary>
        [DataMember(Order = 6)]
        [Name("Yellow Sample Image")]
        [Description("Full URL to a yellow sample image of the finish.")]
        public string YellowSampleImage { get; set; }
    }
}
