using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace = "")]
	public class GemStoneResponse
	{
		[DataMember]
		[Name("GemStones")]
		[Description("")]
		public List<GemStone> GemStones { get; set; }

		/// <summary>
		/// Used for paging the results. Stores which page the results are currently on.
		/// </summary>
		[Name("Next Page")]
		[DataMember]
		[Description("Used for paging the results. Stores which page the results are currently on.")]
		public string NextPage { get; set; }
	}
}
