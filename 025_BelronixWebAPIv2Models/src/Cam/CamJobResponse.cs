/*
 * Returns the CamJob, whether it met the requirements for the requested action, and a list of
 * errors that stays null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobResponse
    {
        [DataMember]
        public CamJob CamJob { get; set; }

        [DataMember]
        public bool MetRequirementsForCamJobAction { get; set; }

        [DataMember]
        public List<CamJobError> CamJobErrors { get; set; }
    }
}
