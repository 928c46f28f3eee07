/*
 * Names the ways an invoice query can be filtered; each member carries a display Name and a
 * Description, and OrderStatus is 0 and the default.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Belronix.Web.API.v2.Models {
    [DataContract(Namespace = "")]
    public enum InvoiceFilter {
        [EnumMember]
        [Name("Order Status")]
        [Description("This filters by invoice status. Status types: Open, Closed, Pending, Void.")]
        OrderStatus,
        [EnumMember]
        [Description("This filters by a given date range. Date needs to be in the format of mm/dd/yyyy.")]
        [Name("Date Range")]
        DateRange
    }
}
