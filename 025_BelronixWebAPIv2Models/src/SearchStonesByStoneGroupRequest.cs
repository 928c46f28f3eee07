/*
 * Request body for searching stones within a stone group, narrowed by configuration model, stone
 * family and stone categories.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class SearchStonesByStoneGroupRequest
	{
		/// <summary>
		/// Plain int, so a request that omits it deserializes as 0.
		/// </summary>
		[TypeAttribute("Yes")]
		[Description("The id of the configuration of a product.")]
		[DataMember]
		public int ConfigurationModelId { get; set; }
		[DataMember]
		[Description("The name of the stone group.")]
		[TypeAttribute("Yes")]
		public string StoneGroupName { get; set; }
		[TypeAttribute("Yes")]
		[DataMember]
		[Description("The name of the stone family.")]
		public string StoneFamilyName { get; set; }
		[TypeAttribute("Yes")]
		[DataMember]
		[Description("List of the categories that the stone is in.")]
		public List<string> StoneCategories { get; set; }
	}
}
