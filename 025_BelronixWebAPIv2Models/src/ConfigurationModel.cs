using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    [DataContract(Namespace = "")]
    public class ConfigurationModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public List<SettingOption> SettingOptions { get; set; }
    }
}
