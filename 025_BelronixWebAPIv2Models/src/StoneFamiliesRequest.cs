/*
 * Carries a stone family lookup: a configuration model id, the location numbers asked about, and
 * an optional list of stone group names. There is no constructor, so the lists are null when the
 * input leaves them out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    public class StoneFamiliesRequest
    {
        /// <summary>
        /// This is a non-nullable int, so it reads 0 when the input omits it.
        /// </summary>
        [DataMember]
        [Description("The id of the configuration of a product.")]
        [Type("Yes")]        
        public int ConfigurationModelId { get; set; }

        [DataMember]
        [Type("Yes")]        
        [Description("")]       
        public List<int> LocationNumbers { get; set; }

        [DataMember]
        [Type("No")]        
        [Description("The list of stones in the group.")]       
        public List<string> StoneGroups { get; set; }
    }
}
