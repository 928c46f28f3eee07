using System;
using System.Runtime.CompilerServices;


namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// custom attribute for Name-Info of a type
    /// </summary>
    public class NameAttribute : Attribute
    {
        /// <summary>
        ///  Name of a type
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Constructor Name attribute
        /// </summary>
        /// <param name="type"></param>
        public NameAttribute(string type) { this.Name = type; }
    }
}
