/*
 * Request body listing the customer purchase order numbers whose statuses are wanted, so one
 * request can ask for several orders.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class OrderStatusRequest
	{
		[TypeAttribute("Yes")]
		[DataMember]
		[Description("A list of customer assigned idenfiers for the orders.")]
		public List<string> PurchaseOrderNumber { get; set; }
	}
}
