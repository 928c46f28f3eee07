/*
 * Lists six cap styles, None through RoundCap, implicitly numbered from zero.
 */
namespace EvroTra.Geometry
{
	public enum CapType
	{
		None,
		Flat,
		Round,
		Dynamic,
		RoundBall,
		RoundCap
	}
}
