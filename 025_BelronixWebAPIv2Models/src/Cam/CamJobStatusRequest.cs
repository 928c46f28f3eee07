using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace = "")]
    public class CamJobStatusRequest
    {
    }
}
