/*
 * Holds the state of one emboss project: physical size in millimetres, bitmap grid size, placement
 * offset, the height array fed to the shader, the list of operations and the display resources for
 * a placed image. The constructor and SetParameters both derive the pixel sizes, translation and
 * bounding box from the size and position, allocate a height array of bitmapX * bitmapY cells,
 * build a flat textured quad mesh and then call StartShaderWorker. The coordinate helpers map
 * between Rhino world points and grid cells by subtracting the translation and dividing by a pixel
 * size. Dispose releases the image bitmaps, meshes and display material.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Threading;
using Kitware.VTK;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.Render;
using RhinoEmboss.Kernel.Operations;
namespace RhinoEmboss.Kernel
{
	[Serializable]
	public partial class EmbossProject : IDisposable
	{
		private const float QuarterValue = 0.25f;

		private const SmoothingMode DefaultSmoothingMode = SmoothingMode.Default;

		private const InterpolationMode HighInterpolationMode = InterpolationMode.High;

		public vtkPolyData Polydata;

		/// <summary>
		/// Starts as an empty array in the constructor and is set to null by Dispose.
		/// </summary>
		public uint[] BlackList;

		public bool CanceledByUser;

		private Mesh _bitmapMesh;

		private int _bitmapX;

		private int _bitmapY;

		private BoundingBox _boundingBox;

		private bool _deleteBase;

		private bool _flipU;

		private bool _flipV;

		private bool _flipW;

		/// <summary>
		/// One float per grid cell, so its length is BitmapX * BitmapY. SetParameters replaces it
		/// with a new zeroed array.
		/// </summary>
		private float[] _heightsDataForShader;

		/// <summary>
		/// Filled only by CopyMesh, as a separate snapshot of the live height array.
		/// </summary>
		private float[] _heightsDataForShaderCopy;

		private bool _isComputing;

		private Mesh _lowDensityMesh;

		/// <summary>
		/// Written through MaxZ, whose setter also raises the bounding box top to the same height.
		/// </summary>
		private float _maxZ;

		private float _minZ;

		private Mesh _meshDeformGeometry;

		private GeometryBase _meshGeometry;

		private GeometryBase _meshGeometryCavity;

		private bool _needToSave;

		private List<EmbossOperation> _operations;

		/// <summary>
		/// Millimetres per pixel along the longer side. For 200 x 100 mm on a 1000-pixel-wide grid
		/// it is 0.2.
		/// </summary>
		private double _pixelSizeMm;

		private double _pixelSizeMmX;

		private double _pixelSizeMmY;

		private Bitmap _placeImageBitmap;

		private Bitmap _placeImageBitmapOriginal;

		private DisplayMaterial _placeImageDisplayMaterial;

		private Mesh _placeImageMesh;

		private ProjectCapType _projectCapType;

		private ProjectPosition _projectPosition;

		private int _factorResolution;

		private Guid _surfaceOriginID;

		private Guid _surfaceTargetID;

		private Thread _workerThread;

		/// <summary>
		/// Offset added to grid coordinates to place the project in world space. It is chosen from
		/// ProjectPosition, and an unlisted position leaves it at zero.
		/// </summary>
		private Vector3d _translation;

		private bool _updateShader;

		private bool _showBoundingBox;

		/// <summary>
		/// X Value in MM
		/// </summary>
		private double _x;

		/// <summary>
		/// Y value in MM
		/// </summary>
		private double _y;

		/// <summary>
		/// Backing delegates for the events below; each add and remove accessor combines or removes
		/// handlers here.
		/// </summary>
		private EventHandler _onChangeHandler;

		private EventHandler<ProjectFinishEventArgs> _onComputeFinishHandler;

		private EventHandler<ProjectInfoTextEventArgs> _onTextInfoChangedHandler;

		private EventHandler<ProjectProgressEventArgs> _onProgressChangedHandler;

		private EventHandler _onMeshLowDensityGeneratedHandler;

		private EventHandler<CalculateGeomteryFinish> _onGeometryCalculatedHandler;

		private static readonly string MeshCreateSuccessfulMessage = Localize.sMesh_create_successfull;

		private static readonly string ComputingMessage = Localize.sComputing;

		private static readonly string ComputingRhinoMeshMessage = Localize.sComputing_Rhino_Mesh;

		private static readonly string MatchingOperationsMessage = Localize.sMatching_Operations;

		private static readonly string FlowingReliefMessage = Localize.sFlowing_relief___;

		#region Events
		/// <summary>
		/// Call when Project Changed
		/// Use this event to update the UI
		/// </summary>
		public event EventHandler OnChange
		{
			add { this._onChangeHandler += value; }
			remove { this._onChangeHandler -= value; }
		}

		/// <summary>
		/// Call when Process finish
		/// </summary>
		public event EventHandler<ProjectFinishEventArgs> OnComputeFinish
		{
			add { this._onComputeFinishHandler += value; }
			remove { this._onComputeFinishHandler -= value; }
		}

		/// <summary>
		/// Call when Text Info changed on project
		/// THis event is usefull for Slider filter for ex
		/// to update the externals progress text
		/// </summary>
		public event EventHandler<ProjectInfoTextEventArgs> OnTextInfoChanged
		{
			add { this._onTextInfoChangedHandler += value; }
			remove { this._onTextInfoChangedHandler -= value; }
		}

		/// <summary>
		/// Inform when process progress changed
		/// </summary>
		public event EventHandler<ProjectProgressEventArgs> OnProgressChanged
		{
			add { this._onProgressChangedHandler += value; }
			remove { this._onProgressChangedHandler -= value; }
		}

		/// <summary>
		/// Inform when Mesh's low density finish
		/// </summary>
		public event EventHandler OnMeshLowDensityGenerated
		{
			add { this._onMeshLowDensityGeneratedHandler += value; }
			remove { this._onMeshLowDensityGeneratedHandler -= value; }
		}

		public event EventHandler<CalculateGeomteryFinish> OnGeometryCalculated
		{
			add { this._onGeometryCalculatedHandler += value; }
			remove { this._onGeometryCalculatedHandler -= value; }
		}
		#endregion

		/// <summary>
		/// A size below double.Epsilon (zero or negative) becomes 100 mm, and a grid dimension of
		/// exactly 0 becomes 1342; negative grid values are kept. With x=200, y=100 and
		/// bitmapX=1000, x is the longer side, so _pixelSizeMm = 0.2, stored through a float cast.
		/// </summary>
		public EmbossProject(double x, double y, int bitmapX, int bitmapY, ProjectPosition projectPosition, ProjectCapType capType)
		{
			this.CanceledByUser = false;
			this._projectPosition = projectPosition;
			this._projectCapType = capType;
			if (x < double.Epsilon)
			{
				x = 100.0;
			}
			if (y < double.Epsilon)
			{
				y = 100.0;
			}
			if (bitmapX == 0)
			{
				bitmapX = 1342;
			}
			if (bitmapY == 0)
			{
				bitmapY = 1342;
			}
			this.BlackList = new uint[0];
			this._x = x;
			this._y = y;
			this._bitmapX = bitmapX;
			this._bitmapY = bitmapY;
			if (x > y)
			{
				this._pixelSizeMm = (float)(x / bitmapX);
			}
			else
			{
				this._pixelSizeMm = (float)(y / bitmapY);
			}
			this.PixelSizeMmX = x / bitmapX;
			this.PixelSizeMmY = y / bitmapY;
			// Centered with 200 x 100 mm gives (-100, -50, 0), so the bounding box built below
			// spans (-100, -50) to (100, 50).
			switch (projectPosition)
			{
			case ProjectPosition.Centered:
				this._translation = new Vector3d(-this._x / 2.0, -this._y / 2.0, 0.0);
				break;
			case ProjectPosition.BottomLeft:
				this._translation = new Vector3d(-this._x, -this._y, 0.0);
				break;
			case ProjectPosition.BottomRight:
				this._translation = new Vector3d(0.0, -this._y, 0.0);
				break;
			case ProjectPosition.TopLeft:
				this._translation = new Vector3d(-this._x, 0.0, 0.0);
				break;
			case ProjectPosition.TopRight:
				this._translation = new Vector3d(0.0, 0.0, 0.0);
				break;
			}
			this._operations = new List<EmbossOperation>();
			this._boundingBox = new BoundingBox(new Point3d(0.0, 0.0, 0.0), new Point3d(x, y, 0.0));
			this._boundingBox.Transform(Transform.Translation(this._translation));
			this._heightsDataForShader = new float[bitmapX * bitmapY];
			// The quad runs (0,0), (0,y), (x,y), (x,0) without the translation applied. The plane
			// mapping over 0..x and 0..y stretches one copy of the texture across it.
			this._bitmapMesh = new Mesh();
			this._bitmapMesh.Vertices.Add(new Point3d(0.0, 0.0, 0.0));
			this._bitmapMesh.Vertices.Add(new Point3d(0.0, y, 0.0));
			this._bitmapMesh.Vertices.Add(new Point3d(x, y, 0.0));
			this._bitmapMesh.Vertices.Add(new Point3d(x, 0.0, 0.0));
			this._bitmapMesh.Faces.AddFace(0, 1, 2, 3);
			this._bitmapMesh.FaceNormals.ComputeFaceNormals();
			TextureMapping textureMapping = TextureMapping.CreatePlaneMapping(Plane.WorldXY, new Interval(0.0, x), new Interval(0.0, y), new Interval(0.0, 1.0));
			if (textureMapping != null)
			{
				this.BitmapMesh.TextureCoordinates.SetTextureCoordinates(textureMapping);
			}
			this.SurfaceOriginID = Guid.Empty;
			this.SurfaceTargetID = Guid.Empty;
			// Called last, after the height array and quad exist.
			this.StartShaderWorker();
		}

		/// <summary>
		/// Swap operations
		/// </summary>
		public bool SwapOperation(int currentIndex, int newIndex)
		{
			bool result;
			if (currentIndex < 0 || currentIndex >= this._operations.Count || newIndex < 0 || newIndex >= this._operations.Count)
			{
				result = false;
			}
			else
			{
				this._operations[currentIndex].Position = newIndex;
				this._operations[newIndex].Position = currentIndex;
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Later writes to HeightsDataForShader do not reach this copy, because the values are
		/// copied into a new array of the same length.
		/// </summary>
		public void CopyMesh()
		{
			this.HeightsDataForShaderCopy = new float[this._heightsDataForShader.Length];
			Array.Copy(this._heightsDataForShader, this.HeightsDataForShaderCopy, this._heightsDataForShader.Length);
		}

		/// <summary>
		/// Each released field is set to null, so a second call skips it. Polydata, LowDensityMesh,
		/// the geometry fields and the worker thread are not touched here.
		/// </summary>
		public void Dispose()
		{
			if (this._placeImageBitmapOriginal != null)
			{
				this._placeImageBitmapOriginal.Dispose();
				this._placeImageBitmapOriginal = null;
			}
			if (this._placeImageBitmap != null)
			{
				this._placeImageBitmap.Dispose();
				this._placeImageBitmap = null;
			}
			if (this._placeImageMesh != null)
			{
				this._placeImageMesh.Dispose();
				this._placeImageMesh = null;
			}
			if (this._bitmapMesh != null)
			{
				this._bitmapMesh.Dispose();
				this._bitmapMesh = null;
			}
			if (this._placeImageDisplayMaterial != null)
			{
				this._placeImageDisplayMaterial.Dispose();
				this._placeImageDisplayMaterial = null;
			}
			this.BlackList = null;
		}

		/// <summary>
		/// Keeps the current size, position, cap type and base option; only the grid dimensions
		/// change.
		/// </summary>
		public void SetDensity(Size size)
		{
			this.SetParameters(this._x, this._y, size.Width, size.Height, this._projectPosition, this._projectCapType, this._deleteBase);
		}

		public void SetParameters(double x, double y, int bitmapX, int bitmapY, ProjectPosition projectPosition, ProjectCapType capType, bool deleteBase)
		{
			// sizeChanged records whether size, grid or base option changed. Only then are the
			// preview mesh and cached operation results rebuilt. Position or cap changes alone
			// skip that rebuild.
			bool sizeChanged = x != this._x || y != this._y || bitmapX != this._bitmapX || bitmapY != this._bitmapY || deleteBase != this._deleteBase;
			// Set on every call, even when every argument matches the stored values.
			this._needToSave = true;
			this._x = x;
			this._y = y;
			this._bitmapX = bitmapX;
			this._bitmapY = bitmapY;
			// Unlike the constructor, this result is not cast to float. For x=100, y=300 and
			// bitmapY=1500 it is 0.2.
			this._pixelSizeMm = ((x > y) ? (x / bitmapX) : (y / bitmapY));
			this.PixelSizeMmX = x / bitmapX;
			this.PixelSizeMmY = y / bitmapY;
			this._projectCapType = capType;
			this._deleteBase = deleteBase;
			switch (projectPosition)
			{
			case ProjectPosition.Centered:
				this._translation = new Vector3d(-this._x / 2.0, -this._y / 2.0, 0.0);
				break;
			case ProjectPosition.BottomLeft:
				this._translation = new Vector3d(-this._x, -this._y, 0.0);
				break;
			case ProjectPosition.BottomRight:
				this._translation = new Vector3d(0.0, -this._y, 0.0);
				break;
			case ProjectPosition.TopLeft:
				this._translation = new Vector3d(-this._x, 0.0, 0.0);
				break;
			case ProjectPosition.TopRight:
				this._translation = new Vector3d(0.0, 0.0, 0.0);
				break;
			}
			this._projectPosition = projectPosition;
			this._boundingBox = new BoundingBox(new Point3d(0.0, 0.0, 0.0), new Point3d(x, y, 0.0));
			this._boundingBox.Transform(Transform.Translation(this._translation));
			// The height array is always reallocated, so earlier heights are lost even when the
			// sizeChanged is false. Other code must re-read HeightsDataForShader after this call.
			this._heightsDataForShader = new float[bitmapX * bitmapY];
			if (sizeChanged)
			{
				this._bitmapMesh = new Mesh();
				this._bitmapMesh.Vertices.Add(new Point3d(0.0, 0.0, 0.0));
				this._bitmapMesh.Vertices.Add(new Point3d(0.0, y, 0.0));
				this._bitmapMesh.Vertices.Add(new Point3d(x, y, 0.0));
				this._bitmapMesh.Vertices.Add(new Point3d(x, 0.0, 0.0));
				this._bitmapMesh.Faces.AddFace(0, 1, 2, 3);
				this._bitmapMesh.FaceNormals.ComputeFaceNormals();
				TextureMapping textureMapping = TextureMapping.CreatePlaneMapping(Plane.WorldXY, new Interval(0.0, x), new Interval(0.0, y), new Interval(0.0, 1.0));
				if (textureMapping != null)
				{
					this._bitmapMesh.TextureCoordinates.SetTextureCoordinates(textureMapping);
				}
				// Every operation is marked for recalculation and loses its bitmap.
				// EmbossOperationMouse operations keep their HeightsDataForShaderAlone, while the
				// other operations have it cleared.
				foreach (EmbossOperation embossOperation in this._operations)
				{
					if (!(embossOperation is EmbossOperationMouse))
					{
						embossOperation.HeightsDataForShaderAlone = null;
					}
					embossOperation.NeedToBeCalculate = true;
					embossOperation.Bitmap = null;
				}
				// The worker is started again only after the new array, quad and operation flags
				// are in place.
				this.StartShaderWorker();
			}
			// Raised on every call, so the shader refreshes even when only position or cap
			// changed.
			this._updateShader = true;
		}

		/// <summary>
		/// Convert Rhino world point 2d or 3d to position in 1d float array
		/// </summary>
		/// <param name="pt">Point in world Rhino</param>
		public int Point3DtoArrayPosition(Point3d pt)
		{
			Point pointOnBitmapFromPoint3D = this.GetPointOnBitmapFromPoint3D(pt);
			return Get1DPositionFrom2D(pointOnBitmapFromPoint3D.X, pointOnBitmapFromPoint3D.Y);
		}

		/// <summary>
		/// Return new position from a Point 3d Rhino
		/// </summary>
		/// <param name="pt">Point 3d Rhino</param>
		public Point GetPointOnBitmapFromPoint3D(Point3d pt)
		{
			double gridX = pt.X - this._translation.X;
			double gridY = pt.Y - this._translation.Y;
			double pixelX = gridX / this._pixelSizeMmX;
			double pixelY = gridY / this._pixelSizeMmY;
			return new Point
			{
				X = Convert.ToInt32(Math.Round(pixelX)),
				Y = Convert.ToInt32(Math.Round(pixelY))
			};
		}

		/// <summary>
		/// Uses the single _pixelSizeMm on both axes and does not round, so the result is a
		/// fractional pixel position. On a 200 x 100 mm, 1000 x 1000 grid, grid y = 50 mm gives 250
		/// here, while the per-axis method gives 500.
		/// </summary>
		public Point3d GetPoint2DOnBitmapFromPoint3D(Point3d pt)
		{
			double gridX = pt.X - this._translation.X;
			double gridY = pt.Y - this._translation.Y;
			double pixelX = gridX / this._pixelSizeMm;
			double pixelY = gridY / this._pixelSizeMm;
			return new Point3d(pixelX, pixelY, 0.0);
		}
		
		/// <summary>
		/// Return new position from array position x,y
		/// </summary>
		/// <param name="x">x value in array</param>
		/// <param name="y">y value in array</param>
		public Point3d GetPoint3DRhinoFromArrayPos(int x, int y)
		{
			return new Point3d(x * this._pixelSizeMm + this._translation.X, y * this._pixelSizeMm + this._translation.Y, 0.0);
		}

		#region Properties
		/// <summary>
		/// Replacing the list makes SetParameters iterate the new one on its next size change.
		/// </summary>
		public List<EmbossOperation> Operations
		{
			get
			{
				return this._operations;
			}
			set
			{
				this._operations = value;
			}
		}

		public BoundingBox BoundingBox
		{
			get
			{
				return this._boundingBox;
			}
			set
			{
				this._boundingBox = value;
			}
		}

		public bool DeleteBase
		{
			get
			{
				return this._deleteBase;
			}
			set
			{
				this._deleteBase = value;
			}
		}

		public Guid SurfaceOriginID
		{
			get
			{
				return this._surfaceOriginID;
			}
			set
			{
				this._surfaceOriginID = value;
			}
		}

		public Guid SurfaceTargetID
		{
			get
			{
				return this._surfaceTargetID;
			}
			set
			{
				this._surfaceTargetID = value;
			}
		}
		
		public GeometryBase Geometry
		{
			get
			{
				return this._meshGeometry;
			}
			set
			{
				this._meshGeometry = value;
			}
		}

		public bool FlipU
		{
			get
			{
				return this._flipU;
			}
			set
			{
				this._flipU = value;
			}
		}

		public bool FlipV
		{
			get
			{
				return this._flipV;
			}
			set
			{
				this._flipV = value;
			}
		}

		public bool FlipW
		{
			get
			{
				return this._flipW;
			}
			set
			{
				this._flipW = value;
			}
		}

		public Mesh BitmapMesh
		{
			get
			{
				return this._bitmapMesh;
			}
		}

		/// <summary>
		/// Setting X alone does not recompute pixel sizes, translation, bounding box or the quad;
		/// SetParameters does all of these.
		/// </summary>
		public double X
		{
			get
			{
				return this._x;
			}
			set
			{
				this._x = value;
			}
		}

		public double Y
		{
			get
			{
				return this._y;
			}
			set
			{
				this._y = value;
			}
		}

		public double PixelSizeMm
		{
			get
			{
				return this._pixelSizeMm;
			}
			set
			{
				this._pixelSizeMm = value;
			}
		}

		public double PixelSizeMmX
		{
			get
			{
				return this._pixelSizeMmX;
			}
			set
			{
				this._pixelSizeMmX = value;
			}
		}

		public double PixelSizeMmY
		{
			get
			{
				return this._pixelSizeMmY;
			}
			set
			{
				this._pixelSizeMmY = value;
			}
		}

		/// <summary>
		/// Setting BitmapX or BitmapY here does not resize HeightsDataForShader, so the product can
		/// stop matching the array length until SetParameters runs.
		/// </summary>
		public int BitmapX
		{
			get
			{
				return this._bitmapX;
			}
			set
			{
				this._bitmapX = value;
			}
		}

		public int BitmapY
		{
			get
			{
				return this._bitmapY;
			}
			set
			{
				this._bitmapY = value;
			}
		}

		/// <summary>
		/// Replaced wholesale by SetParameters, so callers holding the old reference keep a stale
		/// array.
		/// </summary>
		public float[] HeightsDataForShader
		{
			get
			{
				return this._heightsDataForShader;
			}
			set
			{
				this._heightsDataForShader = value;
			}
		}

		public bool UpdateShader
		{
			get
			{
				return this._updateShader;
			}
			set
			{
				this._updateShader = value;
			}
		}

		public Mesh LowDensityMesh
		{
			get
			{
				return this._lowDensityMesh;
			}
			set
			{
				this._lowDensityMesh = value;
			}
		}

		public Bitmap PlaceImageBitmapOriginal
		{
			get
			{
				return this._placeImageBitmapOriginal;
			}
			set
			{
				this._placeImageBitmapOriginal = value;
			}
		}

		public Mesh PlaceImageMesh
		{
			get
			{
				return this._placeImageMesh;
			}
			set
			{
				this._placeImageMesh = value;
			}
		}

		public DisplayMaterial PlaceImageDisplayMaterial
		{
			get
			{
				return this._placeImageDisplayMaterial;
			}
			set
			{
				this._placeImageDisplayMaterial = value;
			}
		}

		public Bitmap PlaceImageBitmap
		{
			get
			{
				return this._placeImageBitmap;
			}
			set
			{
				this._placeImageBitmap = value;
			}
		}

		/// <summary>
		/// Read-only here; only code that changes _isComputing can alter it.
		/// </summary>
		public bool IsComputing
		{
			get
			{
				return this._isComputing;
			}
		}

		/// <summary>
		/// Setting 12.5 makes the bounding box Max.Z 12.5 while Min.Z stays unchanged.
		/// </summary>
		public float MaxZ
		{
			get
			{
				return this._maxZ;
			}
			set
			{
				this._maxZ = value;
				Point3d max = this._boundingBox.Max;
				max.Z = (double)value;
				this._boundingBox.Max = max;
			}
		}

		/// <summary>
		/// Changes only through the constructor or SetParameters, from ProjectPosition and the
		/// current size.
		/// </summary>
		public Vector3d Translation
		{
			get
			{
				return this._translation;
			}
		}

		public ProjectPosition ProjectPosition
		{
			get
			{
				return this._projectPosition;
			}
		}

		public ProjectCapType ProjectCapType
		{
			get
			{
				return this._projectCapType;
			}
		}

		public GeometryBase MeshGeometryCavity
		{
			get
			{
				return this._meshGeometryCavity;
			}
			set
			{
				this._meshGeometryCavity = value;
			}
		}

		/// <summary>
		/// Outside code can read the flag, but only this assembly can clear or set it;
		/// SetParameters sets it to true.
		/// </summary>
		public bool NeedToSave
		{
			internal set
			{
				this._needToSave = value;
			}
			get
			{
				return this._needToSave;
			}
		}

		public bool ShowBoundingBox
		{
			get
			{
				return this._showBoundingBox;
			}
			set
			{
				this._showBoundingBox = value;
			}
		}

		public float[] HeightsDataForShaderCopy
		{
			get
			{
				return this._heightsDataForShaderCopy;
			}
			set
			{
				this._heightsDataForShaderCopy = value;
			}
		}

		/// <summary>
		/// Unlike MaxZ, setting MinZ leaves the bounding box unchanged.
		/// </summary>
		public float MinZ
		{
			get
			{
				return this._minZ;
			}
			set
			{
				this._minZ = value;
			}
		}

		public int FactorResolution
		{
			get
			{
				return this._factorResolution;
			}
			set
			{
				this._factorResolution = value;
			}
		}
		#endregion
	}
}
