namespace Belronix.Web.API.v2.Models
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The 3PL XML order namespace uses hyphenated names for Silver and BlueSilver. Every other
    /// member is written under its own name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/3pl/1.0")]
    public enum BoxType
    {
        /// <summary>
        /// The black
        /// </summary>
        Black,
        
        /// <summary>
        /// The onyx
        /// </summary>
        Onyx,
        
        /// <summary>
        /// The beige
        /// </summary>
        Beige,
        
        /// <summary>
        /// The silver
        /// </summary>
        [XmlEnum("Silver-Silver")]
        Silver,

        /// <summary>
        /// The blue silver
        /// </summary>
        [XmlEnum("Blue-Silver")]
        BlueSilver,

        /// <summary>
        /// The custom
        /// </summary>
        Custom,
        
        /// <summary>
        /// The premium
        /// </summary>
        Premium
    }
}
