using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam {
    /// <summary>
    /// The Cam Additional Charges object.
    /// </summary>
    [DataContract(Namespace = "")]
    public class AdditionalCharges {
        /// <summary>
        /// Name of additional charges.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Cost of the value.
        /// </summary>
        [DataMember]
        public decimal Value { get; set; }
    }
}
