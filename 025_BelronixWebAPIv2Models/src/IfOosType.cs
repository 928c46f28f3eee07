/*
 * Gives the two IfOosType choices for an XmlSerializer order document, where XmlEnum writes and
 * reads them as the lowercase text backorder and call.
 */
using System;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.belronix.com/ns/orders/3pl/1.0")]
    public enum IfOosType {
        
        [System.Xml.Serialization.XmlEnumAttribute("backorder")]
        Backorder,
        
        [System.Xml.Serialization.XmlEnumAttribute("call")]
        Call,
    }
}
