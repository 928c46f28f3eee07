/*
 * Status record for one order, as listed in an order status response: identifiers, state, money
 * totals, key dates, shipping and tracking data, and per-line details. Json.NET writes only the
 * DataMember properties and, like the DataContract serializer, orders them by their Order values.
 * Money totals and the ship and invoice dates are nullable and may be missing. Order date and
 * scheduled ship date are plain DateTime values that read as DateTime.MinValue when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	public class OrderStatus
	{
		[ActualName("Order Number")]
		[DataMember(Order=1)]
		[Description("The unique order number value assigned to by belronix.")]
		public string OrderNumber { get; set; }
		[Description("The customer assigned idenfier for the order.")]
		[ActualName("Purchase Order Number")]
		[DataMember(Order=2)]
		public string PurchaseOrderNumber { get; set; }
		[Description("The status of the order.")]
		[ActualName("Status")]
		[DataMember(Order=4)]
		public string Status { get; set; }
		[ActualName("Order Total")]
		[Description("The total amount for the order.")]
		[DataMember(Order=5)]
		public decimal? OrderTotal { get; set; }
		/// <summary>
		/// Shares Order 5 with OrderTotal; the DataContract serializer sorts equal orders by name,
		/// so InvoiceTotal is written before OrderTotal.
		/// </summary>
		[DataMember(Order=5)]
		[Description("The total amount for the invoice.")]
		[ActualName("Invoice Total")]
		public decimal? InvoiceTotal { get; set; }
		[ActualName("Sales Tax")]
		[DataMember(Order=6)]
		[Description("The sales tax applied to order.")]
		public decimal? SalesTax { get; set; }
		[ActualName("Postage And Handling")]
		[DataMember(Order=7)]
		[Description("The postage and handling for the order.")]
		public decimal? PostageAndHandling { get; set; }
		[ActualName("Order Date")]
		[DataMember(Order=8)]
		[Description("The date the order was placed.")]
		public DateTime OrderDate { get; set; }
		[ActualName("Scheduled Ship Date")]
		[Description("The date scheduled for the order to be shipped.")]
		[DataMember(Order=9)]
		public DateTime ScheduledShipDate { get; set; }
		[ActualName("Actual Ship Date")]
		[Description("The date that the order is actually shipped on.")]
		[DataMember(Order=10)]
		public DateTime? ActualShipDate { get; set; }
		[DataMember(Order=11)]
		[ActualName("Invoice Date")]
		[Description("The date the order was invoices")]
		public DateTime? InvoiceDate { get; set; }
		[DataMember(Order=12)]
		[Description("The way that the order will be shipped.")]
		[ActualName("Ship Method")]
		public string ShipMethod { get; set; }
		[ActualName("Tracking Number")]
		[DataMember(Order=13)]
		[Description("The tracking number for the order.")]
		public string TrackingNumber { get; set; }
		[DataMember(Order=14)]
		[Description("The link to use with the tracking number to check package status.")]
		[ActualName("Tracking Link")]
		public string TrackingLink { get; set; }
		/// <summary>
		/// One entry per order line, carrying no Description or ActualName metadata, unlike the
		/// fields above.
		/// </summary>
		[DataMember(Order=15)]
		public List<OrderStatusDetail> OrderStatusDetails { get; set; }
	}
}
