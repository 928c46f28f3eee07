using System;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// custom attribute for the display name of a member
    /// </summary>
    public class ActualNameAttribute : Attribute
    {
        /// <summary>
        ///  Display name of a member
        /// </summary>
        public string ActualName { get; set; }
        /// <summary>
        /// Constructor ActualName attribute
        /// </summary>
        /// <param name="actualName"></param>
        public ActualNameAttribute(string actualName) { this.ActualName = actualName; }
    }
}
