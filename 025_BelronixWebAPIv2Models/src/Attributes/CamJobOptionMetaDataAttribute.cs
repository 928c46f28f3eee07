using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for GetCamJobOptionGroups-Info of a type
    /// </summary>
    public class CamJobOptionMetaDataAttribute : Attribute
    {
        /// <summary>
        ///  ItemNumber of a type
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        ///  ItemID of a type
        /// </summary>
        public int ItemID { get; set; }
    }
}
