using System.Collections.Generic;
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models;

namespace Belronix.Web.API.v2.Models.Account
{
    /// <summary>
    /// represent an Account Response.
    /// </summary>
    [DataContract(Namespace = "")]
    public class AccountResponse
    {
        /// <summary>
        /// Created flag if the user is created
        /// </summary>
        [DataMember(Order = 1)]
        public bool Created { set; get; }

        /// <summary>
        /// Errors if there is any occured while processing
        /// </summary>
        [DataMember(Order = 2)]
        public List<Error> Errors { set; get; }
    }
}
