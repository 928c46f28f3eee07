namespace Belronix.Web.API.v2.Models
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The Description attribute repeats the member name. There is no DataContract, so the
    /// EnumMember attribute has no effect for the data contract serializer.
    /// </summary>
    public enum ConfiguredProductInclude
    {
        /// <summary>
        /// Estimated ship date for the order
        /// </summary>
        [EnumMember]
        [Description("EstimatedShipDate")]
        EstimatedShipDate
    }
}
