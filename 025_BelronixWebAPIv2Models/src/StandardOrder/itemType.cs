namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class itemType {
	}
}
