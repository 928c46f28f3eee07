// Stand-in for RhinoCommon's Rhino.Render.RenderContent: a material, environment or texture of the render engine.
namespace Rhino.Render
{
    public abstract class RenderContent
    {
        /// <summary>The content type's description, which the content's engine gives it.</summary>
        public abstract string TypeDescription { get; }
    }
}
