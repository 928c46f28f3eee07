// Stand-in for RhinoCommon's Rhino.Geometry.VolumeMassProperties: volume of a closed mesh or brep.
namespace Rhino.Geometry
{
    public class VolumeMassProperties
    {
        VolumeMassProperties(double volume) { Volume = volume; }

        public double Volume { get; private set; }

        /// <summary>The enclosed volume of a closed mesh; null for an open one.</summary>
        public static VolumeMassProperties Compute(Mesh mesh) =>
            mesh != null && mesh.IsClosed ? new VolumeMassProperties(mesh.Volume()) : null;

        /// <summary>A surface alone encloses no volume the stand-in can measure: null.</summary>
        public static VolumeMassProperties Compute(Surface surface) => null;

        /// <summary>The enclosed volume of a solid brep (of its shape); null when it is not solid.</summary>
        public static VolumeMassProperties Compute(Brep brep) =>
            brep != null && brep.IsSolid ? new VolumeMassProperties(brep.Shape.Volume()) : null;
    }
}
