/*
 * Makes a simplified NURBS copy of a curve, moving the seam to the first G1 break and simplifying
 * with the active document's absolute tolerance.
 */
using Rhino;
using Rhino.Geometry;

namespace BandGeneration
{
	internal class CurveCleaner 
	{	
		public CurveCleaner()
		{
			
		}

		internal static void CleanCurve(NurbsCurve curve, out NurbsCurve cleaned)
		{
			// Starting from the input means a null input, failed duplication or failed
			// simplification returns the original curve.
			cleaned = curve;
			var duplicate = curve?
				.DuplicateCurve()
				?.ToNurbsCurve();

			if (duplicate == null)
			{
				return;
			}

			// The search covers the whole domain for the first point lacking tangent continuity.
			if (duplicate.GetNextDiscontinuity(Continuity.G1_continuous,
					duplicate.Domain.T0, duplicate.Domain.T1, out var seam))
			{
				duplicate.ChangeClosedCurveSeam(seam);
			}

			var simplified = duplicate.Simplify(CurveSimplifyOptions.All,
				RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

			if (simplified != null)
				cleaned = simplified.ToNurbsCurve();
		}
	}
}
