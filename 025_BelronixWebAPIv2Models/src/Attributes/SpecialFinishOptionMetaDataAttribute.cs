using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for SpecialFinishOptionMetaData-Info of a type
    /// </summary>
    public class SpecialFinishOptionMetaDataAttribute : Attribute
    {      
        /// <summary>
        ///  Value of a type
        /// </summary>
        public string Value { get; set; }
    }
}
