/*
 * Name and value pair for one product specification element, written name first, then value, by
 * JSON and DataContract alike.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class Specification
	{
		[DataMember(Order=1)]
		[Description("The specification element name.")]
		[Name("Name")]
		public string Name { get; set; }
		[DataMember(Order=2)]
		[Description("The specification element value.")]
		[Name("Value")]
		public string Value { get; set; }
	}
}
