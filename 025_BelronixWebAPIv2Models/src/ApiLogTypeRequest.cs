/*
 * Request body carrying one required log type string, with no XML namespace.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class ApiLogTypeRequest
	{
		[Description("")]
		[DataMember]
		[TypeAttribute("Yes")]
		public string Type { get; set; }
	}
}
