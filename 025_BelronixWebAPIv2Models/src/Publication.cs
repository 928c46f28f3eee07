/*
 * Publication reference for a product: name, page number and edition, written in that order by
 * both JSON and DataContract serializers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class Publication
	{
		[Name("Name")]
		[Description("The publication name.")]
		[DataMember(Order=1)]
		public string Name { get; set; }
		/// <summary>
		/// Nullable, so a missing page number stays null rather than 0.
		/// </summary>
		[Name("Page Number")]
		[DataMember(Order=2)]
		[Description("The publication page number.")]
		public int? PageNumber { get; set; }
		[Description("The publication edition.")]
		[DataMember(Order=3)]
		[Name("Edition")]
		public string Edition { get; set; }
	}
}
