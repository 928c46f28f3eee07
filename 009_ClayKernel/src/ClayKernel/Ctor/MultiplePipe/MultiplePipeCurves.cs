/*
 * Holds one curve's pipe settings and its output faces and planes; Default derives the distances
 * and divisions from the curve's length.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace ClayKernel.Ctor.MultiplePipe
{
	public class MultiplePipeCurves
	{
		public Curve InCurve;

		public double RadiusStart, RadiusEnd, RotationStart, RotationEnd, DistStart, DistEnd;

		public int Divisions;
		public int[] StartVertices, EndVertices;

		public enum Type
		{
			StartFree,
			EndFree,
			BothFree,
			BothIntersected
		}

		/// <summary>
		/// Default leaves this at StartFree, the zero value.
		/// </summary>
		public Type CurveType;

		// out
		public List<List<int>> Faces;
		public List<Rhino.Geometry.Plane> Planes;

		public MultiplePipeCurves()
		{

		}

		/// <summary>
		/// A curve of length 30 gets distances of 1.5 each and 10 divisions; any curve shorter than
		/// 15 gets 4 divisions.
		/// </summary>
		public static MultiplePipeCurves Default(Curve curve)
		{
			return new MultiplePipeCurves()
			{
				InCurve = curve,
				RadiusEnd = 2,
				RadiusStart = 2,
				RotationEnd = 0,
				RotationStart = 0,
				DistEnd = curve.GetLength() * .05,
				DistStart = curve.GetLength() * .05,
				Divisions = Math.Max(4, (int)(curve.GetLength() / 3.0))
			};
		}
	}
}
