using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for CurrenctOptionMetaData-Info of a type
    /// </summary>
    public class CurrencyOptionMetaDataAttribute : Attribute
    {
        /// <summary>
        ///  Currency value of a type
        /// </summary>
        public string Currency { get; set; }
    }
}
