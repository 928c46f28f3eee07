/*
 * Describes one stone family: its name, the stone group and location number it belongs to, and the
 * categories it falls under.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    public class StoneFamily
    {
        [ActualName("StoneGroup")]
        [DataMember]
        [Description("The stone group name.")]
        public string StoneGroup { get; set; }

        /// <summary>
        /// This is nullable, so null means no location is given. A null value is still written out,
        /// as nil in XML or null in JSON.
        /// </summary>
        [Description("")]
        [ActualName("LocationNumber")]
        [DataMember]
        public int? LocationNumber { get; set; }

        [ActualName("Name")]
        [Description("The name of the stone family.")]
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        [ActualName("Categories")]
        [Description("Array of the categories the stone family is in.")]
        public string[] Categories { get; set; }
    }
}
