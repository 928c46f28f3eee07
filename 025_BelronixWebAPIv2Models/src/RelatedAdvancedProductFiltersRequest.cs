/*
 * Request body for related advanced product filters: the chosen filters, the filter types to
 * return, and plain product filters. Json.NET serializes only these DataMember lists, and any list
 * left out of the request stays null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	public class RelatedAdvancedProductFiltersRequest
	{
		[DataMember]
		[Description("The advanced product filters related to advance product filters.")]
		public List<AdvancedProductFilter> AdvancedProductFilters { get; set; }
		[DataMember]
		[Description("The advanced product filter types which indicate filters to be returned.")]
		public List<AdvancedProductFilterType> RelatedAdvancedProductFilter { get; set; }
		[DataMember]
		public List<ProductFilter> Filter { get; set; }
	}
}
