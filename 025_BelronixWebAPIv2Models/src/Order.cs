namespace Belronix.Web.API.v2.Models {
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.belronix.com/ns/orders/3pl/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belronix.com/ns/orders/3pl/1.0", IsNullable=false)]
	public class Order {
	}
}
