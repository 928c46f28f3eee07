using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Account
{
    /// <summary>
    /// represent an Account information.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Account
    {
        /// <summary>
        /// Salutation of the user
        /// </summary>
        [DataMember(Order = 1)]
        public string Salutation { get; set; }

        /// <summary>
        /// First name of the user
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the user
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public string LastName { get; set; }

        /// <summary>
        /// Preferred name of the user
        /// </summary>
        [DataMember(Order = 4)]
        public string PreferredName { get; set; }

        /// <summary>
        /// Job title name of the user
        /// </summary>
        [DataMember(Order = 5)]
        public string JobTitle { get; set; }

        /// <summary>
        /// Phone number of the user
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Email Address of the user
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Company name of the user
        /// </summary>
        [DataMember(Order = 8, IsRequired = true)]
        public string CompanyName { get; set; }

        /// <summary>
        /// Language to use 
        /// </summary>
        [DataMember(Order = 9)]
        public string LanguageCultureName { get; set; }

        /// <summary>
        /// VAT number of the user
        /// </summary>
        [DataMember(Order = 10)]
        public string VatNumber { get; set; }

        /// <summary>
        /// TAX id of the user
        /// </summary>
        [DataMember(Order = 11)]
        public string TaxIdNumber { get; set; }

        /// <summary>
        /// EU id of the user
        /// </summary>
        [DataMember(Order = 12)]
        public string EoriNumber { get; set; }

        /// <summary>
        /// Physical address of the user
        /// </summary>
        [DataMember(Order = 13, IsRequired = true)]
        public Address ShipToAddress { get; set; }

        /// <summary>
        /// Billing address of the user
        /// </summary>
        [DataMember(Order = 14, IsRequired = true)]
        public Address BillToAddress { get; set; }
    }
}
