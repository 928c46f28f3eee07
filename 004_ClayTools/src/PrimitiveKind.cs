/*
 * Four primitive shapes, numbered zero for Sphere through three for Plane.
 */
namespace ClayTools
{
	internal enum PrimitiveKind
	{
		Sphere,
		Cube,
		Cylinder,
		Plane
	}
}
