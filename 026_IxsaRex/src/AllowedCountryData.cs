/*
 * Maps a JSON object's "permitted" flag to a bool for data contract serialization.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace IxsaRex
{
    [DataContract]
    public class AllowedCountryData
    {
        [DataMember(Name = "permitted")]
        public bool Permitted;
    }
}
