/*
 * AdvancedInvoiceFilters pairs one InvoiceFilter with the list of AdvancedInvoiceFilterValue
 * entries chosen for it, and InvoiceRequest carries several of these groups. The class does not
 * create the Values list, so it stays null until it is set.
 */
namespace Belronix.Web.API.v2.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class AdvancedInvoiceFilters
    {
        #region Private Members

        private InvoiceFilter mFilter;
        private List<AdvancedInvoiceFilterValue> mValues;

        #endregion

        #region Public Properties

        [DataMember]
        public InvoiceFilter Filter
        {
            get { return mFilter; }
            set { mFilter = value; }
        }

        [DataMember]
        public List<AdvancedInvoiceFilterValue> Values
        {
            get { return mValues; }
            set { mValues = value; }
        }

        #endregion
    }
}
