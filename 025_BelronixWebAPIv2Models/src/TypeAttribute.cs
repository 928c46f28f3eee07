using System;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// custom attribute for Type-Info of a member
    /// </summary>
    public class TypeAttribute : Attribute
    {
        /// <summary>
        ///  Type of a member
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Constructor Type attribute
        /// </summary>
        /// <param name="type"></param>
        public TypeAttribute(string type) { this.Type = type; }
    }
}
