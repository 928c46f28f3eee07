/*
 * Rasterizes a mesh into a height grid for the current project. For each project pixel under the
 * mesh's XY bounding box, a vertical ray is cast from above or from below, and the hit Z is
 * written into the caller's float array at the project's 1D index. Pixel size, translation and
 * grid dimensions all come from SessionState.Instance.Project, so that state must be set before
 * Compute runs. Compute resets the array and the min/max Z, and ComputeRaytracing updates those
 * bounds as it hits. Pixels that are missed or lie outside the footprint stay at negative
 * infinity. Indices reported by GetNakedVertices are forced to 0 at the end.
 */
using System;
using System.Linq;
using System.Drawing;
using g = Rhino.Geometry;

using RhinoEmboss.Kernel.Tools;
using Resources;

namespace RhinoEmboss.Kernel
{
    /// Performs rasterization of 3D object
    public class From3DtoData
    {

         System.Drawing.Bitmap _bitmap;
        
        
        ///  input mesh
        
        readonly g::Mesh _mesh;
        
        ///  mesh bounding box
        
        readonly Rhino.Geometry.BoundingBox _meshBoundingBox;
        
        ///  rasterize from below or from above
        
        readonly bool _upside;
        
        ///  max and min Z of the whole geometry
        
        double _maxCurrentZ, _minCurrentZ;


        /// Constructor
        /// input mesh
        /// rasterize from below or from above
        public From3DtoData(g::Mesh mesh, bool upside)
        {
            
            // The bounding box is cached once so that every ray can start just beyond the mesh's Z
            // extent.
            _mesh = mesh;
            _meshBoundingBox = mesh.GetBoundingBox(true);
            _upside = upside;
            
        }

        
        /// Bitmap
        public System.Drawing.Bitmap Bitmap
        {
            get { return _bitmap; }
            set { _bitmap = value; }
        }

        /// Max z coordinate
        public double MaxCurrentZ { get { return _maxCurrentZ; } private set { _maxCurrentZ = value; } }

        /// Min z coordinate
        public double MinCurrentZ { get { return _minCurrentZ; } private set { _minCurrentZ = value; } }


        /// Compute rasterization
        /// the data of the rasterization
        /// success of the operation
        public bool Compute(float[] data)
        {
            // Every cell starts as negative infinity, so cells outside the scanned window, or
            // missed by the rays, keep this marker.
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = float.NegativeInfinity;
            }
            // Min and max start inverted, so the first hit sets both of them.
            MaxCurrentZ = double.MinValue;
            MinCurrentZ = double.MaxValue;


            // A null mesh still leaves the array reset before false is returned.
            if (_mesh == null)
                return false;

            g::BoundingBox b = this._mesh.GetBoundingBox(true);
            // Converts world XY to pixel indices, with the cast truncating toward zero. Example:
            // minimum X 10.7, translation 0 and pixel size 0.5 give index 21.
            int intminX = (int)((b.Min.X - SessionState.Instance.Project.Translation.X) / SessionState.Instance.Project.PixelSizeMmX);
            int intminY = (int)((b.Min.Y - SessionState.Instance.Project.Translation.Y) / SessionState.Instance.Project.PixelSizeMmY);
            int intmaxX = (int)((b.Max.X - SessionState.Instance.Project.Translation.X) / SessionState.Instance.Project.PixelSizeMmX);
            int intmaxY = (int)((b.Max.Y - SessionState.Instance.Project.Translation.Y) / SessionState.Instance.Project.PixelSizeMmY);
            // Widens the window by two pixels on each side, so the edges of the footprint are
            // sampled.
            intminX -= 2;
            intminY -= 2;
            intmaxX += 2;
            intmaxY += 2;
            for (int j = intminY; j < intmaxY; j++ )
            {
                for (int i = intminX; i < intmaxX; i++)
                {
                    // Indices from the widened window can fall outside the grid, so only cells
                    // inside 0 to BitmapX/BitmapY are sampled.
                    if (i >= 0 && j >= 0)
                    {
                        if (i < SessionState.Instance.Project.BitmapX && j < SessionState.Instance.Project.BitmapY)
                        {
                            // The inverse of the index conversion above: pixel i samples the world
                            // point at i times the pixel size plus the translation.
                            double x = i * SessionState.Instance.Project.PixelSizeMmX + SessionState.Instance.Project.Translation.X;
                            double y = j * SessionState.Instance.Project.PixelSizeMmY + SessionState.Instance.Project.Translation.Y;
                            var point = new g::Point3d(x, y, 0);
                            float closestZ;
                            // The success flag is ignored. On a miss, closestZ is negative
                            // infinity, which keeps the marker.
                            ComputeRaytracing(this._mesh, point, out closestZ);
                            int position = SessionState.Instance.Project.Get1DPositionFrom2D(i, j);
                            data[position] = closestZ;
                        }
                    }
                }
            }
            //filter the nakedvertex
            foreach (int i in RhinoEmboss.Kernel.Tools.Geometry.GetNakedVertices(data, intminX, intmaxX, intminY, intmaxY))
            {
                // Naked-vertex cells reported for the scanned window are flattened to 0.
                data[i] = 0;
            }
            
            return true ;
        }


        /// Raytracing with mesh
        /// mesh
        /// point
        /// closest point
        /// success of the operation
        bool ComputeRaytracing(g::Mesh mesh, g::Point3d point, out float closestZ)
        {

            g::Point3d start;
            g::Vector3d direction;
            // The ray starts 1 unit outside the cached bounding box, so it begins clear of the
            // mesh and meets the top or bottom surface first.
            if (_upside)
            {
                start = new g::Point3d(point.X, point.Y,
                                _meshBoundingBox.Max.Z + 1);
                direction = -g::Plane.WorldXY.Normal;
            }
            else
            {
                start = new g::Point3d(point.X, point.Y,
                                _meshBoundingBox.Min.Z - 1);
                direction = g::Plane.WorldXY.Normal;
            }
            var ray = new g::Ray3d(start, direction);
            // MeshRay returns a negative parameter when there is no hit. This code tests for
            // exactly -1.
            double rayParameter = g::Intersect.Intersection.MeshRay(mesh, ray);
            if (rayParameter != -1)
            {
                g::Point3d hitPoint = ray.PointAt(rayParameter);
                // The shared min/max bounds are widened by each hit, across all the calls made by
                // one Compute run.
                if (hitPoint.Z <= MinCurrentZ)
                    MinCurrentZ = hitPoint.Z;
                if (hitPoint.Z >= MaxCurrentZ)
                    MaxCurrentZ = hitPoint.Z;
                closestZ = (Convert.ToSingle(hitPoint.Z));
                return true;
            }
            closestZ = Single.NegativeInfinity;
            return false;
        }
    }
}
