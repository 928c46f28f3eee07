using System.Collections.Generic;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace CommonSkin.Tripod
{
    /// <summary>
    /// Places the tripod in a viewport corner, working out its on-screen origin and a scale that
    /// keeps it a constant pixel size.
    /// </summary>
    public class AxisSystem
    {
        private BoundingBox _boundingBox;

        /// <summary>
        /// Create an AxisSystem object
        /// </summary>
        /// <param name="dp">DisplayPipeline of current viewport</param>
        /// <param name="tripod">geometry that defines the AxisSystem</param>
        public AxisSystem(DisplayPipeline dp, TripodGeometry tripod)
        {
            Tripod = tripod;
                // Cached once; if the tripod's meshes change later, a new AxisSystem is needed for
                // the transform to follow.
                _boundingBox = tripod.GetBoundingBox();

           // Must run in the constructor so PointOrigin and ScaleFactor are set before any
           // transform is requested.
           ComputeScaleFactor(dp);
        }

        /// <summary>
        /// Origin of the viewpoint, in world coordinates
        /// </summary>
        public Point3d Origin => PointOrigin;

        /// <summary>
        /// Projection plane of viewpoint, in world coordinates
        /// </summary>
        public Plane Projection => PlaneProjection;

        /// <summary>
        /// Scale factor to be used to scale geometry on screen
        /// </summary>
        public double Scale => ScaleFactor;

        #region Private members

        protected Plane PlaneProjection { get; set; }

        protected Point3d PointOrigin { get; set; }

        protected Mesh MeshOriginal { get; set; }

        protected Mesh MeshToDraw { get; set; } // transformed for display

        protected double ScaleFactor { get; set; }
        #endregion

        protected TripodGeometry Tripod { get; set;}

        /// <summary>
        /// Computes the projection plane, the on-screen origin of the tripod and the
        /// world-to-screen scale factor for the current viewport.
        /// </summary>
        /// <param name="dp"></param>
        public void ComputeScaleFactor(DisplayPipeline dp)
        {
            //get the near and far planes
            Plane near;
            dp.Viewport.GetFrustumNearPlane(out near);
            Plane far;
            dp.Viewport.GetFrustumFarPlane(out far);

            //create a middle plane parallel to near and far passing through the middle of segment connecting the
            //planes' centers
            PlaneProjection = new Plane(
                new Point3d(0.5 * (near.Origin.X + far.Origin.X), 0.5 * (near.Origin.Y  + far.Origin.Y),
                    0.5 * (near.Origin.Z + far.Origin.Z)), far.XAxis, far.YAxis);

            //project through screen corner to the middle plane
            //calculate the geometry position in world coordinates 
            //by transforming the screen canvas rectangle to world coordinate
            Transform xform = dp.Viewport.GetTransform(CoordinateSystem.Screen, CoordinateSystem.World);

            //get the drawing area canvas bound rectangle in device space
            int l, t, r, b, width, height;
            dp.Viewport.GetScreenPort(out l, out r, out t, out b, out width, out height);

            // The screen-port width is recomputed as right minus left and stored in height; the
            // name is kept as it stands.
            height = r - l;

            //use the width of the view, place the tripod 60 px from the right and top edges of the viewport
            Point3d screenCorner = new Point3d(height - 60, 60, 0);
            screenCorner.Transform(xform);

            Line pline;
            // In perspective the ray runs from the camera through the corner point; in parallel
            // views every ray follows the camera direction.
            if (dp.Viewport.IsPerspectiveProjection)
                pline = new Line(dp.Viewport.CameraLocation, screenCorner);
            else
                pline = new Line(screenCorner, screenCorner + dp.Viewport.CameraDirection);

            double t1;
            // The return value is not checked; a ray parallel to the plane leaves t1 undefined.
            Intersection.LinePlane(pline, PlaneProjection, out t1);
            PointOrigin = pline.PointAt(t1);

            //calculate the scale factor to transform geometry size from model space to screen space
            double actual;
            dp.Viewport.GetWorldToScreenScale(PointOrigin, out actual);
            // The inverse of pixels per world unit at the origin, so multiplying a size in pixels
            // by it gives world units.
            ScaleFactor = 1.0 / actual;
        }

        public List<Mesh> ScaledMeshes { get; set; }

        protected Circle CircleXy { get; set; }

        protected Circle CircleXz { get; set; }

        protected Circle CircleYz { get; set; }

        protected Circle View { get; set; }

        protected Torus Toroide { get; set; }

        protected Cone Cono { get; set; }

        protected Mesh MeshA { get; set; }

        protected Mesh MeshB { get; set; }

        public void ComputeCircles(double radius)
        {
            ScaledMeshes = new List<Mesh>();

            // Uses the tripod bounding box cached in the constructor.
            var meshsBbox = _boundingBox;

            if (Tripod.Meshes == null)
                return;

            foreach (var mesh in Tripod.Meshes)
            {
                // create a copy of mesh as display mesh
                MeshToDraw = mesh.DuplicateMesh();

                //scale the mesh back to world space size
                double scale = ScaleFactor * radius / meshsBbox.Diagonal.Length;
                // Same factor as GettripodTransform, so both ways of drawing give the same size.
                MeshToDraw.Transform(Transform.Scale(meshsBbox.Center, scale * 6));

                //transform unit geometry to screen location
                var xform = Transform.Translation(new Vector3d(PointOrigin - meshsBbox.Center));
                MeshToDraw.Transform(xform);

                ScaledMeshes.Add(MeshToDraw);
            }
        }

        /// <summary>
        /// Returns a Transform, which projects the native cartesian axis to the current screen projection position.
        /// </summary>
        /// <param name="radius"></param>
        /// <returns>A projection transform</returns>
        public Transform GettripodTransform(double radius)
        {
            if (!_boundingBox.IsValid)
                return Transform.Identity;

            // Scales the geometry so its bounding-box diagonal spans radius * 6 pixels, e.g.
            // radius 15 gives about 90 px.
            double scale = ScaleFactor*radius/_boundingBox.Diagonal.Length*6;

            var scaleT = Transform.Scale(_boundingBox.Center, scale);
            var moveT = Transform.Translation(new Vector3d(PointOrigin - _boundingBox.Center));

            // Scaling happens first about the box centre, then the centre is moved to PointOrigin.
            return moveT*scaleT;
        }
    }
}
