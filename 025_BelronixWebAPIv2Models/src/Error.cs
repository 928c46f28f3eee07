using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// Represents an error.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Error
    {
        /// <summary>
        /// Error message from a service call
        /// </summary>
        [Description("Error Message")]
        [ActualName("Product Id")]
        [Type("No")]
        [DataMember(Order = 1)]
        public string Message { get; set; }
    }
}
