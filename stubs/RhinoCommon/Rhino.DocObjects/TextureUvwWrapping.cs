// Stand-in for RhinoCommon's Rhino.DocObjects.TextureUvwWrapping: how a texture repeats outside 0..1.
namespace Rhino.DocObjects
{
    public enum TextureUvwWrapping
    {
        Repeat = 0,
        Clamp = 1
    }
}
