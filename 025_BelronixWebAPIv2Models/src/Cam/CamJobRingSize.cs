using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobRingSize
    {
        [DataMember]
        public decimal RingSize { get; set; }
    }
}
