/*
 * ShipmentRequest asks for one shipment by its integer header id, which is its only serialized
 * member.
 */
namespace Belronix.Web.API.v2.Models
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    #region ShipmentRequest
    [DataContract(Namespace = "")]
    public class ShipmentRequest
    {
        #region Members

        /// <summary>
        /// This is an int, so an omitted id arrives as 0 rather than null.
        /// </summary>
        private int mShipmentHeaderId;

        #endregion

        /// <value>Int</value>
        [DataMember]
        [ActualName("")]
        [Description("")]
        public int ShipmentHeaderId
        {
            get { return mShipmentHeaderId; }
            set { mShipmentHeaderId = value; }
        }
    }

    #endregion
}
