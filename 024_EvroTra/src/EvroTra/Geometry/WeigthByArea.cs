using System.Collections.Generic;
using EvroTra.Materials;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Weight of a sheet of metal: the area of the geometry (meshes, breps, closed planar curves; in mm2) times the
    /// sheet's thickness (mm) in the material, in grams (density in g/cm3).
    /// </summary>
    public static class WeigthByArea
    {
        public static double ComputeWeightByArea(List<GeometryBase> geometries, RhinoGoldMaterial material, double thickness)
        {
            if (geometries == null || material == null)
                return 0;
            double area = 0;
            foreach (var g in geometries)
            {
                if (g is Mesh mesh) area += AreaMassProperties.Compute(mesh)?.Area ?? 0;
                else if (g is Brep brep) area += brep.GetArea();
                else if (g is Curve curve && curve.IsClosed) area += AreaMassProperties.Compute(curve)?.Area ?? 0;
            }
            return area * thickness * material.Density / 1000;
        }
    }
}
