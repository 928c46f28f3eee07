/*
 * Classifies a loop as none, closed or open.
 */
using Rhino.Geometry;

namespace ClayKernel.Connectivity
{
	public enum LoopAnalysis
	{
		None,
		ClosedLoop,
		OpenLoop
	}
}
