namespace Belronix.Web.API.v2.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This is a DataContract without EnumMember attributes, so the data contract serializer does
    /// not serialize these values. Newtonsoft serializes them by name or number depending on its
    /// settings.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum CartItemType
    {    
       /// <summary>
       /// The standard
       /// </summary>
       Standard,
       
       /// <summary>
       /// The calibrated gemstone
       /// </summary>
       CalibratedGemstone,
       /// <summary>
       /// The non serialized diamond
       /// </summary>
       NonSerializedDiamond,
       /// <summary>
       /// The large diamond
       /// </summary>
       LargeDiamond,
       /// <summary>
       /// The large gemstone
       /// </summary>
       LargeGemstone,

       /// <summary>
       /// The metal
       /// </summary>
       Metal,

       /// <summary>
       /// The studio
       /// </summary>
       Studio
    }
}
