// Stand-in for RhinoCommon's Rhino.DocObjects.ObjectLinetypeSource: where an object's line type comes from.
namespace Rhino.DocObjects
{
    public enum ObjectLinetypeSource
    {
        LinetypeFromLayer,
        LinetypeFromObject,
        LinetypeFromParent
    }
}
