/*
 * Lists shipping methods for orders as an XML-serializable enum that XmlSerializer writes under
 * the namespace given in its XmlType attribute, rather than through DataContract like the other
 * enums. Each member carries a System.ComponentModel Description text, which serialization
 * ignores. Members with an XmlEnum attribute are written and read as that string, and the rest as
 * their member name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// Lists the available shipping options for orders.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://orders.example/ns/orders/3pl/1.0")]
    public enum ShipMethodType
    {
        /// <summary>
        /// With no XmlEnum, UPS_NEXT_DAY appears in XML as the text UPS_NEXT_DAY, so renaming the
        /// member changes the serialized value.
        /// </summary>
        [Description(
            "Standard Overnight Service is an express shipping option ensuring delivery one day after shipment."
            )]
        UPS_NEXT_DAY,

        [Description(
            "Next Day Air Saver Service is a time-definite, day-certain delivery service that routes letters and documents from next-day markets to a day earlier than Next Day Air Service."
            )]
        UPS_NEXT_DAY_SAVR,

        [Description(
            "Second Day Air Service - A fast, business time-definite delivery service for urgent deliveries that includes same-day proof of delivery. Packages can be delivered as early as 8:00 am, but may not be delivered later than end of day."
            )]
        UPS_2DAY,

        [Description(
            "Ground Service is the most economical form of guaranteed, business day delivery of packages to anywhere in the U.S. and offers day certain delivery but without a fixed guarantee, depending on the recipient location."
            )]
        UPS_GROUND,

        [Description(
            "FedEx Priority Overnight"
            )]
        FED_PRIORITY,

        [Description(
            "Economical overnight service intended for packages that do not require early morning delivery"
            )]
        FED_STD_OVERNIGHT,

        [Description(
            "FedEx 2Day"
            )]
        FED_2DAY,

        [Description(
            "Delivers package by end of day on day specified"
            )]
        FED_GROUND,

        /// <summary>
        /// XmlEnum makes XmlSerializer write USPS_FIRST_CLASS as the attribute string instead of
        /// its name, and on reading only that exact string maps back to this member.
        /// </summary>
        [Description(
            "Provides saturation mail distribution of Bound Printed Matter in a bundle of 2 pounds or more or Mixed Classes of Mail in a bundle that meets minimum weight requirements determined by the Postal Service."
            )]
        [XmlEnum("000001_USPS_T_USPS_1ST_C")]
        USPS_FIRST_CLASS,

        /// <summary>
        /// FED_INT_PRIORITY, UPS_WW_EXPR and UPS_STD_CANADA have no XmlEnum and serialize by their
        /// names.
        /// </summary>
        [Description(
            "This service delivers the most sensitive overnight shipments in time for half-day and lunchtime deliveries."
            )]
        FED_INT_PRIORITY,

        [Description(
            "Guaranteed Next Afternoon service for Canada"
            )]
        UPS_WW_EXPR,

        [Description(
            "2-3 business day Guaranteed Shipping service for orders shipping to Canada"
            )]
        UPS_STD_CANADA,

        [Description(
            "UPS office to office"
            )]
        [XmlEnum("000001_FedEx_A_FED_INT_EC")]
        FED_INT_ECONOMY,

        /// <summary>
        /// This XmlEnum string contains a space that is kept as written in the XML, so matching on
        /// read includes that space.
        /// </summary>
        [Description(
            "3 day delivery to most destinations"
            )]
        [XmlEnum("000001_USPS_A_PRIORITY M")]
        USPS_PRIORITY,

        [Description(
            "Delivers packages by noon on specified day"
            )]
        [XmlEnum("000001_FedEx_A_FED_EXPR_S")]
        FEDEX_EXPRESS_SAVER,

        [Description(
            "Delivers packages overnight without committing to a time"
            )]
        [XmlEnum("000001_USPS_A_EXPRESS MA")]
        USPS_EXPRESS,

        /// <summary>
        /// Six members carry XmlEnum: USPS_FIRST_CLASS, FED_INT_ECONOMY, USPS_PRIORITY,
        /// FEDEX_EXPRESS_SAVER, USPS_EXPRESS and this one.
        /// </summary>
        [Description(
            "For residential customers, delivers package between 10am-8pm 7 days a week"
            )]
        [XmlEnum("000001_FedEx_A_FED_HOME_D")]
        FEDEX_HOME_DELIVERY
    }
}
