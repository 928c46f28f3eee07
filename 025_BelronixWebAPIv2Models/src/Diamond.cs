using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    public class Diamond
    {
    }
}
