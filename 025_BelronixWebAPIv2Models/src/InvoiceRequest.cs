/*
 * InvoiceRequest is the query body for invoices: a list of purchase order numbers plus a list of
 * filter groups, each pairing an InvoiceFilter with its chosen values. The class creates neither
 * list, so either one stays null when it is not set or not sent.
 */
namespace Belronix.Web.API.v2.Models
{
    #region Using Statements

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    #endregion

    #region InvoiceRequest Class

    [DataContract(Namespace = "")]
    public class InvoiceRequest
    {
        #region Members

        #region Private Members

        /// <summary>
        /// Backs the PurchaseOrderNumber property, which holds a list of numbers rather than a
        /// single one.
        /// </summary>
        private List<string> mPONumbers;
        private List<AdvancedInvoiceFilters> mFilters; 

        #endregion

        /// <summary>
        /// A list of customer assigned identifiers for the orders.
        /// </summary>
        /// <value>List of String</value>
        [DataMember]
        [Description("A list of customer assigned idenfiers for the orders.")]
        [Type("Yes")]
        public List<string> PurchaseOrderNumber
        {
            get { return mPONumbers; }
            set { mPONumbers = value; }
        }

        [DataMember]
        public List<AdvancedInvoiceFilters> Filters
        {
            get { return mFilters; }
            set { mFilters = value; }
        }


        #endregion
    }

    #endregion
}
