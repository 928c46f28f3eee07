/*
 * Names three curve kinds, PolyLine, Circle and Nurbs, valued zero to two.
 */
namespace EvroTra.Geometry
{
	public enum GemCurveType
	{
		PolyLine,
		Circle,
		Nurbs
	}
}
