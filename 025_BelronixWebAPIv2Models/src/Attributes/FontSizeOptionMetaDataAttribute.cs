using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for FontSizeOptionMetaData-Info of a type
    /// </summary>
    public class FontSizeOptionMetaDataAttribute : Attribute
    {      
        /// <summary>
        ///  Value of a type
        /// </summary>
        public string Value { get; set; }
    }
}
