using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Account
{
    [DataContract(Namespace = "")]
    public class AccountRequest
    {
    }
}
