/*
 * Groups a 2D origin with an integer index list and a point list, both starting empty.
 */
using System.Collections.Generic;
using Rhino.Geometry;

namespace BandGeneration
{
	internal class PointSequence
	{
		internal PointSequence(Point2d origin)
		{
			this.Origin = origin;
			// The capacity of 6 only reserves space; the list starts empty and can grow beyond
			// six.
			this.Indices = new List<int>(6);
			this.Points = new List<Point2d>();
		}

		internal List<int> Indices;

		internal Point2d Origin;

		internal List<Point2d> Points;
	}
}
