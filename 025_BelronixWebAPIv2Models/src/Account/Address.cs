using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Account
{
    /// <summary>
    /// Represents an address.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Address
    {
        /// <summary>
        /// Line 1 of the address.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string Line1 { get; set; }

        /// <summary>
        /// Line 2 of the address.
        /// </summary>
        [DataMember(Order = 2)]
        public string Line2 { get; set; }

        /// <summary>
        /// City of the address.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public string City { get; set; }

        /// <summary>
        /// State, Province, or Region of the address.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public string StateProvinceRegion { get; set; }

        /// <summary>
        /// Zip code or postal code of the address.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        public string ZipCodePostalCode { get; set; }

        /// <summary>
        /// Country of the address.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        public string Country { get; set; }
    }
}
