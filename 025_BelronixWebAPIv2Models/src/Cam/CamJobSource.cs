using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
	/// <summary>
	/// Indicates how a <see cref="CamJob"/> will be handled based on how it was submitted.
	/// </summary>
	[DataContract(Namespace = "")]
	public enum CamJobSource
	{
		/// <summary>
		/// Submited normally.
		/// </summary>
		[EnumMember]
		STANDARD,

		/// <summary>
		/// Countersketch.
		/// </summary>
		[EnumMember]
		COUNTERSKETCH,

		/// <summary>
		/// Submitted from Belronix Matrix.
		/// </summary>
		[EnumMember]
		MATRIX,

		/// <summary>
		/// Special projects.
		/// </summary>
		[EnumMember]
		SPECIALPROJECTS,

		/// <summary>
		/// Submitted from 3C.
		/// </summary>
		[EnumMember]
		_3C,

		/// <summary>
		/// Casting service.
		/// </summary>
		[EnumMember]
		CASTINGSERVICE,
		
		/// <summary>
		/// Romantic Creations.
		/// </summary>
		[EnumMember]
		ROMANTICCREATIONS,

		/// <summary>
		/// Countersketch freeze price.
		/// </summary>
		[EnumMember]
		COUNTERSKETCHFREEZEPRICE,

		/// <summary>
		/// Style Magazine.
		/// </summary>
		[EnumMember]
		STYLE,

		/// <summary>
		/// RhinoGold.
		/// </summary>
		[EnumMember]
		RHINOGOLD,

		/// <summary>
		/// Sketch.
		/// </summary>
		[EnumMember]
		SKETCH,

		/// <summary>
		/// Countersketch order.
		/// </summary>
		[EnumMember]
		COUNTERSKETCHORDER,

		/// <summary>
		/// Countersketch non-order.
		/// </summary>
		[EnumMember]
		COUNTERSKETCHNONORDER
	}
}
