/*
 * One line of an order status: item, ordered and shipped quantities with their units, and unit
 * price. Json.NET writes only these DataMember properties.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	public class OrderStatusDetail
	{
		[DataMember(Order=1)]
		public int LineNumber { get; set; }
		[DataMember(Order=2)]
		public string ItemNumber { get; set; }
		[DataMember(Order=3)]
		public int OrderQuantity { get; set; }
		[DataMember(Order=4)]
		public string OrderQuantityUnitOfMeasure { get; set; }
		[DataMember(Order=5)]
		public int ShipQuantity { get; set; }
		[DataMember(Order=7)]
		public string ShipQuantityUnitOfMeasure { get; set; }
		[DataMember(Order=8)]
		public decimal UnitPrice { get; set; }
		/// <summary>
		/// Ties with UnitPrice at Order 8; the DataContract serializer puts equal orders in name
		/// order, so UnitPrice comes first.
		/// </summary>
		[DataMember(Order=8)]
		public string UnitPriceUnitOfMeasure { get; set; }
	}
}
