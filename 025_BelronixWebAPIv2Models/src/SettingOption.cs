using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
    /// <summary>
    /// One stone location of a configuration model; GroupName is empty when the location is in no
    /// stone group.
    /// </summary>
    [DataContract(Namespace = "")]
    public class SettingOption
    {
        [DataMember]
        public int LocationNumber { get; set; }

        [DataMember]
        public string GroupName { get; set; }
    }
}
