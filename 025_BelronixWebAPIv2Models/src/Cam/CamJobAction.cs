using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// The list of actions that can be made on a CamJob.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobAction
	{
		/// <summary>
		/// Serialized by name; Estimate, Quote and Order are separate actions, and OrderWithPrices
		/// is its own value rather than a flag combined with Order.
		/// </summary>
		[EnumMember]
		Estimate,

		[EnumMember]
		Quote,

		[EnumMember]
		Order,

		[EnumMember]
		OrderWithPrices
	}
}
