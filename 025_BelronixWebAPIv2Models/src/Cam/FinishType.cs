using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// The available styles of finishes supported by the Cam API.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum FinishType
	{
		/// <summary>
		/// Serialized by name; only these two finishes exist.
		/// </summary>
		[EnumMember]
		SEMIPOLISHED,

		[EnumMember]
		POLISHED
	}
}
