/*
 * Carries a stone search: the configuration model id and location numbers to search, the stone
 * categories to match, and an optional stone family name to narrow the search.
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
    public class StoneSearchRequest
    {
        /// <summary>
        /// This is non-nullable, so an omitted value arrives as 0 rather than null.
        /// </summary>
        [Type("Yes")]
        [Description("The id of the configuration of a product.")]       
        [DataMember]
        public int ConfigurationModelId { get; set; }

        /// <summary>
        /// No constructor creates the lists, so LocationNumbers and StoneCategories stay null when
        /// the input leaves them out.
        /// </summary>
        [DataMember]
        [Type("Yes")]               
        [Description("The location numbers of the stones.")]       
        public List<int> LocationNumbers { get; set; }

        [DataMember]
        [Type("No")]               
        [Description("The name of the stone family.")]       
        public string StoneFamilyName { get; set; }

        [Type("Yes")]
        [Description("List of the categories that the stone is in.")]       
        [DataMember]
        public List<string> StoneCategories { get; set; }

    }
}
