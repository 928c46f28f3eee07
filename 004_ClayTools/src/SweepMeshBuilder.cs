/*
 * Sweeps profile curves along two rails and meshes the first swept face. All the work happens in
 * the constructor, which drops the result of Build. Mesh is null when a rail was missing, the
 * sweep failed or an exception was caught.
 */
namespace ClayTools
{
    internal class SweepMeshBuilder
    {
        private PairedRail settings;
        private Rhino.Geometry.Mesh mesh;
        public SweepMeshBuilder(PairedRail railSettings)
        {
            // With either rail null, settings and mesh both stay null.
            if ((object)railSettings.rail == null || (object)railSettings.secondRail == null)
            {
                return;
            }
            settings = railSettings;
            Build();
        }
        public Rhino.Geometry.Mesh Mesh
        {
            get
            {
                return mesh;
            }
        }
        private bool Build()
        {
            // Any exception from sweeping or meshing becomes a false return, with mesh left unset
            // unless the meshing call had already assigned it.
            try
            {
                if (settings.curves == null || settings.curves.Count < 1)
                {
                    return false;
                }
                Rhino.Geometry.Brep[] breps;
                if (settings.curves.Count == 1)
                {
                    // A single profile uses the single-curve two-rail overload; several profiles
                    // use the list overload.
                    breps = Rhino.Geometry.Brep.CreateFromSweep(settings.rail, settings.secondRail, settings.curves[0], settings.HasClosedCurves, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                }
                else
                {
                    breps = Rhino.Geometry.Brep.CreateFromSweep(settings.rail, settings.secondRail, settings.curves, settings.HasClosedCurves, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                }
                if (breps == null || breps.Length < 1)
                {
                    return false;
                }
                if (System.Linq.Enumerable.Count(breps) > 0)
                {
                    Rhino.Geometry.Surface surface = breps[0].Faces[0].ToNurbsSurface();
                    if ((object)surface != null)
                    {
                        SurfaceBuilder.ConvertSurfaceToMesh(surface, settings.widthDivisions, settings.heightDivisions, out mesh);
                    }
                }
                // True is returned once the sweep produced breps, even when the NURBS conversion
                // gave null and no mesh was made.
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
