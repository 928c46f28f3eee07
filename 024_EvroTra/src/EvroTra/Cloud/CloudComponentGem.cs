using System.Collections.Generic;

namespace EvroTra.Cloud
{
    /// <summary>A set of gems of a published model, with the properties of each gem.</summary>
    public class CloudComponentGem : CloudComponent
    {
        public List<CloudComponentPropertiesGem> Properties = new List<CloudComponentPropertiesGem>();
    }
}
