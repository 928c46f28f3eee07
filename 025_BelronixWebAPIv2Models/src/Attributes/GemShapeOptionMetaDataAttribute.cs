using System;
using System.Runtime.CompilerServices;

namespace Belronix.Web.API.v2.Models.Attributes
{
    /// <summary>
    /// custom attribute for GemShapeOptionMetaData-Info of a type
    /// </summary>
    public class GemShapeOptionMetaDataAttribute : Attribute
    {
        /// <summary>
        ///  ShapeCode of a type
        /// </summary>
        public string ShapeCode { get; set; }
        /// <summary>
        ///  ShapeName of a type
        /// </summary>
        public string ShapeName { get; set; }
        /// <summary>
        ///  ShapeID of a type
        /// </summary>
        public int ShapeID { get; set; }
    }
}
