using System;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    [Serializable]
    public class GemstoneRequest
    {
        [DataMember()]
        public string NextPage { get; set; }
    }
}
