/*
 * Note kinds for the XmlSerializer order format; without XmlEnum each is written as its member
 * name.
 */
using System;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.belronix.com/ns/orders/3pl/1.0")]
    public enum NoteType {
        
        Manufacturing,
        
        Confirmer,
    }
}
