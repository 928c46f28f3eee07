/*
 * XML element in the orders namespace for one engraving line, with location and text written as
 * attributes; a null text attribute is left out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[Serializable]
	[XmlType(Namespace = "http://www.belronix.com/ns/orders/3pl/1.0")]
	public class EngravingLine
	{
		[XmlAttribute("location")]
		[TypeAttribute("")]
		[Description("")]
		public int LineLocation { get; set; }
		[Description("")]
		[TypeAttribute("")]
		[XmlAttribute("text")]
		public string Text { get; set; }
	}
}
