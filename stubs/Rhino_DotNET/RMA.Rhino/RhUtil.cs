// Stand-in for the legacy host SDK's RMA.Rhino.RhUtil: static helpers, among them the host application object.
namespace RMA.Rhino
{
    public static class RhUtil
    {
        static readonly MRhinoApp s_app = new MRhinoApp();

        /// <summary>The host application.</summary>
        public static MRhinoApp RhinoApp()
        {
            return s_app;
        }
    }
}
