using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// This enum will tell our server how to save your submitted files.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobDownloadType
	{
		/// <summary>
		/// Serialized by name, so the member names are part of the contract with clients.
		/// </summary>
		[EnumMember]
		Http,

		[EnumMember]
		Unc,

		[EnumMember]
		Content
	}
}
