/*
 * AdvancedInvoiceFilterValue holds one filter option as a pair of strings: DisplayValue, the text
 * shown for the option, and Value, the data that goes with it. AdvancedInvoiceFilters keeps a list
 * of these.
 */
namespace Belronix.Web.API.v2.Models
{
    using System.Runtime.Serialization;

    public class AdvancedInvoiceFilterValue
    {
        #region Private Members

        private string mDisplayValue;
        private string mValue;

        #endregion

        #region Public Properties

        [DataMember]
        public string DisplayValue
        {
            get { return mDisplayValue; }
            set { mDisplayValue = value; }
        }

        [DataMember]
        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        #endregion
    }
}
