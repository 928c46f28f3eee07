using System.Runtime.Serialization;

namespace RhinoGold.Comandos.NewElements
{
    /// <summary>
    /// The ring region and size the web panel selects by default (sent in the settings as "defaultRingSize").
    /// </summary>
    [DataContract(Namespace = "")]
    public class RingSize
    {
        [DataMember(Name = "region")]
        public string Region;

        [DataMember(Name = "size")]
        public string Size;
    }
}
