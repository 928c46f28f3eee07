/*
 * Describes one made-with product by SKU, quantity, description and unit of sale. Json.NET writes
 * only the DataMember properties, and both JSON and DataContract output keep them in the Order
 * sequence 1 to 4.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class MadeWith
	{
		[Name("SKU")]
		[Description("This is the SKU of the made with product.")]
		[DataMember(Order=1)]
		public string SKU { get; set; }
		/// <summary>
		/// Non-nullable, so a missing quantity reads as 0.
		/// </summary>
		[Name("Quantity")]
		[Description("This is the quantity of the made with product.")]
		[DataMember(Order=2)]
		public int Quantity { get; set; }
		[Description("Description of the made with product –combination of the made with product SKU, quality, size, polish, shape.")]
		[DataMember(Order=3)]
		[Name("Description")]
		public string Description { get; set; }
		[DataMember(Order=4)]
		[Description("Indicates the unit of sale for the made with product.")]
		[Name("Unit Of Sale")]
		public string UnitOfSale { get; set; }
	}
}
