/*
 * Invoice carries one invoice's header data: order and invoice identifiers, ship-to address, money
 * totals, dates, shipping and tracking details, and gold, platinum and silver market figures. Its
 * line items are held as InvoiceDetail objects. The class is a plain property bag in which each
 * public property reads and writes its own private field, with no validation and no derived
 * values. Both Json.NET and DataContractSerializer are opt-in here, so only members marked with
 * DataMember are written, and the Order values on those attributes fix the sequence of XML
 * elements. InvoiceResponse groups these objects into a list.
 */
namespace Belronix.Web.API.v2.Models
{
    #region
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    #endregion

    #region Invoice

    /// <summary>
    /// Represents the Invoice Resource
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [DataContract(Namespace = "")]
    public class Invoice
    {
        #region Members

        #region Private Members

        private string mOrderNumber;


        private string mInvoiceNumber;

        private string mPurchaseOrderNumber;

        private string mShipToAccountNumber;

        private string mShipToAddress1;
        private string mShipToAddress2;
        private string mShipToAddress3;
        private string mShipToCity;
        private string mShipToState;
        private string mShipToZip;
        private string mShipToProvince;
        private string mShipToCountry;
        private string mStatus;
        /// <summary>
        /// The money totals are nullable, so an amount the source did not supply stays null rather
        /// than becoming 0, and callers must check HasValue before doing arithmetic.
        /// </summary>
        private decimal? mOrderTotal;
        private decimal? mInvoiceTotal;
        private decimal? mTotalDue;
        private decimal? mSalesTax;
        private decimal? mPostageAndHandling;
        /// <summary>
        /// Both dates are nullable, so a missing date is null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? mInvoiceDate;
        private DateTime? mOrderDate;
        private string mShipMethod;
        private string mTrackingNumber;
        private string mTrackingLink;
        /// <summary>
        /// The market rate and base fields are non-nullable decimals, so an unset value reads as 0
        /// and cannot be told apart from a real zero. The matching adder fields are strings and are
        /// passed through as text without parsing.
        /// </summary>
        private decimal mGoldMarketRate;
        private decimal mGoldMarketBase;
        private string mGoldMarketAdder;
        private decimal mPlatinumMarketRate;
        private decimal mPlatinumMarketBase;
        private string mPlatinumMarketAdder;
        private decimal mSilverMarketRate;
        private decimal mSilverMarketBase;
        private string mSilverMarketAdder;
        /// <summary>
        /// Holds the line items. The constructor sets it to an empty list, and the setter replaces
        /// the whole list rather than merging into it.
        /// </summary>
        private List<InvoiceDetail> mInvoiceDetails;


        #endregion

        /// <summary>
        /// The unique order number value assigned to by belronix.
        /// </summary>
        /// <value>tring</value>
        [Description("The unique order number value assigned to by belronix.")]
        [DataMember(Order = 1)]
        [ActualName("Order Number")]
        public string OrderNumber
        {
            // OrderNumber and InvoiceNumber both use DataMember Order 1. DataContractSerializer
            // breaks ties in Order alphabetically, so InvoiceNumber is written before OrderNumber.
            get { return mOrderNumber; }
            set { mOrderNumber = value; }
        }


        /// <summary>
        /// The invoice number.
        /// </summary>
        /// <value>tring</value>
        [Description("The unique order number value assigned to by belronix.")]
        [ActualName("Invoice Number")]
        [DataMember(Order = 1)]
        public string InvoiceNumber
        {
            // Stored as text, so leading zeros or letters in the invoice number are kept exactly
            // as given.
            get { return mInvoiceNumber; }
            set { mInvoiceNumber = value; }
        }


        /// <summary>
        /// The customer assigned idenfier for the order.
        /// </summary>
        /// <value>tring</value>
        [Description("The customer assigned idenfier for the order.")]
        [ActualName("Purchase Order Number")]
        [DataMember(Order = 2)]
        public string PurchaseOrderNumber
        {
            // The customer's PO number as text. InvoiceRequest uses the same property name for a
            // list of such numbers.
            get { return mPurchaseOrderNumber; }
            set { mPurchaseOrderNumber = value; }
        }

        /// <summary>
        /// Ship To Account Number for the invoice
        /// </summary>
        /// <value>tring</value>
        [Description("Ship To Account Number for the invoice")]
        [ActualName("Ship To Account Number")]
        [DataMember(Order = 3)]
        public string ShipToAccountNumber
        {
            // Orders 3 through 11 give the ship-to fields a fixed XML sequence: account number,
            // three address lines, city, state, zip, province, then country.
            get { return mShipToAccountNumber; }
            set { mShipToAccountNumber = value; }
        }

        /// <summary>
        /// Ship To Address Line 1
        /// </summary>
        /// <value>tring</value>
        [ActualName("Ship To Address1")]
        [Description("The ship to address line 1")]
        [DataMember(Order = 4)]
        public string ShipToAddress1
        {
            // The address lines are separate strings and are never joined here, so code that
            // prints the address must skip null or empty lines itself.
            get { return mShipToAddress1; }
            set { mShipToAddress1 = value; }
        }

        /// <summary>
        /// Ship To Address Line 2
        /// </summary>
        /// <value>tring</value>
        [DataMember(Order = 5)]
        [ActualName("Ship To Address2")]
        [Description("The ship to address line 2")]
        public string ShipToAddress2
        {
            get { return mShipToAddress2; }
            set { mShipToAddress2 = value; }
        }

        /// <summary>
        /// Ship To Address Line 3
        /// </summary>
        /// <value>tring</value>
        [ActualName("Ship To Address3")]
        [Description("The ship to address line 3")]
        [DataMember(Order = 6)]
        public string ShipToAddress3
        {
            get { return mShipToAddress3; }
            set { mShipToAddress3 = value; }
        }


        /// <summary>
        /// Ship To City
        /// </summary>
        /// <value>tring</value>
        [ActualName("Ship To City")]
        [Description("The ship to city")]
        [DataMember(Order = 7)]
        public string ShipToCity
        {
            get { return mShipToCity; }
            set { mShipToCity = value; }
        }


        /// <summary>
        /// Ship To State
        /// </summary>
        /// <value>tring</value>
        [DataMember(Order = 8)]
        [ActualName("Ship To State")]
        [Description("The ship to state")]
        public string ShipToState
        {
            get { return mShipToState; }
            set { mShipToState = value; }
        }

        /// <summary>
        /// Ship To Zip
        /// </summary>
        /// <value>tring</value>
        [Description("The ship to zip")]
        [DataMember(Order = 9)]
        [ActualName("Ship To Zip")]
        public string ShipToZip
        {
            // The zip is held as a string so that leading zeros and non-numeric postal codes
            // survive.
            get { return mShipToZip; }
            set { mShipToZip = value; }
        }

        /// <summary>
        /// Ship To Province
        /// </summary>
        /// <value>tring</value>
        [DataMember(Order = 10)]
        [ActualName("Ship To Province")]
        [Description("The ship to province")]
        public string ShipToProvince
        {
            // ShipToState and ShipToProvince exist side by side, and nothing in the class limits
            // which of them is set.
            get { return mShipToProvince; }
            set { mShipToProvince = value; }
        }


        /// <summary>
        /// Ship To Country
        /// </summary>
        /// <value>tring</value>
        [Description("The ship to country.")]
        [DataMember(Order = 11)]
        [ActualName("Ship To Country")]
        public string ShipToCountry
        {
            get { return mShipToCountry; }
            set { mShipToCountry = value; }
        }


        /// <summary>
        /// The status of the order.
        /// </summary>
        /// <value>Nullable [String]</value>
        [ActualName("Status")]
        [DataMember(Order = 12)]
        [Description("The status of the order.")]
        public string Status
        {
            // Status is free text, and the class defines no set of allowed values.
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// The total amount for the order
        /// </summary>
        /// <value>Nullable [decimal]</value>
        [ActualName("Order Total")]
        [Description("The total amount for the order.")]
        [DataMember(Order = 13)]
        public decimal? OrderTotal
        {
            // OrderTotal, InvoiceTotal, TotalDue, SalesTax and PostageAndHandling are each stored
            // as supplied. None of them is recomputed from the others or from the line items.
            get { return mOrderTotal; }
            set { mOrderTotal = value; }
        }



        /// <summary>
        /// The total amount for the invoice
        /// </summary>
        /// <value>Nullable [decimal]</value>
        [DataMember(Order = 14)]
        [ActualName("Invoice Total")]
        [Description("The total amount for the invoice.")]
        public decimal? InvoiceTotal
        {
            get { return mInvoiceTotal; }
            set { mInvoiceTotal = value; }
        }

        /// <summary>
        /// The total amount due for the invoice
        /// </summary>
        /// <value>Nullable [decimal]</value>
        [ActualName("Total Due")]
        [Description("The total due for the invoice.")]
        [DataMember(Order = 15)]
        public decimal? TotalDue
        {
            get { return mTotalDue; }
            set { mTotalDue = value; }
        }

        /// <summary>
        /// The sales tax applied to order
        /// </summary>
        /// <value>Nullable [decimal]</value>
        [ActualName("Sales Tax")]
        [Description("The sales tax applied to order.")]
        [DataMember(Order = 16)]
        public decimal? SalesTax
        {
            get { return mSalesTax; }
            set { mSalesTax = value; }
        }

        /// <summary>
        /// The postage and handling for the order
        /// </summary>
        /// <value>Nullable [decimal]</value>
        [DataMember(Order = 17)]
        [ActualName("Postage And Handling")]
        [Description("The postage and handling for the order.")]
        public decimal? PostageAndHandling
        {
            get { return mPostageAndHandling; }
            set { mPostageAndHandling = value; }
        }



        /// <summary>
        /// The date the order was invoices
        /// </summary>
        /// <value>Nullable [date]</value>
        [ActualName("Invoice Date")]
        [Description("The date the order was invoices")]
        [DataMember(Order = 19)]
        public DateTime? InvoiceDate
        {
            // InvoiceDate and OrderDate both use Order 19, so the alphabetical tie-break writes
            // InvoiceDate first. No member uses Order 18.
            get { return mInvoiceDate; }
            set { mInvoiceDate = value; }
        }

        /// <summary>
        /// The date of the order
        /// </summary>
        /// <value>Nullable [datetime]</value>
        [ActualName("Invoice Date")]
        [Description("The date the order was invoices")]
        [DataMember(Order = 19)]
        public DateTime? OrderDate
        {
            // Kept as a full DateTime that includes the time of day, and the class does no time
            // zone conversion.
            get { return mOrderDate; }
            set { mOrderDate = value; }
        }


        /// <summary>
        /// The way that the order will be shipped.
        /// </summary>
        /// <value>tring</value>
        [DataMember(Order = 20)]
        [ActualName("Ship Method")]
        [Description("The way that the order will be shipped.")]
        public string ShipMethod
        {
            // ShipMethod, TrackingNumber and TrackingLink are independent strings, and the link is
            // not built from the tracking number here.
            get { return mShipMethod; }
            set { mShipMethod = value; }
        }

        /// <summary>
        /// The tracking number for the order.
        /// </summary>
        /// <value>tring</value>
        [DataMember(Order = 21)]
        [Description("The tracking number for the order.")]
        [ActualName("Tracking Number")]
        public string TrackingNumber
        {
            get { return mTrackingNumber; }
            set { mTrackingNumber = value; }
        }


        /// <summary>
        /// The link to use with the tracking number to check package status.
        /// </summary>
        /// <value>tring</value>
        [Description("The link to use with the tracking number to check package status.")]
        [DataMember(Order = 22)]
        [ActualName("Tracking Link")]
        public string TrackingLink
        {
            get { return mTrackingLink; }
            set { mTrackingLink = value; }
        }


        /// <summary>
        /// Each metal has a rate, a base and an adder. The gold members use Orders 23 to 25.
        /// </summary>
        [Description("")]
        [DataMember(Order = 23)]
        [ActualName("Gold Market Rate")]
        public decimal GoldMarketRate
        {
            // A newly constructed Invoice reports 0 here until a value is assigned.
            get { return mGoldMarketRate; }
            set { mGoldMarketRate = value; }
        }

        [DataMember(Order = 24)]
        [Description("")]
        [ActualName("Gold Market Base")]
        public decimal GoldMarketBase
        {
            get { return mGoldMarketBase; }
            set { mGoldMarketBase = value; }
        }


        /// <summary>
        /// Kept as a string, unlike the decimal rate and base, so its value is never parsed or
        /// checked as a number.
        /// </summary>
        [ActualName("Gold Market Adder")]
        [Description("")]
        [DataMember(Order = 25)]
        public string GoldMarketAdder
        {
            get { return mGoldMarketAdder; }
            set { mGoldMarketAdder = value; }
        }

        /// <summary>
        /// The platinum members use Orders 26 to 28.
        /// </summary>
        [DataMember(Order = 26)]
        [ActualName("Platinum Market Rate")]
        [Description("")]
        public decimal PlatinumMarketRate
        {
            get { return mPlatinumMarketRate; }
            set { mPlatinumMarketRate = value; }
        }

        [DataMember(Order = 27)]
        [Description("")]
        [ActualName("Platinum Market Base")]
        public decimal PlatinumMarketBase
        {
            get { return mPlatinumMarketBase; }
            set { mPlatinumMarketBase = value; }
        }


        [DataMember(Order = 28)]
        [ActualName("Platinum Market Adder")]
        [Description("")]
        public string PlatinumMarketAdder
        {
            get { return mPlatinumMarketAdder; }
            set { mPlatinumMarketAdder = value; }
        }

        /// <summary>
        /// The silver members reuse Orders 26 to 28, so each tie is broken alphabetically. For
        /// example, PlatinumMarketRate is written before SilverMarketRate, and base and adder
        /// follow the same pattern.
        /// </summary>
        [DataMember(Order = 26)]
        [ActualName("Platinum Market Rate")]
        [Description("")]
        public decimal SilverMarketRate
        {
            get { return mSilverMarketRate; }
            set { mSilverMarketRate = value; }
        }

        [ActualName("Platinum Market Base")]
        [DataMember(Order = 27)]
        [Description("")]
        public decimal SilverMarketBase
        {
            get { return mSilverMarketBase; }
            set { mSilverMarketBase = value; }
        }

        [Description("")]
        [ActualName("Platinum Market Adder")]
        [DataMember(Order = 28)]
        public string SilverMarketAdder
        {
            get { return mSilverMarketAdder; }
            set { mSilverMarketAdder = value; }
        }



        /// <summary>
        /// A collection of items on the order.
        /// </summary>
        /// <value>List of  Item</value>
        [DataMember(Order = 31)]
        public List<InvoiceDetail> InvoiceDetails
        {
            // This has the highest Order, 31, so the line items are the last element of an invoice
            // in XML.
            get { return mInvoiceDetails; }
            set { mInvoiceDetails = value; }
        }

        #endregion

        #region CTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="Invoice" /> class.
        /// </summary>
        public Invoice()
        {

            // Gives a new Invoice an empty, non-null detail list, so callers can Add items without
            // a null check. Json.NET calls this constructor and then fills this list.
            // DataContractSerializer does not run constructors, so an invoice it reads without an
            // InvoiceDetails element keeps a null list.
            InvoiceDetails = new List<InvoiceDetail>();
        }

        #endregion
    }

    #endregion
}
