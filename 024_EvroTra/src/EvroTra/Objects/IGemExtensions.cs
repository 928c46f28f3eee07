using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>Measures of a gem object taken from its geometry.</summary>
    public static class IGemExtensions
    {
        /// <summary>A copy of the gem that is not in the document: a gem object over copies of its gem and mesh.</summary>
        public static IGem Duplicate(this IGem gem)
        {
            var gemObject = gem as GemObject;
            if (gemObject?.Gem == null) return gem;
            var mesh = (gemObject.Geometry as Mesh)?.DuplicateMesh();
            return mesh == null ? new GemObject(new Gem(gemObject.Gem)) : new GemObject(new Gem(gemObject.Gem), mesh);
        }

        /// <summary>
        /// Weight in grams of the gem's volume (mm3) in a material of <paramref name="density"/> g/cm3; 0 when its
        /// geometry is not a closed mesh or a solid brep.
        /// </summary>
        public static System.Guid GetGemID(this IGem gem) => gem.GetId();

        /// <summary>Height of the crown above the girdle.</summary>
        public static double GetCrownZ(this IGem gem) => (gem as GemObject)?.Gem?.GemSizes.ZCrown ?? 0.0;

        /// <summary>The girdle's width across the gem (its X size when the gem keeps no Y size).</summary>
        public static double GetY(this IGem gem) => (gem as GemObject)?.Gem?.GemSizes.YGirdle ?? gem.GetX();

        /// <summary>Depth of the pavilion below the girdle (0 when the gem does not know it).</summary>
        public static double GetPavillionZ(this IGem gem) => (gem as GemObject)?.Gem?.GemSizes.ZPavillion ?? 0.0;

        public static double GetWeight(this IGem gem, double density)
        {
            var geometry = (gem as RhinoObject)?.Geometry;
            VolumeMassProperties volume = null;
            if (geometry is Mesh) volume = VolumeMassProperties.Compute((Mesh)geometry);
            else if (geometry is Brep) volume = VolumeMassProperties.Compute((Brep)geometry);
            return volume == null ? 0 : volume.Volume * density / 1000;
        }
    }
}
