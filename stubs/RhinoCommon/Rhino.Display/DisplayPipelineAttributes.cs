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
        public System.Drawing.Color ObjectColor { get; set; } = System.Drawing.Color.Black;
        public bool IgnoreHighlights { get; set; }
        public ViewDisplayAttributes ViewSpecificAttributes { get; } = new ViewDisplayAttributes();

        public class ViewDisplayAttributes
        {
            public bool DrawGrid { get; set; } = true;
            public bool DrawGridAxes { get; set; } = true;
            public bool DrawWorldAxes { get; set; } = true;
            public bool DrawZAxis { get; set; }
            public bool ShowGridOnTop { get; set; }
            public bool BlendGrid { get; set; }
            public bool DrawTransparentGridPlane { get; set; }
            public bool UseDocumentGrid { get; set; } = true;
        }

        public class MeshDisplayAttributes
        {
            public bool ShowMeshWires { get; set; } = true;
        }
}
}
