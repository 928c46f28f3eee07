// Stand-in for RhinoCommon's Rhino.Geometry.VolumeMassProperties: volume of a mesh or a brep, closed or not.
namespace Rhino.Geometry
{
    public class VolumeMassProperties
    {
        VolumeMassProperties(double volume) { Volume = volume; }

        public double Volume { get; private set; }

        /// <summary>The mesh's volume, as the host gives it closed or not (the sum over its faces); null for an empty mesh.</summary>
        public static VolumeMassProperties Compute(Mesh mesh) =>
            mesh != null && mesh.Faces.Count > 0 ? new VolumeMassProperties(mesh.Volume()) : null;

        /// <summary>A surface alone encloses no volume the stand-in can measure: null.</summary>
        public static VolumeMassProperties Compute(Surface surface) => null;

        /// <summary>The volume of a brep's shape, as the host gives it solid or not; null when it has no shape.</summary>
        public static VolumeMassProperties Compute(Brep brep) => brep?.Shape == null ? null : Compute(brep.Shape);
    }
}
