// Stand-in for the CAD host SDK's Rhino.DocObjects.ObjectColorSource: where an object's display colour comes from.
namespace Rhino.DocObjects
{
    public enum ObjectColorSource
    {
        ColorFromLayer = 0,
        ColorFromObject = 1,
        ColorFromMaterial = 2,
        ColorFromParent = 3
    }
}
