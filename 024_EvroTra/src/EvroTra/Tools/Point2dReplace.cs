/*
 * Stores a Point2d as a two-element array [X, Y] and rebuilds the point from it.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace EvroTra.Tools
{
	[DataContract]
	internal class Point2dReplace
	{
		[DataMember]
		internal double[] location;

		internal Point2dReplace (Point2d point)
		{
			location = new double[2] { point.X, point.Y };
		}

		internal static Point2d ToPoint2d (object value)
		{
			// The as-cast gives null for a value of another type, which then throws
			// NullReferenceException on indexing.
			var point2dReplace = value as Point2dReplace;
			return new Point2d (point2dReplace.location [0], point2dReplace.location [1]);
		}
	}
}
