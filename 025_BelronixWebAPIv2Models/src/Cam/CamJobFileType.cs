using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// Type to identify the purpose and naming convention of the file being submitted.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobFileType
	{
		/// <summary>
		/// Serialized by name, so adding a member is safe but renaming one breaks clients.
		/// </summary>
		[EnumMember]
		Cad,

		[EnumMember]
		Support,

		[EnumMember]
		Logo,

		[EnumMember]
		Casting
	}
}
