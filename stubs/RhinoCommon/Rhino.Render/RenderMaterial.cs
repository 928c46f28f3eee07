// Stand-in for RhinoCommon's Rhino.Render.RenderMaterial: a material of the render engine.
namespace Rhino.Render
{
    public abstract class RenderMaterial : RenderContent
    {
    }
}
