/*
 * Unions the document objects named by SourceCurveIds into meshes, then projects each mesh's
 * outline onto world XY. A mesh object is used as it is. Any other object uses its analysis
 * meshes, which are created with smooth parameters if it has none. Setting SourceCurveIds rebuilds
 * meshes and outlines and then raises Modified. Setting Side also raises Modified. No Brep
 * geometry is exposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.Kernel.Operations;

namespace Resources
{
	internal class UnionHighestOperation : EmbossOperation, IGeometricBased
	{
		private Side _side;

		private List<List<PolylineCurve>> _polyLines;

		private List<Mesh> _meshes;

		private List<Guid> _sourceCurveIds;

		public UnionHighestOperation()
		{
			Enable = true;
			Color = Color.FromArgb(214, 224, 236);
			CurvesID = new List<Guid>();
			NeedToBeCalculate = true;
			OperationType = OperationTypeEnum.UnionHighest;
			DeleteInsideNestedCurves = false;
			_sourceCurveIds = new List<Guid>();
		}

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

		public List<Brep> GetGeometry()
		{
			return null;
		}

		/// <summary>
		/// An empty mesh list triggers a rebuild, so a call with no usable sources rebuilds every
		/// time.
		/// </summary>
		public List<Mesh> GetGeometryMesh()
		{
			if (_meshes == null || !_meshes.Any())
			{
				BuildMeshes();
			}

			return _meshes;
		}

		/// <summary>
		/// The outlines are rebuilt only when null, not when empty. GetListPolyLines sets them to
		/// null when there are no meshes, which makes the next call retry.
		/// </summary>
		public List<List<PolylineCurve>> GetOutLineCurves()
		{
			if (_polyLines == null)
			{
				GetListPolyLines();
			}

			return _polyLines;
		}

		public List<Guid> SourceCurveIds
		{
			// Assigning this property rebuilds everything immediately. Duplicate therefore writes
			// the private field so the copy does no rebuild.
			get
			{ 
				return _sourceCurveIds;
			}
			set
			{
				_sourceCurveIds = value;
				BuildMeshes();
				GetListPolyLines();
				RaiseModified();
			}
		}

		public Side Side {
			get
			{
				return _side;
			}
			set
			{ 
				_side = value;
				RaiseModified();
			}
		}

		public void UpdateGeometry()
		{
			BuildMeshes();
			GetListPolyLines();
		}

		private void BuildMeshes()
		{
			_meshes = new List<Mesh>();

			// Each pass starts from a fresh list. Ids not found in the active document are
			// skipped.
			foreach (var id in SourceCurveIds)
			{
				var obj = RhinoDoc.ActiveDoc.Objects.Find(id);

				if (obj == null)
				{
					continue;
				}

				if (obj.Geometry.ObjectType == ObjectType.Mesh)
				{
					// The document object's own mesh instance is added.
					_meshes.Add(obj.Geometry as Mesh);
				}
				else
				{
					var meshes = obj.GetMeshes(MeshType.Analysis);
					if (meshes == null || !meshes.Any())
					{
						// The third argument is false, so custom meshing settings on the object
						// are not ignored. The meshes are read back after this call because
						// CreateMeshes does not return them.
						obj.CreateMeshes(MeshType.Analysis, MeshingParameters.Smooth, false);
						meshes = obj.GetMeshes(MeshType.Analysis);
					}
					if (meshes != null)
						_meshes.AddRange(meshes);
				}
			}
		}

		private void GetListPolyLines()
		{
			// With no meshes even after a rebuild, _polyLines is reset to null.
			if (_meshes == null || !_meshes.Any())
			{
				BuildMeshes();

				if (_meshes == null || !_meshes.Any())
				{
					_polyLines = null;
					return;
				}
			}

			_polyLines = new List<List<PolylineCurve>>();

			// Each mesh adds exactly one list, even an empty one, so _polyLines stays
			// index-aligned with _meshes.
			foreach (var m in _meshes)
			{
				var polylines = m.GetOutlines(Plane.WorldXY);
				var polyList = new List<PolylineCurve>();

				if (polylines != null)
				{
					foreach (var polyline in polylines)
					{
						polyList.Add(new PolylineCurve(polyline));
					}	
				}

				_polyLines.Add(polyList);
			}
		}

		/// <summary>
		/// CurvesID must not be null. Meshes and outlines are not copied and are rebuilt lazily
		/// from the copied source ids.
		/// </summary>
		public override EmbossOperation Duplicate()
		{
			var dup = new UnionHighestOperation
			{
				Color = Color,
				Enable = Enable,
				CurvesID = new List<Guid>(CurvesID),
				NeedToBeCalculate = NeedToBeCalculate,
				Position = Position,
				OperationType = OperationType,
				_side = _side,
				_sourceCurveIds = new List<Guid>(_sourceCurveIds)
			};

			return dup;
		}
	}
}
