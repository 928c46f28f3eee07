/*
 * Lists four justification options, Left through Justify, implicitly numbered zero to three.
 */
namespace EvroTra.Geometry
{
	public enum JustifyType
	{
		Left,
		Right,
		Center,
		Justify
	}
}
