/*
 * Groups the curves picked for one rail, keeping each curve beside the object reference it came
 * from. HideObjects and ShowObjects act on every stored reference, so a set can hide its source
 * objects in the document and later show them again. CheckCurveClosure sorts the gathered curves
 * by closure and sets the flags read through HasClosedCurves and HasOpenCurves, which stay false
 * until it runs.
 */
using System;
using System.Collections.Generic;

namespace ClayTools
{
	internal class RailSet
	{
		internal RailSet(Rhino.Geometry.Curve railCurve, double length)
		{
			widthDivisions = 5;
			heightDivisions = 5;
			rail = railCurve;
			// IsRailClosed is captured once here; reassigning the rail field later does not update
			// it.
			IsRailClosed = rail.IsClosed;
			curves = new System.Collections.Generic.List<Rhino.Geometry.Curve>();
			objectRefs = new System.Collections.Generic.List<Rhino.DocObjects.ObjRef>();
		}

		internal bool HasClosedCurves
		{
			get
			{
				return hasClosedCurves;
			}
		}

		public bool IsRailClosed
		{
			get
			{
				return isRailClosed;
			}
			protected set
			{
				isRailClosed = value;
			}
		}

		internal bool HasOpenCurves
		{
			get
			{
				return hasOpenCurves;
			}
		}

		internal bool CheckCurveClosure()
		{
			System.Collections.Generic.List<Rhino.Geometry.Curve>.Enumerator enumerator = curves.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Rhino.Geometry.Curve current = enumerator.Current;
					if (current.IsClosed)
					{
						hasClosedCurves = true;
					}
					else
					{
						hasOpenCurves = true;
					}
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
			// Returns true only when at least one curve was seen and all were closed or all open;
			// a mix, or no curves, gives false. The flags are only set, never cleared, so a later
			// call still reflects curves counted earlier.
			return hasClosedCurves ^ hasOpenCurves;
		}

		internal void AddObject(Rhino.DocObjects.ObjRef objRef)
		{
			// objectRefs and curves grow together, so index i in each refers to the same object.
			objectRefs.Add(objRef);
			curves.Add(objRef.Curve());
		}

		internal void HideObjects(Rhino.RhinoDoc doc)
		{
			using (System.Collections.Generic.List<Rhino.DocObjects.ObjRef>.Enumerator enumerator = objectRefs.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Rhino.DocObjects.ObjRef current = enumerator.Current;
					doc.Objects.Hide(current.ObjectId, true);
				}
			}
		}

		internal void ShowObjects(Rhino.RhinoDoc doc)
		{
			using (System.Collections.Generic.List<Rhino.DocObjects.ObjRef>.Enumerator enumerator = objectRefs.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Rhino.DocObjects.ObjRef current = enumerator.Current;
					doc.Objects.Show(current.ObjectId, true);
				}
			}
		}

		internal int widthDivisions;

		internal int heightDivisions;

		internal Rhino.Geometry.Curve rail;

		internal double pathLength;

		internal System.Collections.Generic.List<Rhino.Geometry.Curve> curves;

		private bool hasClosedCurves;

		private bool hasOpenCurves;

		private System.Collections.Generic.List<Rhino.DocObjects.ObjRef> objectRefs;

		private bool isRailClosed;
	}
}
