/*
 * Stores a plane as its four plane-equation coefficients plus its origin, and rebuilds the plane
 * from those. The X and Y axis directions are not stored, so the rebuilt axes are whatever the
 * equation constructor derives.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace EvroTra.Tools
{
	[DataContract]
	internal class PlaneReplace
	{
		[DataMember]
		internal double[] Equation;

		[DataMember]
		internal double[] Origin;

		internal PlaneReplace (Plane plane)
		{
			Equation = plane.GetPlaneEquation ();
			Origin = new Point3dReplace (plane.Origin).location;
		}

		internal static Plane ToPlane (PlaneReplace replace)
		{
			// Missing fields fall back to the world XY equation and the origin (0, 0, 0), so an
			// empty replacement gives the WorldXY plane.
			var origin = new Point3d ();
			var plane = Plane.WorldXY;
			double[] equation = plane.GetPlaneEquation ();
			if (replace.Origin != null)
				origin = new Point3d (replace.Origin [0], replace.Origin [1], replace.Origin [2]);
			if (replace.Equation != null)
				equation = replace.Equation;
			return new Plane (equation [0], equation [1], equation [2], equation [3]) {
				Origin = origin
			};
		}
	}
}
