/*
 * Wraps the list of stone families returned for a stone family lookup.
 */
using System.Collections.Generic;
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
    public class StoneFamiliesResponse
    {
        /// <summary>
        /// No constructor sets this list, so it is null until a caller assigns it.
        /// </summary>
        [Description("List of the stone families that will be returned.")]
        [DataMember]
        [ActualName("Stone Families")]
        public List<StoneFamily> StoneFamilies { get; set; }
    }
}
