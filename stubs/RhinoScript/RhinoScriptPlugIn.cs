// Stand-in for the host's script plug-in (RhinoScript): it has no commands; it hands its automation object to
// whoever asks the host for it.
using Rhino.PlugIns;

namespace RhinoScript
{
    public class RhinoScriptPlugIn : PlugIn
    {
        readonly ScriptObject m_script = new ScriptObject();

        public override object GetPlugInObject()
        {
            return m_script.GetTransparentProxy();
        }
    }
}
