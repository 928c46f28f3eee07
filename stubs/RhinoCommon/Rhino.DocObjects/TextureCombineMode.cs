// Stand-in for RhinoCommon's Rhino.DocObjects.TextureCombineMode: how a texture combines with the material colour.
namespace Rhino.DocObjects
{
    public enum TextureCombineMode
    {
        None = 0,
        Modulate = 1,
        Decal = 3,
        Blend = 4,
    }
}
