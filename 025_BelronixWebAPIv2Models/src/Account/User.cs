using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Account
{
    /// <summary>
    /// Represents a user to call the api.
    /// </summary>
    [DataContract(Namespace = "")]
    public class User
    {
        /// <summary>
        /// The login id to call the api.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string LoginId { get; set; }

        /// <summary>
        /// The password to call the api.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public string Password { get; set; }
    }
}
