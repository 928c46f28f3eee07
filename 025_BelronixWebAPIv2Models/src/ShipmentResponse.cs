/*
 * ShipmentResponse returns a single Shipment object as its only data member. The Shipment type
 * holds the details, and this class only wraps it for serialization.
 */
namespace Belronix.Web.API.v2.Models
{
    #region Using Statements

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.ComponentModel;

    #endregion

    #region Orders Model

    [DataContract(Namespace = "")]
    public class ShipmentResponse
    {
        #region Private Members

        /// <summary>
        /// There is no constructor, so this is null until assigned. Order 1 places it first, though
        /// it is the only member.
        /// </summary>
        private Shipment mShipment;

        #endregion

        /// <summary>
        /// List of orders in a shipment and their invoices
        /// </summary>
        /// <value>Shipment</value>
        [DataMember(Order = 1)]
        [ActualName("Shipments")]
        [Description("List of orders in a shipment and their invoices")]
        public Shipment Shipment
        {
            get { return mShipment; }
            set { mShipment = value; }
        }
    }

    #endregion
}
