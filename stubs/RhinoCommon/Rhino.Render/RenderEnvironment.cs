// Stand-in for RhinoCommon's Rhino.Render.RenderEnvironment: an environment (background and lighting) of a render engine.
namespace Rhino.Render
{
    public abstract class RenderEnvironment : RenderContent
    {
    
        /// <summary>The active document's environment for background, lighting and reflections.</summary>
        public static RenderEnvironment CurrentEnvironment { get { return RhinoDoc.ActiveDoc?.CurrentEnvironment.ForBackground; } set { var doc = RhinoDoc.ActiveDoc; if (doc == null) return; doc.CurrentEnvironment.ForBackground = doc.CurrentEnvironment.ForLighting = doc.CurrentEnvironment.ForReflectionAndRefraction = value; } }
    }
}
