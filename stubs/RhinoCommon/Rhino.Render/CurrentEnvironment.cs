// Stand-in for RhinoCommon's Rhino.Render.CurrentEnvironment: a document's environments for background, lighting and
// reflections.
namespace Rhino.Render
{
    public sealed class CurrentEnvironment
    {
        internal CurrentEnvironment()
        {
        }

        public RenderEnvironment ForBackground { get; set; }
        public RenderEnvironment ForLighting { get; set; }
        public RenderEnvironment ForReflectionAndRefraction { get; set; }
    }
}
