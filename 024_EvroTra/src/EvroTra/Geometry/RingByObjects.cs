/*
 * Bends a set of Rhino objects into a ring segment. SetGeometry stores the input and builds a mesh
 * for each Brep, Extrusion or Mesh. Compute then copies either the stored input or, in fast mode,
 * those meshes, applies the optional half turn and mirrors, and flows the copies from a straight
 * line along the bottom of their bounding box onto an arc built from the parameters. Each Compute
 * disposes the objects of the previous Result before replacing it, so callers must not keep using
 * them. In full mode, brep results also go through internal-face removal.
 */
using Extension_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvroTra.Geometry
{
    public class RingByObjects
    {
        /// <summary>
        /// Its origin is the world origin, X runs along world X and Y along world Z, so YAxis is
        /// world Z and the normal ZAxis is world -Y. SetGeometryArrayProperties turns and mirrors
        /// about these axes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Rhino.Geometry.Plane _Plane;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private RingByObjectParameters _Parameters;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Rhino.Geometry.GeometryBase> _Result;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Rhino.Geometry.GeometryBase> _OriginalGeometry;

        /// <summary>
        /// Stays null until SetGeometry runs, so a fast Compute before that returns false; non-mesh
        /// types other than Brep and Extrusion get no entry.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<Rhino.Geometry.Mesh> _OriginalMeshes;

        public RingByObjects()
        {
            _Plane = new Rhino.Geometry.Plane(Rhino.Geometry.Plane.WorldXY.Origin, Rhino.Geometry.Plane.WorldXY.XAxis, Rhino.Geometry.Plane.WorldXY.ZAxis);
            _OriginalGeometry = new List<Rhino.Geometry.GeometryBase>();
            _Result = new List<Rhino.Geometry.GeometryBase>();
        }

        public RingByObjectParameters Parameters
        {
            get => _Parameters;
            set => _Parameters = value;
        }

        public List<Rhino.Geometry.GeometryBase> Result
        {
            get => _Result;
            private set => _Result = value;
        }

        private List<Rhino.Geometry.GeometryBase> OriginalGeometry
        {
            get => _OriginalGeometry;
            set => _OriginalGeometry = value;
        }

        private List<Rhino.Geometry.Mesh> OriginalMeshes
        {
            get => _OriginalMeshes;
            set => _OriginalMeshes = value;
        }

        private Rhino.Geometry.Plane Plane => _Plane;

        public bool Compute(bool fast)
        {
            // A zero or negative radius gives no ring, so nothing is computed.
            if (Parameters == null || Parameters.Radius < double.Epsilon)
                return false;

            Result = GetModel(fast);
            if (Result == null || Result.Count < 1)
                return false;

            SetGeometryArrayProperties(Result);

            // Example: a box spanning X 0..10, Y 0..4 and Z 2..5 gives a line from (10,2,2) to
            // (0,2,2), running from the max-X end to the min-X end at the box's bottom.
            Rhino.Geometry.BoundingBox bbox = Result.GetBoundingBox(true);
            Rhino.Geometry.Point3d max_pt = new Rhino.Geometry.Point3d(bbox.Max);
            Rhino.Geometry.Point3d min_pt = new Rhino.Geometry.Point3d(bbox.Min);
            max_pt.Y = bbox.Center.Y;
            min_pt.Y = bbox.Center.Y;
            max_pt.Z = bbox.Min.Z;
            min_pt.Z = bbox.Min.Z;
            Rhino.Geometry.NurbsCurve sourceCurve = new Rhino.Geometry.Line(max_pt, min_pt).ToNurbsCurve();
            // Geometry with no X extent gives a zero-length line that cannot drive the flow.
            if (sourceCurve.GetLength() < double.Epsilon)
                return false;

            // This identical second line is the one handed to the flow; sourceCurve only serves
            // the length check.
            Rhino.Geometry.NurbsCurve sourceCurveBase = new Rhino.Geometry.Line(max_pt, min_pt).ToNurbsCurve();
            Rhino.Geometry.NurbsCurve targetCurve = GetTargetCurve().ToNurbsCurve();

            Result = Tools.Geometry.FlowSurfacesByCurve(sourceCurveBase, targetCurve, Result, false, out System.Collections.Generic.List<Rhino.Geometry.Transform> _);
            if (Result == null || !Result.Any())
                return false;

            // Fast mode returns the flowed meshes as they are.
            if (fast)
                return true;

            for (int i = 0; i < Result.Count; i++)
            {
                // Objects that do not convert, such as curves, stay in Result unchanged.
                Rhino.Geometry.Brep brep = Rhino.Geometry.Brep.TryConvertBrep(Result[i]);
                if (brep == null)
                    continue;

                brep = Tools.Geometry.RemoveInternalFaces(brep);
                Result[i] = brep;
            }

            return true;
        }

        public void SetGeometry(IEnumerable<Rhino.Geometry.GeometryBase> geometry)
        {
            OriginalGeometry = new List<Rhino.Geometry.GeometryBase>();
            OriginalMeshes = new List<Rhino.Geometry.Mesh>();
            if (geometry == null)
                return;

            OriginalGeometry.AddRange(geometry);

            OriginalMeshes = new List<Rhino.Geometry.Mesh>();
            foreach (Rhino.Geometry.GeometryBase geometryBase in OriginalGeometry)
            {
                Rhino.Geometry.Brep brep = null;
                if (geometryBase is Rhino.Geometry.Mesh)
                {
                    OriginalMeshes.Add(geometryBase as Rhino.Geometry.Mesh);
                }
                else if (geometryBase is Rhino.Geometry.Extrusion)
                {
                    brep = (geometryBase as Rhino.Geometry.Extrusion).ToBrep();
                }
                else if (geometryBase is Rhino.Geometry.Brep)
                {
                    brep = geometryBase as Rhino.Geometry.Brep;
                }

                if (brep == null)
                    continue;

                // With SimplePlanes off and edges capped at 0.25, flat faces also get many
                // vertices, which gives the flow in fast mode points to bend.
                Rhino.Geometry.MeshingParameters mp = Rhino.Geometry.MeshingParameters.Smooth;
                mp.MaximumEdgeLength = 0.25;
                mp.SimplePlanes = false;
                Rhino.Geometry.Mesh[] meshes = Rhino.Geometry.Mesh.CreateFromBrep(brep, mp);
                // The brep's submeshes are joined so each input object maps to one mesh.
                Rhino.Geometry.Mesh mesh = new Rhino.Geometry.Mesh();
                foreach (Rhino.Geometry.Mesh submesh in meshes)
                {
                    mesh.Append(submesh);
                }
                OriginalMeshes.Add(mesh);
            }
        }

        /// <summary>
        /// Builds a zero-pitch spiral with equal start and end radius, which is a circular arc
        /// about the world Y axis through the origin. Angle 90 and Radius 5 start at (0,0,-5), or
        /// (0,0,5) with RotateY, turned 45° about Y, then make 0.25 turns.
        /// </summary>
        public Rhino.Geometry.Curve GetTargetCurve()
        {
            Rhino.Geometry.Point3d pt = new Rhino.Geometry.Point3d(0, 0, Parameters.RotateY ? Parameters.Radius : -Parameters.Radius);
            pt.Transform(Rhino.Geometry.Transform.Rotation(Rhino.RhinoMath.ToRadians(Parameters.Angle) / 2d, Rhino.Geometry.Vector3d.YAxis, Rhino.Geometry.Point3d.Origin));
            return Rhino.Geometry.NurbsCurve.CreateSpiral(Rhino.Geometry.Point3d.Origin, -Rhino.Geometry.Vector3d.YAxis, pt, 0, Parameters.Angle / 360d, Parameters.Radius, Parameters.Radius);
        }

        private void SetGeometryArrayProperties(List<Rhino.Geometry.GeometryBase> geometryArray)
        {
            // Each factor is multiplied on the right, so the last one acts first: mirror Z, then
            // Y, then X, then the half turn about world Z.
            Rhino.Geometry.Transform transform = Rhino.Geometry.Transform.Identity;

            if (Parameters.RotateX)
                transform *= Rhino.Geometry.Transform.Rotation(Math.PI, Plane.YAxis, Plane.Origin);

            if (Parameters.MirrorX)
                transform *= Rhino.Geometry.Transform.Mirror(Plane.Origin, Plane.XAxis);

            if (Parameters.MirrorY)
                transform *= Rhino.Geometry.Transform.Mirror(Plane.Origin, Plane.YAxis);

            if (Parameters.MirrorZ)
                transform *= Rhino.Geometry.Transform.Mirror(Plane.Origin, Plane.ZAxis);

            _ = geometryArray.Transform(transform, false);

            // Each mirror reverses orientation. An odd count (one or three) leaves the geometry
            // reversed, so Flip is called; two mirrors cancel and need none.
            if (((Parameters.MirrorX ? 1 : 0) + (Parameters.MirrorY ? 1 : 0) + (Parameters.MirrorZ ? 1 : 0)) % 2 != 0)
                geometryArray.Flip();
        }

        private List<Rhino.Geometry.GeometryBase> GetModel(bool useMeshes)
        {
            // An empty OriginalGeometry passes here and yields an empty list, which Compute treats
            // as failure.
            if (OriginalGeometry == null || Result == null)
                return null;
            if (useMeshes && OriginalMeshes == null)
                return null;

            // The previous results are disposed before the list is replaced, so they are invalid
            // after the next Compute.
            if (Result.Any())
                Result.ForEach(delegate (Rhino.Geometry.GeometryBase item) { item.Dispose(); });
            // Shallow duplicates let the later transforms act on copies, so the stored input stays
            // available for the next call.
            return (useMeshes ? OriginalMeshes.Select( delegate (Rhino.Geometry.Mesh item) { return item.DuplicateShallow();}) : OriginalGeometry.Select( delegate (Rhino.Geometry.GeometryBase item) { return item.DuplicateShallow();})).ToList();
        }
    }
}
