using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// A customer's ship-to account: the address an order is shipped to, keyed by its account number.
    /// </summary>
    public class ShipToAccount
    {
        [DataMember(Order = 1)]
        public string AccountNumber { get; set; }

        [DataMember(Order = 2)]
        public string AddressLine1 { get; set; }

        [DataMember(Order = 3)]
        public string City { get; set; }

        [DataMember(Order = 4)]
        public string State { get; set; }

        [DataMember(Order = 5)]
        public string Zip { get; set; }

        [DataMember(Order = 6)]
        public string Country { get; set; }

        [DataMember(Order = 7)]
        public string PhoneNumber { get; set; }

        /// <summary>The error the service returned for this account, empty when there is none.</summary>
        [DataMember(Order = 8)]
        public string Error { get; set; }
    }
}
