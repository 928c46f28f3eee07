/*
 * Holds settings for laying out copies of a curve: two division counts, a distance, its own
 * duplicate of the curve, and a direction vector.
 */
using Rhino.Geometry;

namespace ClayTools
{
	public class CurveArrayParameters
	{
		private int _divisionX;
		private int _divisionY;
		private double _distance;
		private Curve _target;
		private Vector3d _dir;

		public CurveArrayParameters(Curve targetCurve)
		{
			DivisionsX = 2;
			DivisionsY = 2;
			Target = targetCurve.DuplicateCurve();
			Distance = 1;
			// The direction points from the curve's bounding-box centre to its start point.
			Dir = (targetCurve.PointAtStart - targetCurve.GetBoundingBox(false).Center);
			// Unitize is called on the field because calling it through the Dir property would
			// only change a returned copy of the struct.
			_dir.Unitize();
		}

		public CurveArrayParameters(CurveArrayParameters parameters)
		{
			DivisionsX = parameters.DivisionsX;
			DivisionsY = parameters.DivisionsY;
			Dir = new Vector3d(parameters.Dir);
			// The curve is duplicated so the copy never shares geometry with the source.
			Target = parameters.Target.DuplicateCurve();
			Distance = parameters.Distance;
		}

		public int DivisionsX {
			get { return _divisionX; }
			set { _divisionX = value; }
		}

		public int DivisionsY {
			get { return _divisionY; }
			set { _divisionY = value; }
		}

		public double Distance {
			get { return _distance; }
			set { _distance = value; }
		}

		public Curve Target {
			get { return _target; }
			set { _target = value; }
		}

		public Vector3d Dir {
			get { return _dir; }
			set { _dir = value; }
		}
	}
}
