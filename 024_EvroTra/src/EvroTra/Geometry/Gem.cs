using EvroTra.Materials;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A gem of a cut (template) and measures, placed on a plane whose origin is the girdle's centre and whose Z axis
    /// points through the table. The template's unit gem is stretched to the girdle widths along X and Y and to the
    /// girdle width along Z.
    /// </summary>
    public class Gem
    {
        public Gem(Plane plane, GemTemplate template, GemSize sizes)
        {
            Plane = plane;
            GemTemplate = template;
            GemSizes = sizes ?? new GemSize();
            GemMesh = template.GetMesh();
            GemMesh.Transform(Transform.Scale(Plane.WorldXY, GemSizes.XGirdle, GemSizes.YGirdle, GemSizes.XGirdle));
            GemMesh.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
        }

        public Plane Plane { get; private set; }
        public GemTemplate GemTemplate { get; private set; }
        public GemSize GemSizes { get; private set; }
        public Mesh GemMesh { get; private set; }

        /// <summary>Weight in grams of the gem's volume (mm3) in the material (density in g/cm3); 0 when the mesh is not closed.</summary>
        public double GetWeightInMm(RhinoGoldMaterial material)
        {
            var volume = VolumeMassProperties.Compute(GemMesh);
            return volume == null || material == null ? 0 : volume.Volume * material.Density / 1000;
        }

        /// <summary>The girdle outline of the template, sized and placed like the gem; null when the template has none.</summary>
        public Curve GetGemCurve()
        {
            if (GemTemplate.CurveBase == null) return null;
            var curve = GemTemplate.CurveBase.DuplicateCurve();
            curve.Transform(Transform.Scale(Plane.WorldXY, GemSizes.XGirdle, GemSizes.YGirdle, 1));
            curve.Transform(Transform.PlaneToPlane(Plane.WorldXY, Plane));
            return curve;
        }
    }
}
