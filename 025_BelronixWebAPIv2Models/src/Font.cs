using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// The available diamond engraving fonts.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Font
    {
        /// <summary>
        /// The unique numerical Id value.
        /// </summary>
        [DataMember(Order = 1)]
        [Name("Id")]
        [Description("Numerical Id value of the font.")]
        public int Id { get; set; }

        /// <summary>
        /// The name.
        /// </summary>
        [DataMember(Order = 2)]
        [Name("Name")]
        [Description("The name of the font.")]
        public string Name { get; set; }

        /// <summary>
        /// The font code that would be passed to the processor.
        /// </summary>
        [DataMember(Order = 3)]
        [Name("Code")]
        [Description("The code of the font.")]
        public string Code { get; set; }

        /// <summary>
        /// The maximum number of characters available for the font.
        /// </summary>
        [DataMember(Order = 4)]
        [Name("Max Characters")]
        [Description("The max characters for the font.")]
        public int? MaxCharacters { get; set; }

        /// <summary>
        /// URL to a sample image that shows an example of the font.
        /// </summary>
        [DataMember(Order = 5)]
        [Name("Sample Image")]
        [Description("URL to a sample image that shows an example of the font.")]
        public string SampleImage { get; set; }

        /// <summary>
        /// A regex pattern of characters that cannot be used with the font.
        /// </summary>
        [DataMember(Order = 6)]
        [Name("Validation Pattern")]
        [Description("The characters that cannot be used with this font.")]
        public string ValidationPattern { get; set; }

        /// <summary>
        /// The validation error that shows if any character from the validation pattern is inputted.
        /// </summary>
        [DataMember(Order = 7)]
        [Name("Validation Message")]
        [Description("The validation error that shows if any character from the validation pattern is inputted.")]
        public string ValidationMessage { get; set; }
    }
}
