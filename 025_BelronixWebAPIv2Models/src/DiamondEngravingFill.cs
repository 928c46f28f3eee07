using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// The available diamond engraving fill options.
    /// </summary>
    [DataContract(Namespace = "")]
    [JsonObject(MemberSerialization.OptIn)]
    public class FillOption
    {
        /// <summary>
        /// The unique numerical Id value.
        /// </summary>
        [DataMember(Order = 1)]
        [Name("Id")]
        [Description("The unique numerical Id value for the fill option.")]
        public int Id { get; set; }

        /// <summary>
        /// The name.
        /// </summary>
        [DataMember(Order = 2)]
        [Name("Name")]
        [Description("The name of the fill option.")]
        public string Name { get; set; }

        /// <summary>
        /// The fill code that would be passed to the processor.
        /// </summary>
        [DataMember(Order = 2)]
        [Name("Code")]
        [Description("The code of the fill option.")]
        public string Code { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        [DataMember(Order = 3)]
        [Name("Description")]
        [Description("The description of the fill option.")]
        public string Description { get; set; }

        /// <summary>
        /// The colors available, some fill options may not have any available colors.
        /// </summary>
        [DataMember(Order = 4)]
        [Name("Colors")]
        [Description("A list of all the colors available for this fill option.")]
        public List<FillColor> Colors { get; set; }
    }

    /// <summary>
    /// Colors that can be "filled" in with engraving.
    /// </summary>
    public class FillColor
    {
        /// <summary>
        /// The unique numerical Id value.
        /// </summary>
        [DataMember()]
        [Name("Id")]
        [Description("The numerical Id value associated with the fill color.")]
        public int Id { get; set; }

        /// <summary>
        /// The name of the color.
        /// </summary>
        [DataMember()]
        [Name("Name")]
        [Description("The actual fill color.")]
        public string Name { get; set; }

        /// <summary>
        /// FillColor has no DataContract, so the DataMember attributes here have no effect.
        /// DataContractSerializer and Json.NET both include every public read/write property.
        /// DataContractSerializer writes them alphabetically (Code, Id, Name) under a namespace
        /// built from the CLR namespace, not the empty one FillOption uses. Any public property
        /// added to this class therefore also appears in the output of Colors.
        /// </summary>
        [DataMember()]
        [Name("Code")]
        [Description("The actual fill color.")]
        public string Code { get; set; }
    }
}
