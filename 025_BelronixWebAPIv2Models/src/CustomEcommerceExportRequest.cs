/*
 * Request body naming a custom export by its integer id, which deserializes as 0 when absent.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class CustomEcommerceExportRequest
	{
		[Description("The id of the custom export.")]
		[TypeAttribute("Yes")]
		[DataMember]
		public int Id { get; set; }
	}
}
