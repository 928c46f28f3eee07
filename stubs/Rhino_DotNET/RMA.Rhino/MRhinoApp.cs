// Stand-in for the legacy host SDK's RMA.Rhino.MRhinoApp: the host application as the old SDK sees it. It is the same
// host as RhinoCommon's Rhino.RhinoApp, so its calls go there.
namespace RMA.Rhino
{
    public class MRhinoApp
    {
        internal MRhinoApp()
        {
        }

        /// <summary>
        /// The script plug-in's automation object (what RhinoScript4.IRhinoScript is cast from), or null when the host
        /// has no script plug-in loaded.
        /// </summary>
        public object GetRhinoScriptInterface()
        {
            return global::Rhino.RhinoApp.GetPlugInObject("RhinoScript");
        }

        /// <summary>Runs a script on the host's command line, echoing it.</summary>
        public bool RunScript(string script)
        {
            return global::Rhino.RhinoApp.RunScript(script, true);
        }
    }
}
