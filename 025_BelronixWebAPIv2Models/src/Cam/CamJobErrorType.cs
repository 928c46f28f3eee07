using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// Specifies the object that the error occured on.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobErrorType
	{
		/// <summary>
		/// Serialized by name; renaming a member changes the error payload clients match on.
		/// </summary>
		[EnumMember]
		CamJob,

		[EnumMember]
		CamJobMetal,

		[EnumMember]
		CamJobGem,

		[EnumMember]
		Customer,

		[EnumMember]
		Price
	}
}
