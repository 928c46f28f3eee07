// Stand-in for RhinoCommon's Rhino.Display.DisplayPipelineAttributes: a viewport's display mode.
namespace Rhino.Display
{
    public class DisplayPipelineAttributes
    {
        /// <summary>The display mode's English name ("Wireframe", "Shaded", "Rendered", ...).</summary>
        public string EnglishName { get; set; } = "Wireframe";
    
        public bool ShadingEnabled { get; set; }
        public bool ShowCurves { get; set; } = true;
        public System.Drawing.Color CurveColor { get; set; } = System.Drawing.Color.Black;
        public int CurveThickness { get; set; } = 1;
        public bool XrayAllObjects { get; set; }
        public MeshDisplayAttributes MeshSpecificAttributes { get; } = new MeshDisplayAttributes();

        public class MeshDisplayAttributes
        {
            public bool ShowMeshWires { get; set; } = true;
        }
}
}
