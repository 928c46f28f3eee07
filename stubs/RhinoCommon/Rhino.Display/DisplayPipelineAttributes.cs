// Stand-in for RhinoCommon's Rhino.Display.DisplayPipelineAttributes: a viewport's display mode.
namespace Rhino.Display
{
    public class DisplayPipelineAttributes
    {
        /// <summary>The display mode's English name ("Wireframe", "Shaded", "Rendered", ...).</summary>
        public string EnglishName { get; set; } = "Wireframe";
    }
}
