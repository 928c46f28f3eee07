/*
 * Lists six plane options, three Surface and three Cube orientations, numbered zero to five.
 */
namespace EvroTra.Geometry
{
	public enum PlaneTypes
	{
		SurfaceXy,
		SurfaceZx,
		SurfaceZy,
		CubeXy,
		CubeZx,
		CubeZy
	}
}
