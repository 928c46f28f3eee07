/*
 * Describes one set-with product by SKU, quantity and description; Json.NET writes only the
 * DataMember properties, in Order 1 to 3, and a missing quantity reads as 0.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class SetWith
	{
		[DataMember(Order=1)]
		[Name("SKU")]
		[Description("The Belronix product number of the set with product.")]
		public string SKU { get; set; }
		[Description("This is the quantity of the set with product.")]
		[DataMember(Order=2)]
		[Name("Quantity")]
		public int Quantity { get; set; }
		[Description("Description of the set with product.")]
		[DataMember(Order=3)]
		[Name("Description")]
		public string Description { get; set; }
	}
}
