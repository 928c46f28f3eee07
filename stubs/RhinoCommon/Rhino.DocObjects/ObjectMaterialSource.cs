// Stand-in for the CAD host SDK's Rhino.DocObjects.ObjectMaterialSource: where an object's material comes from.
namespace Rhino.DocObjects
{
    public enum ObjectMaterialSource
    {
        MaterialFromLayer = 0,
        MaterialFromObject = 1,
        MaterialFromParent = 3
    }
}
