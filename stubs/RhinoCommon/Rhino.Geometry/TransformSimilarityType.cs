// Stand-in for RhinoCommon's Rhino.Geometry.TransformSimilarityType.
namespace Rhino.Geometry
{
    public enum TransformSimilarityType
    {
        OrientationReversing = -1,
        NotSimilarity = 0,
        OrientationPreserving = 1
    }
}
