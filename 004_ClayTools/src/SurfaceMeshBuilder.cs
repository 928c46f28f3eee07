/*
 * Sweeps one or more profile curves along a single rail and meshes the result. Settings come from
 * a RailSet and can be replaced before calling BuildMesh again. BuildMesh converts the first face
 * of the first swept brep to NURBS and meshes it with the width and height division counts. The
 * result is exposed through Mesh.
 */
namespace ClayTools
{
    internal class SurfaceMeshBuilder
    {
        private RailSet settings;
        private Rhino.Geometry.Mesh mesh;
        internal SurfaceMeshBuilder(RailSet railSet)
        {
            settings = railSet;
        }
        internal Rhino.Geometry.Mesh Mesh
        {
            get
            {
                return mesh;
            }
        }
        internal RailSet Settings
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }
        internal bool BuildMesh()
        {
            // This early return happens before mesh is cleared. A mesh from an earlier successful
            // call is therefore still returned by Mesh.
            if (settings.curves == null || settings.curves.Count < 1)
            {
                return false;
            }
            // Clearing here makes a failed sweep report false instead of returning the previous
            // mesh.
            mesh = null;
            Rhino.Geometry.Brep[] breps;
            // A single profile uses the single-curve overload; more than one uses the overload
            // that takes the curve list.
            if (settings.curves.Count == 1)
            {
                breps = Rhino.Geometry.Brep.CreateFromSweep(settings.rail, settings.curves[0], settings.HasClosedCurves, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            }
            else
            {
                breps = Rhino.Geometry.Brep.CreateFromSweep(settings.rail, settings.curves, settings.HasClosedCurves, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            }
            // CreateFromSweep may return null rather than an empty array.
            if (breps != null && System.Linq.Enumerable.Any(breps))
            {
                // Only the first face of the first brep is meshed; any other faces or breps are
                // ignored.
                Rhino.Geometry.NurbsSurface surface = breps[0].Faces[0].ToNurbsSurface();
                if ((object)surface != null)
                {
                    SurfaceBuilder.ConvertSurfaceToMesh(surface, settings.widthDivisions, settings.heightDivisions, out mesh);
                }
            }
            // Returns true only when a mesh was built.
            return (object)mesh != null;
        }
    }
}
