/*
 * Holds diamonds and gemstones as two separate lists in one response body, serialized without an
 * XML namespace.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    public class SerializedProductResponse
    {
        [DataMember]
        [Name("Diamonds")]
        [Description("")]
        public List<Diamond> Diamonds { get; set; }

        [Name("GemStones")]
        [Description("")]
        [DataMember]
        public List<GemStone> GemStones { get; set; }

        /// <summary>
        /// Both lists start empty, so a response with no stones of one kind carries an empty list
        /// rather than null.
        /// </summary>
        public SerializedProductResponse()
        {
            Diamonds = new List<Diamond>();
            GemStones = new List<GemStone>();
        }
    }
}
