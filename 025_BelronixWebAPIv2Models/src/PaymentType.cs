/*
 * Payment methods for the XmlSerializer order format; members are written by name, except
 * AmericanExpress, whose XmlEnum makes its text American Express with a space.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.belronix.com/ns/orders/3pl/1.0")]
    public enum PaymentType {
        
        [Type("")]
        [Description("")]
        Terms,
        
        [Type("")]
        [Description("")]
        MasterCard,
        
        [Type("")]
        [Description("")]
        Visa,
        
        [System.Xml.Serialization.XmlEnumAttribute("American Express")]
        [Type("")]
        [Description("")]
        AmericanExpress,
        
        [Type("")]
        [Description("")]
        Discover,
        
        /// <summary>
        /// DefaultPayment holds 5, while default(PaymentType) is Terms at 0, so an unset field
        /// reads as Terms, not this member.
        /// </summary>
        [Type("")]
        [Description("")]
        DefaultPayment,
    }
}
