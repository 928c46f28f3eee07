// Stand-in for RhinoCommon's Rhino.Render.RenderEnvironment: an environment (background and lighting) of a render engine.
namespace Rhino.Render
{
    public abstract class RenderEnvironment : RenderContent
    {
    }
}
