/*
 * Sculpt operation choices, each tagged with a Description attribute whose text matches its member
 * name, so code that reads the attribute gets a display label.
 */
using System.ComponentModel;
namespace Clayoo.UI.Sculpt
{
	/// <summary>
	/// Members are numbered from zero in declared order, so Brush is 0 and Extrude is 11.
	/// </summary>
	public enum OperationTypes
	{
		[Description("Brush")]
		Brush,
		[Description("Crease")]
		Crease,
		[Description("Flatten")]
		Flatten,
		[Description("Inflate")]
		Inflate,
		[Description("Pinch")]
		Pinch,
		[Description("Smooth")]
		Smooth,
		[Description("Twist")]
		Twist,
		[Description("Drag")]
		Drag,
		[Description("Translate")]
		Translate,
		[Description("Rotate")]
		Rotate,
		[Description("Scale")]
		Scale,
		[Description("Extrude")]
		Extrude
	}
}
