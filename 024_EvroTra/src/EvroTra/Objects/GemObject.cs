using EvroTra.Geometry;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A gem in the document: a mesh object that knows its gem (cut, measures and plane).</summary>
    public class GemObject : CustomMeshObject, IGem
    {
        public GemObject() { }

        public GemObject(Gem gem) : base(gem.GemMesh)
        {
            Gem = gem;
        }

        public Gem Gem { get; private set; }

        public System.Guid GetId() => Id;
        public Plane GetPlane() => Gem.Plane;
        public double GetX() => Gem.GemSizes.XGirdle;
        public double GetZ() => Gem.GemSizes.ZCrown;
        public double GetGirdleZ() => Gem.GemSizes.ZGirdle;
        public Curve GetCurve() => Gem.GetGemCurve();
        public string GetTemplateName() => Gem.GemTemplate.Name;
        public Curve GetProngsCurve() => Gem.GetGemCurve();
    }
}
