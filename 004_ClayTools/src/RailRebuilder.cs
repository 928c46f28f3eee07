/*
 * Keeps a working rail beside an untouched original so its control-point count can be changed and
 * changed back without drift. Setting PointCount always rebuilds from the original, never from the
 * previous rebuild, and restores an exact copy when the count matches the original. Assigning Rail
 * replaces both the working and the original copy, so later rebuilds start from the new curve. The
 * remaining properties are stored state and are not read inside this class.
 */
using System;

namespace ClayTools
{
	public class RailRebuilder
	{
		public RailRebuilder(Rhino.Geometry.Curve curve, Rhino.Geometry.Plane plane)
		{
			// With a null curve every field keeps its default, including a null originalRail, so
			// PointCount must not be set until Rail has been assigned.
			if (curve == null)
			{
				return;
			}
			rail = curve.DuplicateCurve();
			duplicateRail = curve.DuplicateCurve();
			originalRail = curve.DuplicateCurve();
			tolerance = 10.0;
			// A closed rail counts one control point fewer: a closed NURBS form with 9 control
			// points gives PointCount 8, an open one with 9 gives 9.
			pointCount = (rail.IsClosed ? (rail.ToNurbsCurve().Points.Count - 1) : rail.ToNurbsCurve().Points.Count);
			degree = 3;
			selectedIndex = -1;
			shouldRebuild = false;
			isTrimmed = false;
			basePlane = plane;
			isFlipped = false;
			isCapped = false;
		}

		public bool IsFlipped
		{
			get
			{
				return isFlipped;
			}
			set
			{
				isFlipped = value;
			}
		}

		public bool IsCapped
		{
			get
			{
				return isCapped;
			}
			set
			{
				isCapped = value;
			}
		}

		public bool IsTrimmed
		{
			get
			{
				return isTrimmed;
			}
			set
			{
				isTrimmed = value;
			}
		}

		public double Tolerance
		{
			get
			{
				return tolerance;
			}
			set
			{
				tolerance = value;
			}
		}

		public int PointCount
		{
			get
			{
				return pointCount;
			}
			set
			{
				pointCount = value;
				RebuildRail(value);
			}
		}

		public int Degree
		{
			get
			{
				return degree;
			}
			set
			{
				degree = value;
			}
		}

		public int SelectedIndex
		{
			get
			{
				return selectedIndex;
			}
			set
			{
				selectedIndex = value;
			}
		}

		public bool ShouldRebuild
		{
			get
			{
				return shouldRebuild;
			}
			set
			{
				shouldRebuild = value;
			}
		}

		public bool IsInverted
		{
			get
			{
				return isInverted;
			}
			set
			{
				isInverted = value;
			}
		}

		public Rhino.Geometry.Plane BasePlane
		{
			get
			{
				return basePlane;
			}
			set
			{
				basePlane = value;
			}
		}

		public bool IsSymmetric
		{
			get
			{
				return isSymmetric;
			}
			set
			{
				isSymmetric = value;
			}
		}

		public int Step
		{
			get
			{
				return step;
			}
			set
			{
				step = value;
			}
		}

		public Rhino.Geometry.Curve Rail
		{
			get
			{
				return rail;
			}
			set
			{
				rail = value.DuplicateCurve();
				originalRail = value.DuplicateCurve();
			}
		}

		/// <summary>
		/// This copy is made once at construction and is not updated by the Rail setter or by
		/// PointCount.
		/// </summary>
		public Rhino.Geometry.Curve DuplicateRail
		{
			get
			{
				return duplicateRail;
			}
		}

		private void RebuildRail(int count)
		{
			// Compares against the original rail's point count, counted as in the constructor; when
			// they match, the untouched original is restored instead of being rebuilt.
			if ((originalRail.IsClosed ? (originalRail.ToNurbsCurve().Points.Count - 1) : originalRail.ToNurbsCurve().Points.Count) == count)
			{
				rail = originalRail.DuplicateCurve();
				return;
			}
			// The rebuild uses the original rail's degree, not the Degree property.
			rail = originalRail.Rebuild(count, originalRail.Degree, true);
		}

		private double tolerance;

		private int pointCount;

		private int degree;

		private int selectedIndex;

		private bool shouldRebuild;

		private bool isTrimmed;

		private bool isFlipped;

		private bool isCapped;

		private bool isSymmetric;

		private Rhino.Geometry.Plane basePlane;

		private Rhino.Geometry.Curve rail;

		private Rhino.Geometry.Curve originalRail;

		private bool isInverted;

		private Rhino.Geometry.Curve duplicateRail;

		private int step = 1;
	}
}
