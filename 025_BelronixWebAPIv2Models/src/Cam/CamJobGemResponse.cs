/*
 * Wraps a list of gems as the body of a response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobGemResponse
    {
        /// <summary>
        /// DataContractSerializer rejects XML that lacks the Gems element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<CamJobGem> Gems { get; set; }
    }
}
