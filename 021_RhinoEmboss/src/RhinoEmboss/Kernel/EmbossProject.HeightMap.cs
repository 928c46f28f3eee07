/*
 * Edits a project's height grid, which is a flat float array indexed through Get1DPositionFrom2D,
 * and exports it as an image. Sculpt and carbon-copy brush strokes write into
 * _heightsDataForShader, measuring each cell against HeightsDataForShaderCopy as the baseline, and
 * record the operation's own contribution in its HeightsDataForShaderAlone array. Smoothing
 * delegates to ApplyKernelWithinCurves and then logs the step on the operation. GetBitmapGrayScale
 * maps the grid between MinZ and _maxZ onto a 16-bit grayscale TIFF. The operation list keeps each
 * Position equal to its list index and marks the project as needing a save, and the curve helpers
 * collect hole and boundary curves from the active Rhino document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using BitMiracle.LibTiff.Classic;
using Resources;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;

namespace RhinoEmboss.Kernel
{
	/// <summary>
	///     Main class of the plugin. Store data relevent to the user work space.
	/// </summary>
	public partial class EmbossProject : IDisposable
	{
		#region Methods

		#region HeightMap generation

		/// <summary>
		/// Raises (Stamp) or lowers (Substract) every grid cell within SizeMid of the stroke
		/// polyline, by the amount operation.GetHeigth returns for that cell's distance to the
		/// line.
		/// </summary>
		public void UpdateHeightsDataForShader(EmbossOperationSculpt operation, List<Point3d> points,
			List<PolylineCurve> curves)
		{
			if (operation == null)
			{
				return;
			}
			// The per-operation array is reallocated when it is missing or the grid size has
			// changed. With _deleteBase its cells start as NaN, so the first write to a cell sets
			// a value instead of adding to it; otherwise they start at 0.
			if (operation.HeightsDataForShaderAlone == null ||
			    operation.HeightsDataForShaderAlone.Length != HeightsDataForShader.Length)
			{
				operation.HeightsDataForShaderAlone = new float[HeightsDataForShader.Length];
				if (_deleteBase)
				{
					for (var index = 0; index < operation.HeightsDataForShaderAlone.Length; index++)
					{
						operation.HeightsDataForShaderAlone[index] = float.NaN;
					}
				}
			}

			// The array is prepared before this check, so a stroke with fewer than two points
			// still gets storage but changes no heights.
			if (points == null || points.Count < 2)
			{
				return;
			}
			// Inflating by SizeMid pulls in cells within brush reach of the stroke ends. Example:
			// Min.X 12.5, Translation.X 10, pixel 0.5 gives gridXmin 5; dX 3 gives gridXmax 11, so
			// columns 5 to 10 are visited. The int cast truncates toward zero.
			var bboxBrush = new BoundingBox(points);
			bboxBrush.Inflate(operation.SizeMid);
			var polyline = new Polyline(points);
			var dX = bboxBrush.Max.X - bboxBrush.Min.X;
			var dY = bboxBrush.Max.Y - bboxBrush.Min.Y;
			var gridXmin = (int) ((bboxBrush.Min.X - SessionState.Instance.Project.Translation.X) / _pixelSizeMm);
			var gridYmin = (int) ((bboxBrush.Min.Y - SessionState.Instance.Project.Translation.Y) / _pixelSizeMm);
			var gridXmax = (int) (dX / _pixelSizeMm) + gridXmin;
			var gridYmax = (int) (dY / _pixelSizeMm) + gridYmin;
			if (operation.OperationType == EmbossOperation.OperationTypeEnum.Stamp)
			{
				for (var xIndex = gridXmin; xIndex < gridXmax; xIndex++)
				{
					for (var yIndex = gridYmin; yIndex < gridYmax; yIndex++)
					{
						var xCoord = xIndex * _pixelSizeMm + SessionState.Instance.Project.Translation.X;
						var yCoord = yIndex * _pixelSizeMm + SessionState.Instance.Project.Translation.Y;
						// The Stamp branch filters cells by their world position against
						// _boundingBox, while the Substract branch filters by grid index against
						// _bitmapX and _bitmapY.
						if (xCoord > _boundingBox.Max.X || yCoord > _boundingBox.Max.Y ||
						    xCoord < _boundingBox.Min.X || yCoord < _boundingBox.Min.Y)
						{
							continue;
						}
						var index = Get1DPositionFrom2D(xIndex, yIndex);
						if (index >= operation.HeightsDataForShaderAlone.Length)
						{
							continue;
						}
						// Cells whose project height is NaN are skipped, as are cells whose
						// per-operation value is infinite.
						if (float.IsNaN(HeightsDataForShader[index]))
						{
							continue;
						}
						if (float.IsInfinity(operation.HeightsDataForShaderAlone[index]))
						{
							continue;
						}
						var curPoint = new Point3d(xCoord, yCoord, 0);
						var closestPointOnCurve = polyline.ClosestPoint(curPoint);
						var distance = closestPointOnCurve.DistanceTo(curPoint);
						if (distance > operation.SizeMid)
						{
							continue;
						}
						// When curves are supplied, a cell must lie inside or on at least one of
						// them. With no curves there is no containment restriction.
						if (curves != null && curves.Any())
						{
							var isInHole = false;
							foreach (var curve in curves)
							{
								var result = curve.Contains(curPoint);
								if (result != PointContainment.Outside)
								{
									isInHole = true;
									break;
								}
							}
							if (!isInHole)
							{
								continue;
							}
						}
						var heigth = (float) operation.GetHeigth(distance);
						// Only the highest candidate is kept, so repeated passes over a cell do
						// not stack. Example: baseline 2, current 2.5, height 0.8 gives 2.8, which
						// replaces 2.5, and the operation records 0.8.
						var potentialValue = HeightsDataForShaderCopy[index] + heigth;
						if (potentialValue > _heightsDataForShader[index])
						{
							_heightsDataForShader[index] = potentialValue;
							if (float.IsNaN(operation.HeightsDataForShaderAlone[index]))
							{
								operation.HeightsDataForShaderAlone[index] = heigth;
							}
							else
							{
								operation.HeightsDataForShaderAlone[index] = _heightsDataForShader[index] -
								                                             HeightsDataForShaderCopy[index];
							}
						}
						// MaxZ follows the new peak. It is updated only in the Stamp branch.
						if (HeightsDataForShader[index] > MaxZ)
						{
							MaxZ = HeightsDataForShader[index];
						}
					}
				}
			}
			if (operation.OperationType == EmbossOperation.OperationTypeEnum.Substract)
			{
				for (var xIndex = gridXmin; xIndex < gridXmax; xIndex++)
				{
					for (var yIndex = gridYmin; yIndex < gridYmax; yIndex++)
					{
						if (xIndex < 0 || yIndex < 0 || xIndex >= _bitmapX || yIndex >= _bitmapY)
						{
							continue;
						}
						var index = Get1DPositionFrom2D(xIndex, yIndex);
						if (index >= operation.HeightsDataForShaderAlone.Length)
						{
							continue;
						}
						if (float.IsNaN(HeightsDataForShader[index]))
						{
							continue;
						}
						if (float.IsInfinity(operation.HeightsDataForShaderAlone[index]))
						{
							continue;
						}
						var xCoord = xIndex * _pixelSizeMm + SessionState.Instance.Project.Translation.X;
						var yCoord = yIndex * _pixelSizeMm + SessionState.Instance.Project.Translation.Y;
						var curPoint = new Point3d(xCoord, yCoord, 0);
						var closestPointOnCurve = polyline.ClosestPoint(curPoint);
						var distance = closestPointOnCurve.DistanceTo(curPoint);
						if (distance > operation.SizeMid)
						{
							continue;
						}
						if (curves != null && curves.Any())
						{
							var isInHole = false;
							foreach (var curve in curves)
							{
								var result = curve.Contains(curPoint);
								if (result != PointContainment.Outside)
								{
									isInHole = true;
									break;
								}
							}
							if (!isInHole)
							{
								continue;
							}
						}
						var height = (float) operation.GetHeigth(distance);
						// The grid keeps the lowest candidate, but the per-operation value
						// subtracts the height on every pass. Example: two passes of 0.3 on a cell
						// starting at 0 leave the grid at baseline minus 0.3 and the operation
						// value at −0.6.
						var newValue = HeightsDataForShaderCopy[index] - height;
						if (newValue < _heightsDataForShader[index])
						{
							_heightsDataForShader[index] = newValue;
						}
						if (float.IsNaN(operation.HeightsDataForShaderAlone[index]))
						{
							operation.HeightsDataForShaderAlone[index] = -height;
						}
						else
						{
							operation.HeightsDataForShaderAlone[index] -= height;
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints along the segment from lastPoint to point. Each cell's height is scaled by the
		/// intensity of the operation's bitmap pixel at the same grid position. The bitmap is
		/// fetched once and cached on the operation.
		/// </summary>
		public void CarbonCopyBrush(EmbossOperationCarbonBrush operation, Point3d lastPoint, Point3d point)
		{
			if (operation == null)
			{
				return;
			}
			if (operation.Bitmap == null)
			{
				operation.Bitmap = operation.GetBitmap();
			}
			var bitmap = operation.Bitmap;
			if (bitmap == null)
			{
				return;
			}
			if (operation.HeightsDataForShaderAlone == null)
			{
				// Sized from _bitmapX * _bitmapY and not resized later if the grid changes.
				operation.HeightsDataForShaderAlone = new float[_bitmapX * _bitmapY];
			}
			// Locks the bitmap so pixels can be read quickly. Each LockBits call must be matched
			// by the UnlockBits call at the end of the method.
			var fasterBitmap = new LockBitmap(bitmap);
			fasterBitmap.LockBits();
			var minX = Math.Min(lastPoint.X, point.X);
			var maxX = Math.Max(lastPoint.X, point.X);
			var minY = Math.Min(lastPoint.Y, point.Y);
			var maxY = Math.Max(lastPoint.Y, point.Y);
			// The segment's bounding rectangle, grown by SizeMid and converted to bitmap
			// coordinates. Both loops include their upper bound.
			var rect = new BoundingBox(new Point3d(minX - operation.SizeMid, minY - operation.SizeMid, 0),
				new Point3d(maxX + operation.SizeMid, maxY + operation.SizeMid, 0));
			var minP = GetPointOnBitmapFromPoint3D(rect.Min);
			var maxP = GetPointOnBitmapFromPoint3D(rect.Max);
			for (var i = minP.X; i <= maxP.X; i++)
			{
				for (var j = minP.Y; j <= maxP.Y; j++)
				{
					if (i < 0 || i >= _bitmapX || j < 0 || j > _bitmapY)
					{
						continue;
					}
					var index = Get1DPositionFrom2D(i, j);
					if (index >= operation.HeightsDataForShaderAlone.Length)
					{
						continue;
					}
					if (float.IsNaN(HeightsDataForShader[index]))
					{
						continue;
					}
					if (float.IsInfinity(operation.HeightsDataForShaderAlone[index]))
					{
						continue;
					}
					Point3d finalPoint;
					var minDistance = Tools.Geometry.MinDistancePointLine(GetPoint3DRhinoFromArrayPos(i, j), lastPoint, point, out finalPoint, false);
					if (minDistance > operation.SizeMid)
					{
						continue;
					}
					// fact runs from 0 on the segment to 1 at the brush edge. SemiCircle gives 1
					// at 0 and 0.8 at 0.6. Values under 0.45 are squared to thin the rim: at fact
					// 0.95 the profile is 0.312, which becomes 0.097.
					var fact = minDistance / operation.SizeMid;
					var floatHeight = SemiCircle(fact);
					if (floatHeight < 0.45)
					{
						floatHeight = (float)Math.Pow(floatHeight, 2);
					}
					if (i >= fasterBitmap.Width || j >= fasterBitmap.Height)
					{
						continue;
					}
					// The pixel value from Graphical.ColorToDouble, times the profile, times
					// operation.Height, gives the final offset.
					var red = Graphical.ColorToDouble(fasterBitmap.GetPixel(i, j));
					red *= floatHeight;
					var real = (float)(operation.Height * red);
					// Stamp keeps the higher value and Substract keeps the lower. In both branches
					// the operation stores the positive offset, which overwrites any earlier value
					// rather than adding to it.
					if (operation.OperationType == EmbossOperation.OperationTypeEnum.Stamp)
					{
						var potentialValue = HeightsDataForShaderCopy[index] + real;
						if (potentialValue < _heightsDataForShader[index])
						{
							continue;
						}
						operation.HeightsDataForShaderAlone[index] = real;
						_heightsDataForShader[index] = potentialValue;
					}
					else if (operation.OperationType == EmbossOperation.OperationTypeEnum.Substract)
					{
						var newValue = HeightsDataForShaderCopy[index] - real;
						if (newValue > _heightsDataForShader[index])
						{
							continue;
						}
						operation.HeightsDataForShaderAlone[index] = real;
						_heightsDataForShader[index] = newValue;
					}
				}
			}
			fasterBitmap.UnlockBits();
		}

		/// <summary>
		/// Makes sure the per-operation array matches the grid, applies the kernel within radius
		/// SizeMid at Strength inside scaledCurves, and then records the point and radius through
		/// SaveStep.
		/// </summary>
		public void SmoothHeight(EmbossOperationSmooth operation, Point3d refPoint, List<PolylineCurve> scaledCurves)
		{
			if (operation == null)
			{
				return;
			}
			if (operation.HeightsDataForShaderAlone == null ||
				operation.HeightsDataForShaderAlone.Length != HeightsDataForShader.Length)
			{
				operation.HeightsDataForShaderAlone = new float[HeightsDataForShader.Length];
			}
			var dist = (float) operation.SizeMid;
			ApplyKernelWithinCurves(refPoint, dist, operation.Strength, scaledCurves);
			operation.SaveStep(refPoint, dist);
		}

		public float SemiCircle(double fact)
		{
			// Equals sqrt(1 − fact²) for fact between −1 and 1. Outside that range Asin returns
			// NaN.
			return (float) Math.Cos(Math.Asin(fact));
		}

		#endregion HeightMap generation

		/// <summary>
		/// Writes a single-channel, 16-bit, uncompressed TIFF stored as one strip, with the
		/// resolution tagged as 88 per centimetre.
		/// </summary>
		public void GetBitmapGrayScale(string fileName, BackgroundWorker bw = null, DoWorkEventArgs events = null)
		{
			using (var output = Tiff.Open(fileName, "w"))
			{
				output.SetField(TiffTag.IMAGEWIDTH, _bitmapX);
				output.SetField(TiffTag.IMAGELENGTH, _bitmapY);
				output.SetField(TiffTag.SAMPLESPERPIXEL, 1);
				output.SetField(TiffTag.BITSPERSAMPLE, 16);
				output.SetField(TiffTag.ORIENTATION, Orientation.LEFTBOT);
				output.SetField(TiffTag.ROWSPERSTRIP, _bitmapY);
				output.SetField(TiffTag.XRESOLUTION, 88.0);
				output.SetField(TiffTag.YRESOLUTION, 88.0);
				output.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.CENTIMETER);
				output.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
				output.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
				output.SetField(TiffTag.COMPRESSION, Compression.NONE);
				output.SetField(TiffTag.FILLORDER, FillOrder.MSB2LSB);

				// Each height is normalised as (z − MinZ) / interval. Example: MinZ −1, _maxZ 3
				// and z 1 give 0.5, which becomes 32768 because Convert.ToUInt16 rounds 32767.5 to
				// the nearest even number.
				var interval = _maxZ - MinZ;
				try
				{
					// Rows are read from the top grid row down and written as scanline
					// _bitmapY−1−j, so the last grid row becomes the first scanline. Progress is
					// reported with j, which counts down. On cancellation the method returns early
					// and the using block still closes the file.
					for (var j = _bitmapY - 1; j >= 0; j--)
					{
						if (bw != null)
						{
							bw.ReportProgress(j);
							if (bw.CancellationPending)
							{
								return;
							}
						}

						var buffer = new ushort[_bitmapX];
						for (var i = 0; i < _bitmapX; i++)
						{
							var potentialZ = _heightsDataForShader[Get1DPositionFrom2D(i, j)];
							// NaN and infinite cells are written as 0 without subtracting MinZ, so
							// they come out black.
							if (float.IsInfinity(potentialZ) || float.IsNaN(potentialZ))
							{
								potentialZ = 0;
							}
							else
							{
								potentialZ -= MinZ;
							}
							var finalDoubleValue = potentialZ / interval;
							// A value outside the 0 to 1 range throws. The catch below stores the
							// exception in events.Result when events is given, and no further rows
							// are written.
							if (finalDoubleValue < 0 || finalDoubleValue > 1)
							{
								throw new Exception("heightMapGen error : ", new IndexOutOfRangeException());
							}
							var value = Convert.ToUInt16(finalDoubleValue * ushort.MaxValue);
							buffer[i] = value;
						}
						var bytebuffer = new byte[buffer.Length * sizeof(ushort)];
						// BlockCopy keeps the machine's byte order for each 16-bit sample.
						Buffer.BlockCopy(buffer, 0, bytebuffer, 0, bytebuffer.Length);
						output.WriteScanline(bytebuffer, _bitmapY - 1 - j);
					}
				}
				catch (Exception e)
				{
					if (events != null)
					{
						events.Result = e;
					}
				}
			}
		}

		#region Operations

		/// <summary>
		///     Add an operation to the list of operations in a project.
		/// </summary>
		/// <param name="newOperation"></param>
		public bool AddOperation(EmbossOperation newOperation)
		{
			// Position is taken before the Add, so it equals the new item's index. Subscribing
			// MarkNeedToSave lets later edits to the operation flag the project. The method
			// returns true in every case.
			newOperation.Position = Operations.Count;
			Operations.Add(newOperation);
			newOperation.OnModified += MarkNeedToSave;
			_needToSave = true;
			return true;
		}

		public EmbossOperation Operation(int index)
		{
			return Operations[index];
		}

		public void DeleteOperation(EmbossOperation operation)
		{
			for (var i = 0; i < Operations.Count; i++)
			{
				if (Operations[i] == operation)
				{
					Operations.Remove(operation);
				}
			}
			// Renumbers the remaining operations so that each Position matches its list index
			// again.
			for (var i = 0; i < Operations.Count; i++)
			{
				Operations[i].Position = i;
			}
			_needToSave = true;
		}

		#endregion Operations

		/// <summary>
		///     Get all curves coresponding to the boundary of each filled area of a project (1 curve per filled area).
		/// </summary>
		public List<PolylineCurve> GetHoleCurves()
		{
			return
				_operations.Where(o => o.OperationType == EmbossOperation.OperationTypeEnum.Hole)
					.SelectMany(o => o.GetNestedCurves())
					.SelectMany(o => o.InsideCurves)
					.Where(o => o.IsClosed).ToList();
		}

		/// <summary>
		///     Get curves belonging to a project.
		///     Standard boundary curves are merged to create new ones that cover boundaries of every base curve.
		/// </summary>
		public List<Curve> GetMergedBoundaryCurves(bool scaled)
		{
			var curves = new List<Curve>();
			// When scaled, curves are moved into grid units: the translation is subtracted, then X
			// and Y are divided by the pixel size and Z is left as is. Example: x 15, translation
			// 10 and pixel 0.5 give 10.
			var inverseScale = 1 / _pixelSizeMm;
			foreach (var operation in _operations)
			{
				foreach (var curveId in operation.CurvesID)
				{
					var obj = RhinoDoc.ActiveDoc.Objects.Find(curveId);
					if (obj == null)
					{
						continue;
					}
					if (!(obj.Geometry is Curve curve))
					{
						continue;
					}
					if (scaled)
					{
						curve.Translate(-_translation.X, -_translation.Y, -_translation.Z);
						curve.Transform(Transform.Scale(Plane.WorldXY, inverseScale, inverseScale, 1));
					}
					curves.Add(curve);
				}
			}
			// The curves from all operations are merged into boundary curves in a single call.
			return Tools.Geometry.GetBoundaryCurves(curves);
		}

		#endregion Methods
	}
}
