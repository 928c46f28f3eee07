/*
 * Builds and merges height fields for an emboss project. ComputeOperationHeights reads a bitmap
 * into a step's own HeightsDataForShaderAlone buffer. ApplyOperationToHeights then folds that
 * buffer into the shared _heightsDataForShader according to the step's operation type, and
 * refreshes BlackList, _maxZ and MinZ. Inside these buffers, NaN means "no contribution" and
 * PositiveInfinity marks a cell that is forced to infinity and recorded in BlackList. The
 * remaining members warp the finished mesh between two document surfaces, build a coarse preview
 * mesh on a background worker, and forward worker progress and completion to the project's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

using LocalizationGlobal.Localization;

using Resources;

using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Interfaces;
using RhinoEmboss.Kernel.Tools;

using Point = System.Drawing.Point;


namespace RhinoEmboss.Kernel
	{
	public partial class EmbossProject:IDisposable
		{
		/// <summary>
		/// Fills the step's own height buffer from the bitmap, reading only the pixels under the
		/// step's curve bounds. ApplyOperationToHeights returns early while that buffer is still
		/// null, so this must run first.
		/// </summary>
		void ComputeOperationHeights(EmbossOperation step, Bitmap image, double densityFactor)
			{
			// The project's top is raised before the Enable and image checks, so disabled steps
			// still extend it. Example: densityFactor 5, ZStart 2 and _maxZ 6 give _maxZ 7, and
			// the box is unioned with (0,0,7).
			if (densityFactor + step.ZStart > _maxZ)
				{
				_maxZ = (float)(densityFactor + step.ZStart);
				_boundingBox.Union(new Point3d(0, 0, _maxZ));
				}
			if (!step.Enable)
				return;
			if (image == null)
				return;
			// The buffer is allocated once at _bitmapX * _bitmapY and reused, so values from an
			// earlier call survive unless _deleteBase clears them.
			if (step.HeightsDataForShaderAlone == null)
				step.HeightsDataForShaderAlone = new float[_bitmapX * _bitmapY];

			// Resetting every cell to NaN means that pixels outside this step's area are skipped
			// when the buffer is merged.
			if (_deleteBase)
				{
				for (int i = 0; i < step.HeightsDataForShaderAlone.Length; i++)
					step.HeightsDataForShaderAlone[i] = float.NaN;
				}

			LockBitmap locBitmap = new LockBitmap(image);
			locBitmap.LockBits();

			// The union of the curve boxes limits the pixel loop below. An empty curve set leaves
			// it as BoundingBox.Empty.
			BoundingBox bb = BoundingBox.Empty;
			var curves = new List<PolylineCurve>(step.GetOpenCurves());
			var ncs = new List<NestedCurvesOneLevel>(step.GetNestedCurves());
			foreach (NestedCurvesOneLevel oneLevel in ncs)
				curves.Add(oneLevel.TopCurve);
			foreach (var curve in curves)
				{
				BoundingBox obb = curve.GetBoundingBox(true);
				// For profile steps, open curves are widened by Offset on X and Y so that the band
				// they emboss is read as well. Closed top curves keep their tight box.
				if (!curve.IsClosed)
					{
					EmbossOperationByProfile ebp = step as EmbossOperationByProfile;
					if (ebp != null)
						{
						obb.Min = new Point3d(obb.Min.X - ebp.Offset, obb.Min.Y - ebp.Offset, obb.Min.Z);
						obb.Max = new Point3d(obb.Max.X + ebp.Offset, obb.Max.Y + ebp.Offset, obb.Max.Z);
						}
					}
				bb.Union(obb);
				}
			// Geometry-based steps stop here, after the bitmap has been unlocked again.
			if (step is IGeometricBased)
				{
				locBitmap.UnlockBits();
				return;
				}
			// An image step with no curves reads the whole project box instead of an empty one.
			if (step is EmbossOperationByHeight)
				{
				if (step.CurvesID == null || !step.CurvesID.Any())
					bb = _boundingBox;

				}

			// Converts the world corners to pixel coordinates. Both loops include their end column
			// and row.
			Point pb1 = GetPointOnBitmapFromPoint3D(bb.Min);
			Point pb2 = GetPointOnBitmapFromPoint3D(bb.Max);

			for (int x = pb1.X; x <= pb2.X; x++)
				{
				for (int y = pb1.Y; y <= pb2.Y; y++)
					{
					int position = Get1DPositionFrom2D(x, y);
					// A pixel is skipped when its index falls outside the shared buffer or when x
					// or y lies past the bitmap, so a box larger than the image is harmless.
					if (position < 0)
						continue;
					if (position > _heightsDataForShader.Length - 1)
						continue;
					if (x >= locBitmap.Width)
						continue;
					if (y >= locBitmap.Height)
						continue;

					Color pixel = locBitmap.GetPixel(x, y);
					// Alpha 0 marks the cell as empty (NaN). Alpha exactly 128 marks it
					// PositiveInfinity, which the merge copies into the shared buffer and
					// blacklists. Any other alpha is converted through the colour value.
					if (pixel.A == 0)
						{
						step.HeightsDataForShaderAlone[position] = float.NaN;
						continue;
						}
					if (pixel.A == 128)
						{
						step.HeightsDataForShaderAlone[position] = float.PositiveInfinity;
						continue;
						}

					double factor = Graphical.ColorToDouble(pixel);
					// Example: densityFactor 10, factor 0.5 and ZStart 1 give a height of 6.
					float height = (float)(densityFactor * factor + step.ZStart);

					step.HeightsDataForShaderAlone[position] = height;
					}
				}
			locBitmap.UnlockBits();
			}

		/// <summary>
		/// Collects every curve of a profile step once, together with an offset radius, and stamps
		/// a 1/3 circular kernel at points spaced along each curve. Only the first offset seen for
		/// a curve is kept.
		/// </summary>
		void SmoothProfileCurves(EmbossOperationByProfile operation)
			{
			var sourcelist = operation.GetNestedCurves();
			if (sourcelist == null || !sourcelist.Any())
				return;

			var dicKeys = new Dictionary<PolylineCurve, double>();
			foreach (var item in sourcelist)
				{
				// Inside curves reuse the offset of the top curve at their level. A per-level
				// InflateDistances entry replaces Offset only when InflateUniform is set and the
				// entry exists.
				double dictOffset = operation.Offset;
				if (item.TopCurve != null)
					{
					if (operation.InflateUniform)
						if (operation.InflateDistances != null)
							if (operation.InflateDistances.ContainsKey(item))
								dictOffset = operation.InflateDistances[item];
					if (!dicKeys.ContainsKey(item.TopCurve))
						dicKeys.Add(item.TopCurve, dictOffset);
					}
				if (item.InsideCurves != null)
					{
					if (item.InsideCurves.Any())
						foreach (var outItem in item.InsideCurves)
							{
							if (!dicKeys.ContainsKey(outItem))
								dicKeys.Add(outItem, dictOffset);
							}
					}
				}

			// Open curves always use the step's plain Offset.
			var list = operation.GetOpenCurves();
			if (list != null && list.Any())
				{
				foreach (var item in list)
					{
					if (!dicKeys.ContainsKey(item))
						dicKeys.Add(item, operation.Offset);
					}
				}

			float[,] arrayOri = BuildCircularKernel(1, 3);
			foreach (var dico in dicKeys)
				{
				PolylineCurve objCurve = dico.Key;
				// Example: an offset of 2 gives a kernel radius of 2.2 and a point spacing of 1.1.
				float offset = (float)(dico.Value * 1.1);
				float lengthDensity = offset / 2;
				// The outer loop runs twice over the same points, so each curve is smoothed in two
				// passes. The inner count loop runs once per pass.
				for (int w = 0; w < 2; w++)
					{
					Point3d[] points;
					// End points are excluded. A failed division yields null or no points, and
					// that curve is skipped for this pass.
					objCurve.DivideByLength(lengthDensity, false, out points);
					if (points == null)
						continue;
					if (!points.Any())
						continue;
					for (int count = 0; count < 1; count++)
						{
						foreach (Point3d p in points)
							{
							ApplyOperationAroundPoint(p, offset, arrayOri, 1, 3, operation);
							}
						}
					}
				}
			}

  		/// <summary>
  		/// Merges the step's buffer into the shared height field over a pixel window, then
  		/// recomputes the blacklist and the height range. Mouse steps cover the whole bitmap. Mouse
  		/// smooth steps are handed to ApplySmoothOperation and return before any merge or range
  		/// update.
  		/// </summary>
  		void ApplyOperationToHeights(EmbossOperation step)
			{
			if (step.HeightsDataForShaderAlone == null)
				return;

			if (!step.Enable)
				return;

			Point pb1;
			Point pb2;

			if (step is EmbossOperationMouse)
				{

				pb1 = new Point(0, 0);
				pb2 = new Point(_bitmapX - 1, _bitmapY - 1);


				if (step is EmbossOperationSmooth)
					{
					ApplySmoothOperation(step as EmbossOperationSmooth);
					return;
					}

				}
			else
				{
				// Nested curves contribute only their top curve's box. Open curves are added only
				// for profile steps, widened by Offset. Geometry-based steps also add their
				// meshes' boxes.
				BoundingBox bb = BoundingBox.Empty;
				var curves = new List<PolylineCurve>(step.GetOpenCurves());
				var ncs = new List<NestedCurvesOneLevel>(step.GetNestedCurves());
				foreach (NestedCurvesOneLevel item in ncs)
					bb.Union(item.TopCurve.GetBoundingBox(true));

				if (step is EmbossOperationByProfile)
					{
					EmbossOperationByProfile ebp = step as EmbossOperationByProfile;
					foreach (var item in curves)
						{
						BoundingBox obb = item.GetBoundingBox(true);
						obb.Min = new Point3d(obb.Min.X - ebp.Offset, obb.Min.Y - ebp.Offset, obb.Min.Z);
						obb.Max = new Point3d(obb.Max.X + ebp.Offset, obb.Max.Y + ebp.Offset, obb.Max.Z);
						bb.Union(obb);
						}
					}
				if (step is IGeometricBased)
					{
					List<Mesh> meshes = (step as IGeometricBased).GetGeometryMesh();
					if (meshes != null)
						if (meshes.Any())
							foreach (var item in meshes)
								bb.Union(item.GetBoundingBox(true));
					}

				// Height and stamp steps without curves cover the whole project box.
				if ((step is EmbossOperationByHeight) || (step is StampOperation))
					if (step.CurvesID == null || !step.CurvesID.Any())
						bb = _boundingBox;

				// Pads the box by one world unit on every side before converting it to pixels.
				bb.Min = new Point3d(bb.Min.X - 1, bb.Min.Y - 1, bb.Min.Z - 1);
				bb.Max = new Point3d(bb.Max.X + 1, bb.Max.Y + 1, bb.Max.Z + 1);

				pb1 = GetPointOnBitmapFromPoint3D(bb.Min);
				pb2 = GetPointOnBitmapFromPoint3D(bb.Max);
				}

			List<uint> blackList = new List<uint>();

			EmbossOperationByProfile op = step as EmbossOperationByProfile;
			// Auto-smoothing runs before the switch, so whatever it changes is already in place
			// when this step is merged.
			if (op != null)
				if (op.AutoSmooth)
					SmoothProfileCurves(op);

			// Every case applies the same guards. A step value of PositiveInfinity forces the
			// shared cell to infinity and blacklists it. A step value that is NaN or
			// NegativeInfinity leaves the cell unchanged. Add, Substract and both Union cases also
			// overwrite a shared NaN or infinity with the step value, negated for Substract.
			switch (step.OperationType)
				{
				case EmbossOperation.OperationTypeEnum.Add:

					for (int x = pb1.X; x <= pb2.X; x++)
						{
						for (int y = pb1.Y; y <= pb2.Y; y++)
							{
							int position = Get1DPositionFrom2D(x, y);
							if (position >= _heightsDataForShader.Length)
								continue;
							if (position < 0)
								continue;

							if (float.IsPositiveInfinity(step.HeightsDataForShaderAlone[position]))
								{
								_heightsDataForShader[position] = float.PositiveInfinity;
								blackList.Add((uint)position);
								continue;
								}
							if (float.IsNegativeInfinity(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(HeightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}
							if (float.IsPositiveInfinity(HeightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}

							// Example: a shared 3 plus a step 2 gives 5.
							_heightsDataForShader[position] += step.HeightsDataForShaderAlone[position];
							}
						}
					break;
				case EmbossOperation.OperationTypeEnum.Substract:

					for (int x = pb1.X; x <= pb2.X; x++)
						{
						for (int y = pb1.Y; y <= pb2.Y; y++)
							{
							int position = Get1DPositionFrom2D(x, y);
							if (position >= _heightsDataForShader.Length)
								continue;
							if (position < 0)
								continue;

							if (float.IsPositiveInfinity(step.HeightsDataForShaderAlone[position]))
								{
								_heightsDataForShader[position] = float.PositiveInfinity;
								blackList.Add((uint)position);
								continue;
								}
							if (float.IsNegativeInfinity(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(HeightsDataForShader[position]))
								{
								// An empty cell receives the negated value. Example: a step 2
								// stores -2.
								_heightsDataForShader[position] = -step.HeightsDataForShaderAlone[position];
								continue;
								}
							if (float.IsPositiveInfinity(HeightsDataForShader[position]))
								{
								_heightsDataForShader[position] = -step.HeightsDataForShaderAlone[position];
								continue;
								}

							_heightsDataForShader[position] -= step.HeightsDataForShaderAlone[position];
							}
						}
					break;
				case EmbossOperation.OperationTypeEnum.UnionHighest:

					for (int x = pb1.X; x <= pb2.X; x++)
						{
						for (int y = pb1.Y; y <= pb2.Y; y++)
							{
							int position = Get1DPositionFrom2D(x, y);

							if (position >= _heightsDataForShader.Length)
								continue;
							if (position < 0)
								continue;

							if (float.IsPositiveInfinity(step.HeightsDataForShaderAlone[position]))
								{
								_heightsDataForShader[position] = float.PositiveInfinity;
								blackList.Add((uint)position);
								continue;
								}
							if (float.IsNegativeInfinity(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(step.HeightsDataForShaderAlone[position]))
								continue;


							if (float.IsNaN(HeightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}
							if (float.IsPositiveInfinity(HeightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}

							// Keeps the higher of the two. Example: shared 3 and step 5 give 5,
							// while shared 3 and step 1 stay 3.
							if (step.HeightsDataForShaderAlone[position] > HeightsDataForShader[position])
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
							}
						}
					break;
				case EmbossOperation.OperationTypeEnum.UnionLowest:

					for (int x = pb1.X; x <= pb2.X; x++)
						{
						for (int y = pb1.Y; y <= pb2.Y; y++)
							{
							int position = Get1DPositionFrom2D(x, y);

							if (position >= HeightsDataForShader.Length)
								continue;
							if (position < 0)
								continue;

							if (float.IsPositiveInfinity(step.HeightsDataForShaderAlone[position]))
								{
								_heightsDataForShader[position] = float.PositiveInfinity;
								blackList.Add((uint)position);
								continue;
								}
							if (float.IsNegativeInfinity(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsNaN(step.HeightsDataForShaderAlone[position]))
								continue;


							if (float.IsNaN(_heightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}
							if (float.IsPositiveInfinity(_heightsDataForShader[position]))
								{
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
								continue;
								}

							// Keeps the lower of the two, but a shared 0 is also overwritten.
							// Example: shared 0 and step 4 give 4.
							if (step.HeightsDataForShaderAlone[position] < _heightsDataForShader[position] || _heightsDataForShader[position] == 0)
								_heightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
							}
						}
					break;
				// Overwrites the cell with any finite step value, whatever it held before,
				// including NaN.
				case EmbossOperation.OperationTypeEnum.Absolute:
					for (int x = pb1.X; x <= pb2.X; x++)
						{
						for (int y = pb1.Y; y <= pb2.Y; y++)
							{
							int position = Get1DPositionFrom2D(x, y);
							if (position >= HeightsDataForShader.Length)
								continue;
							if (position < 0)
								continue;

							if (float.IsNegativeInfinity(step.HeightsDataForShaderAlone[position]))
								continue;
							if (float.IsPositiveInfinity(step.HeightsDataForShaderAlone[position]))
								{
								HeightsDataForShader[position] = float.PositiveInfinity;
								blackList.Add((uint)position);
								continue;
								}
							if (float.IsNaN(step.HeightsDataForShaderAlone[position]))
								continue;
							HeightsDataForShader[position] = step.HeightsDataForShaderAlone[position];
							}
						}
					break;
				default:
					break;
				}
			// BlackList is replaced on each call and holds only the positions this step marked,
			// with a repeat entry if a position is visited twice.
			BlackList = blackList.ToArray();
			// The range is rescanned over the whole shared buffer. NaN cells fail both comparisons
			// and are ignored.
			_maxZ = float.MinValue;
			MinZ = float.MaxValue;
			foreach (var item in _heightsDataForShader)
				{
				if (item > _maxZ)
					_maxZ = item;
				if (item < MinZ)
					MinZ = item;
				}
			}

		/// <summary>
		/// Warps the current mesh from an origin surface onto a target surface. The result goes
		/// into _meshDeformGeometry. It returns false when an ID is empty, an object is missing
		/// from the active document, the geometry is not a Brep with at least one surface, or the
		/// project geometry is not a mesh. Only the first surface of each Brep is used.
		/// </summary>
		bool TryFlowMeshBetweenSurfaces()
			{
			RaiseProjectInfoText(FlowingReliefMessage);
			if (_surfaceOriginID == Guid.Empty)
				return false;
			if (_surfaceTargetID == Guid.Empty)
				return false;
			Surface srfSource = null;
			Surface srfTarget = null;
			RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(_surfaceOriginID);
			if (obj == null)
				return false;
			if (obj.Geometry is Brep)
				{
				Brep b = obj.Geometry as Brep;
				if (b.Surfaces.Count < 1)
					return false;
				srfSource = b.Surfaces[0];
				}
			RhinoObject obj2 = RhinoDoc.ActiveDoc.Objects.Find(_surfaceTargetID);
			if (obj2 == null)
				return false;
			if (obj2.Geometry is Brep)
				{
				Brep b = obj2.Geometry as Brep;
				if (b.Surfaces.Count < 1)
					return false;
				srfTarget = b.Surfaces[0];
				}
			if (srfSource == null)
				return false;
			if (srfTarget == null)
				return false;

			if (_meshGeometry.ObjectType == ObjectType.Mesh)
				{
				Mesh targetMesh = _meshGeometry as Mesh;
				if (targetMesh != null)
					return RhinoEmboss.Kernel.Tools.Geometry.FlowMesh(srfSource, srfTarget, FlipU, FlipV, FlipW, targetMesh, out _meshDeformGeometry);
				}
			return false;
			}

		/// <summary>
		/// Relays the worker's percentage as project progress.
		/// </summary>
		void OnWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
			{
			RaiseProjectProgress(e.ProgressPercentage, null, false);
			}
		
		/// <summary>
		/// Worker handler that samples every tenth pixel of the shared heights into quads. Each
		/// quad adds four new vertices, which CombineIdentical merges afterwards. Example: with
		/// _bitmapX 100, x runs 0 to 80, so the last quad ends at column 90.
		/// </summary>
		void BuildLowDensityMesh(object sender, DoWorkEventArgs e)
			{
			try
				{
				for (int y = 0; y < (_bitmapY - 11); y += 10)
					{
					for (int x = 0; x < (_bitmapX - 11); x += 10)
						{
						if (x + 10 >= _bitmapX)
							continue;
						if (y + 10 >= _bitmapY)
							continue;

						int pntTopLeft = Get1DPositionFrom2D(x, y);
						int pntTopRight = Get1DPositionFrom2D(x + 10, y);
						int pntBtmRight = Get1DPositionFrom2D(x + 10, y + 10);
						int pntBtmLeft = Get1DPositionFrom2D(x, y + 10);

						int A = _lowDensityMesh.Vertices.Add(new Point3d(x, y, HeightsDataForShader[pntTopLeft]));
						int B = _lowDensityMesh.Vertices.Add(new Point3d(x + 10, y, HeightsDataForShader[pntTopRight]));
						int C = _lowDensityMesh.Vertices.Add(new Point3d(x + 10, y + 10, HeightsDataForShader[pntBtmRight]));
						int D = _lowDensityMesh.Vertices.Add(new Point3d(x, y + 10, HeightsDataForShader[pntBtmLeft]));

						int face = _lowDensityMesh.Faces.AddFace(A, B, C, D);
						}
					}
				_lowDensityMesh.Vertices.CombineIdentical(true, true);
				int cullrc=_lowDensityMesh.Vertices.CullUnused();
				_lowDensityMesh.Normals.ComputeNormals();
				bool face1=_lowDensityMesh.FaceNormals.ComputeFaceNormals();
				// Scales from pixel units to the project's X by Y world size, then applies the
				// project translation.
				double xScale = X / BitmapX;
				double yScale = Y / BitmapY;
				bool rTransform = _lowDensityMesh.Transform(Transform.Scale(Plane.WorldXY, xScale, yScale, 1));
				bool rTranslat = _lowDensityMesh.Translate(_translation);
				}
			catch (AccessViolationException ex)
				{
				// Only an AccessViolationException is caught and shown here. Other exceptions
				// leave the handler.
				MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

		void OnMeshBuildCompleted(object sender, RunWorkerCompletedEventArgs e)
			{
			// Subscribers are notified with null arguments, whatever the outcome.
			if (_onMeshLowDensityGeneratedHandler != null)
				_onMeshLowDensityGeneratedHandler(this, null);
			}

		void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
			{
			// The result counts as success only when the worker's Result is the string "DONE".
			bool result=false;
			string ee=e.Result as string;
			if(ee!=null)
				if (ee == "DONE")
					result = true;

			if(_onGeometryCalculatedHandler!=null)
				_onGeometryCalculatedHandler(this, new CalculateGeomteryFinish(result));
			}
		}
	}
