using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// The types of gold that you may want from CAMjobs
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobMetalCastType
	{
		/// <summary>
		/// The trailing comma after BandTrim is legal C#; members are serialized by name.
		/// </summary>
		[EnumMember]
		Base,

		[EnumMember]
		Trim,

		[EnumMember]
		BandBase,

		[EnumMember]
		BandTrim,
	}
}
