using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models.StandardOrder
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/standard/1.0")]
    public enum noteTypeType
    {

        Manufacturing,

        Confirmer,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/standard/1.0")]
    public enum orderIfoos
    {

        backorder,

        call,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/standard/1.0")]
    public enum orderType
    {

        standard,

        [System.Xml.Serialization.XmlEnumAttribute("edi-standard")]
        edistandard,

        [System.Xml.Serialization.XmlEnumAttribute("billonly-standard")]
        billonlystandard,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/standard/1.0")]
    public enum paymentTypeType
    {

        Terms,

        COD,

        MasterCard,
 
        Visa,

        [System.Xml.Serialization.XmlEnumAttribute("American Express")]
        AmericanExpress,
 
        Discover,

        DefaultPayment,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.belronix.com/ns/orders/standard/1.0")]
    public enum shiptoTypeMethod
    {

        UPS_NEXT_DAY,

        UPS_NEXT_DAY_SAVR,

        UPS_2DAY,

        UPS_GROUND,

        FED_PRIORITY,

        FED_STD_OVERNIGHT,

        FED_2DAY,

        FED_GROUND,

        [System.Xml.Serialization.XmlEnumAttribute("000001_USPS_T_USPS_1ST_C")]
        Item000001_USPS_T_USPS_1ST_C,
 
        FED_INT_PRIORITY,

        UPS_WW_EXPR,

        UPS_STD_CANADA,

        [System.Xml.Serialization.XmlEnumAttribute("000001_FedEx_A_FED_INT_EC")]
        Item000001_FedEx_A_FED_INT_EC,
 
        [System.Xml.Serialization.XmlEnumAttribute("000001_USPS_A_PRIORITY M")]
        Item000001_USPS_A_PRIORITYM,
 
        [System.Xml.Serialization.XmlEnumAttribute("000001_UPS_A_UPS_3DAY_S")]
        Item000001_UPS_A_UPS_3DAY_S,
 
        [System.Xml.Serialization.XmlEnumAttribute("000001_FedEx_A_FED_EXPR_S")]
        Item000001_FedEx_A_FED_EXPR_S,
    
        [System.Xml.Serialization.XmlEnumAttribute("000001_FedEx_A_FED_EXPR_S")]
        Item000001_FedEx_A_FED_EXPR_S1,
        
        [System.Xml.Serialization.XmlEnumAttribute("000001_USPS_A_EXPRESS MA")]
        Item000001_USPS_A_EXPRESSMA,
 
        [System.Xml.Serialization.XmlEnumAttribute("000001_FedEx_A_FED_HOME_D")]
        Item000001_FedEx_A_FED_HOME_D,
    }
}
