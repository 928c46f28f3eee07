/*
 * InvoiceResponse wraps the list of Invoice objects returned for an invoice query. Both
 * serializers are opt-in, so only Invoices is written.
 */
namespace Belronix.Web.API.v2.Models
{
    #region Using Statements

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.ComponentModel;

    #endregion

    #region Orders Model

    [JsonObject(MemberSerialization.OptIn)]
    [DataContract(Namespace = "")]
    public class InvoiceResponse
    {
        #region Private Members

        /// <summary>
        /// No constructor creates this list, so Invoices is null until assigned. An empty result is
        /// serialized as an empty list only if one is assigned.
        /// </summary>
        private List<Invoice> mInvoices;

        #endregion

        /// <summary>
        /// List of Invoices
        /// </summary>
        /// <value>List<Invoice></value>
        [DataMember]
        [ActualName("Invoices")]
        [Description("List of Invoices")]
        public List<Invoice> Invoices
        {
            get { return mInvoices; }
            set { mInvoices = value; }
        }
    }

    #endregion
}
