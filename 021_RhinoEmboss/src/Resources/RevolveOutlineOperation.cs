/*
 * Builds solids of revolution from open curves lying in the world XY plane, together with a render
 * mesh and a closed top-view outline for each. Each curve is spun a full turn around the straight
 * line between its endpoints. Its outline is the curve joined to its mirror image across that
 * line. BuildGeometry replaces the Brep, mesh and outline lists together. Each getter rebuilds all
 * three when its own list is null or empty, and UpdateGeometry forces a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.Kernel.Operations;

namespace Resources
{
	internal class RevolveOutlineOperation : EmbossOperation, IGeometricBased
	{
		private List<Mesh> _meshes;

		private List<List<PolylineCurve>> _polyLines;

		public double MinCurrentZ
		{
			get;
			set;
		}

		public double MaxCurrentZ
		{
			get;
			set;
		}

		public List<Brep> Geometry
		{
			get;
			set;
		}

		public Side Side
		{
			get;
			set;
		}

		public RevolveOutlineOperation()
		{
			Enable = true;
			Color = Color.FromArgb(214, 224, 236);
			CurvesID = new List<Guid>();
			Geometry = new List<Brep>();
			_polyLines = new List<List<PolylineCurve>>();
			OperationType = OperationTypeEnum.Absolute;
			NeedToBeCalculate = true;
			DeleteInsideNestedCurves = false;
		}

		/// <summary>
		/// An empty list counts as not built, so if no curve qualifies, every call runs
		/// BuildGeometry again.
		/// </summary>
		public List<Brep> GetGeometry()
		{
			if (Geometry == null || !Geometry.Any())
			{
				BuildGeometry();
			}

			return Geometry;
		}

		public List<Mesh> GetGeometryMesh()
		{
			if (_meshes == null || !_meshes.Any())
			{
				BuildGeometry();
			}

			return _meshes;
		}

		public List<List<PolylineCurve>> GetOutLineCurves()
		{
			if (_polyLines == null || !_polyLines.Any())
			{
				BuildGeometry();
			}

			return _polyLines;
		}

		public void UpdateGeometry()
		{
			BuildGeometry();
		}

		public void BuildGeometry()
		{
			Geometry = new List<Brep>();
			_meshes = new List<Mesh>();
			_polyLines = new List<List<PolylineCurve>>();

			// A curve that passes every check adds one Brep and one mesh. It adds an outline only
			// if the mirror join below succeeds, so outline indices can fall out of step with
			// Geometry.
			foreach (var crv in GetOpenCurves())
			{
				// A closed curve starts and ends at the same point, which would leave the revolve
				// axis with zero length.
				if (crv.IsClosed)
				{
					continue;
				}

				if (!crv.IsInPlane(Plane.WorldXY))
				{
					continue;
				}

				// The axis is the chord from the start point to the end point. The angle range 0
				// to 2π gives a full revolution.
				var revSrf = RevSurface.Create(crv, new Line(crv.PointAtStart, crv.PointAtEnd), 0, Math.PI*2);
				if (revSrf == null)
				{
					continue;
				}

				var brep = revSrf.ToBrep();
				var meshs = Mesh.CreateFromBrep(brep, MeshingParameters.Smooth);
				if (meshs == null)
				{
					continue;
				}

				if (!meshs.Any())
				{
					continue;
				}

				Geometry.Add(brep);
				// Only the first mesh from CreateFromBrep is kept.
				_meshes.Add(meshs[0]);

				var polylineDup = crv.DuplicateCurve();
				// The mirror plane passes through the start point with normal vec × Z, so it is
				// vertical and contains the axis. For a curve from (0,0) to (10,0) that bulges to
				// y=3: vec is (-10,0,0), the cross product is (0,10,0), and the copy bulges to
				// y=-3.
				var vec = crv.PointAtStart - crv.PointAtEnd;
				var normal = Plane.WorldXY.Normal;
				var cross = Vector3d.CrossProduct(vec, normal);
				polylineDup.Transform(Transform.Mirror(crv.PointAtStart, cross));
				var joinedCrvs = Curve.JoinCurves(new Curve[]
				{
					crv,
					polylineDup
				});

				if (joinedCrvs == null || joinedCrvs.Length != 1)
				{
					continue;
				}

				if (!joinedCrvs[0].IsClosed)
				{
					continue;
				}

				// The closed loop is turned into a polyline that keeps its start point, with 0.01
				// passed as tolerance and minimum edge length.
				var polyList = new List<PolylineCurve>
				{
					joinedCrvs[0].ToPolyline(0, 0, Math.PI, 0d, 0d, 0.01d, 0.01d, 0d, true)
				};

				_polyLines.Add(polyList);
			}
		}

		public override EmbossOperation Duplicate()
		{
			// The new lists hold the same Brep and polyline objects. _meshes is left null, so the
			// copy meshes again the first time GetGeometryMesh is called.
			var dup = new RevolveOutlineOperation
			{
				Enable = Enable,
				Color = Color,
				DeleteInsideNestedCurves = DeleteInsideNestedCurves, 
				Geometry = new List<Brep>(Geometry),
				_polyLines = new List<List<PolylineCurve>>(_polyLines),
				NeedToBeCalculate = NeedToBeCalculate,
				Position = Position
			};

			if (CurvesID != null)
			{
				dup.CurvesID = new List<Guid>(CurvesID);
			}

			return dup;
		}
	}
}
