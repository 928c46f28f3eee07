using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for GemColorQualityOptionMetaData-Info of a type
    /// </summary>
    public class GemColorQualityOptionMetaDataAttribute : Attribute
    {
        /// <summary>
        ///  Color of a type
        /// </summary>
        public string[] Color { get; set; }
        /// <summary>
        ///  Quality of a type
        /// </summary>
        public string Quality { get; set; }
    }
}
