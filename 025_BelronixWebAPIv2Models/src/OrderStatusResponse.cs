/*
 * Response wrapping the list of OrderStatus records; Json.NET writes only the DataMember-marked
 * list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class OrderStatusResponse
	{
		[DataMember]
		[Description("List of order statuses")]
		[ActualName("Order Statuses")]
		public List<OrderStatus> OrderStatuses { get; set; }
	}
}
