/*
 * XML element in the orders namespace holding one note, with its type and text serialized as
 * attributes rather than child elements.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[Serializable]
	[XmlType(Namespace = "http://www.belronix.com/ns/orders/3pl/1.0")]
	public class Note
	{
		[TypeAttribute("")]
		[XmlAttribute("type")]
		[Description("")]
		public NoteType NoteType { get; set; }
		[Description("")]
		[XmlAttribute("text")]
		[TypeAttribute("")]
		public string Text { get; set; }
	}
}
