/*
 * InvoiceDetail is one line item of an Invoice. It holds the line number, the customer's line
 * reference, item number and description, shipped and back-ordered quantities, labor or other
 * charges, weight, unit price with its unit of measure, and line total. Each property reads and
 * writes its own field. The DataMember Order values 1 to 11 follow the declaration order and fix
 * the XML element sequence.
 */
namespace Belronix.Web.API.v2.Models
{
    #region Using Statements
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    #endregion

    /// <summary>
    /// Opt-in for Json.NET together with DataContract means both serializers write only the
    /// DataMember-marked properties, never the private fields directly.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [DataContract(Namespace = "")]
    public class InvoiceDetail
    {
        #region Private Members

        private int mLineNumber;
        private string mCustomerLineReference;
        private string mItemNumber;
        private string mItemDescription;
        /// <summary>
        /// The quantities are plain ints that default to 0, and negative values are not rejected.
        /// </summary>
        private int mShipQuantity;
        private int mBackOrderedQuantity;
        /// <summary>
        /// LaborOtherCharges and TotalWeight are strings, so any units or formatting in them are
        /// kept as given and not parsed.
        /// </summary>
        private string mLaborOtherCharges;
        private string mTotalWeight;
        private decimal mUnitPrice;
        /// <summary>
        /// LineTotal is stored, not computed, and nothing checks it against UnitPrice and
        /// ShipQuantity. A UnitPrice of 2.50 and a ShipQuantity of 4 leave LineTotal at whatever
        /// was assigned, not 10.00.
        /// </summary>
        private decimal mLineTotal;
        private string mUnitPriceUnitOfMeasure;

        #endregion

        #region CTOR

        /// <summary>
        /// Every field keeps its default, 0 or null, until it is set.
        /// </summary>
        public InvoiceDetail()
        { }

        #endregion

        [DataMember(Order = 1)]
        public int LineNumber
        {
            get { return mLineNumber; }
            set { mLineNumber = value; }
        }

        [DataMember(Order = 2)]
        public string CustomerLineReference
        {
            get { return mCustomerLineReference; }
            set { mCustomerLineReference = value; }
        }

        [DataMember(Order = 3)]
        public string ItemNumber
        {
            get { return mItemNumber; }
            set { mItemNumber = value; }
        }

        [DataMember(Order = 4)]
        public string ItemDescription
        {
            get { return mItemDescription; }
            set { mItemDescription = value; }
        }

        [DataMember(Order = 5)]
        public int ShipQuantity
        {
            get { return mShipQuantity; }
            set { mShipQuantity = value; }
        }

        [DataMember(Order = 6)]
        public int BackOrderedQuantity
        {
            get { return mBackOrderedQuantity; }
            set { mBackOrderedQuantity = value; }
        }

        [DataMember(Order = 7)]
        public string LaborOtherCharges
        {
            get { return mLaborOtherCharges; }
            set { mLaborOtherCharges = value; }
        }

        [DataMember(Order = 8)]
        public string TotalWeight
        {
            get { return mTotalWeight; }
            set { mTotalWeight = value; }
        }

        [DataMember(Order = 9)]
        public decimal UnitPrice
        {
            get { return mUnitPrice; }
            set { mUnitPrice = value; }
        }

        [DataMember(Order = 10)]
        public decimal LineTotal
        {
            get { return mLineTotal; }
            set { mLineTotal = value; }
        }

        [DataMember(Order = 11)]
        public string UnitPriceUnitOfMeasure
        {
            get { return mUnitPriceUnitOfMeasure; }
            set { mUnitPriceUnitOfMeasure = value; }
        }

    }
}
