/*
 * Holds the url of one product video; Json.NET writes only this DataMember property.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonObject(MemberSerialization=MemberSerialization.OptIn)]
	[DataContract(Namespace="")]
	public class Video
	{
		[DataMember(Order=1)]
		[Description("The url of the product video.")]
		[Name("Url")]
		public string Url { get; set; }
	}
}
