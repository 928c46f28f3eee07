/*
 * Stores a Point3d as a three-element array [X, Y, Z], the same form PlaneReplace uses for its
 * origin, and rebuilds the point from it.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace EvroTra.Tools
{
	[DataContract]
	internal class Point3dReplace
	{
		[DataMember]
		internal double[] location;

		internal Point3dReplace (Point3d point)
		{
			location = new double[3] { point.X, point.Y, point.Z };
		}

		internal static Point3d ToPoint3d (object value)
		{
			// A value of another type becomes null here and throws when indexed.
			var point3dReplace = value as Point3dReplace;
			return new Point3d (point3dReplace.location [0], point3dReplace.location [1], point3dReplace.location [2]);
		}
	}
}
