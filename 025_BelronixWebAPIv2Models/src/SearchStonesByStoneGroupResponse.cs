/*
 * Response holding the list of configured stone groups, with no XML namespace.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class SearchStonesByStoneGroupResponse
	{
		[Description("The list of configured stones group.")]
		[DataMember]
		[ActualName("Configured Stones Groups")]
		public List<ConfiguredStonesGroup> ConfiguredStonesGroups { get; set; }
	}
}
