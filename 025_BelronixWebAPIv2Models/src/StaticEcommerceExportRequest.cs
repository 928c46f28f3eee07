/*
 * Request body choosing a static export by type name; the string is not checked here against the
 * accepted values listed.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class StaticEcommerceExportRequest
	{
		[DataMember]
		[Description("The type of static export. Accepted values are Basic, Extended, Diamond, DiamondTab, DiamondXml, Gemstone, GemstoneTab, GemstoneXml, and Rapnet.")]
		[TypeAttribute("Yes")]
		public string Type { get; set; }
	}
}
