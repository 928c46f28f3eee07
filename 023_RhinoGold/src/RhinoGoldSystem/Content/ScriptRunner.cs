/*
 * Hands a script string unchanged to RhinoApp.RunScript, echoing it only when echo is true.
 */
using Rhino;
using Rhino.Commands;

namespace RhinoGold.RhinoGoldSystem.Content
{
    [CommandStyle(Style.ScriptRunner)]
    public static class ScriptRunner
    {
        public static void Run(string script, bool echo = false)
        {
            RhinoApp.RunScript(script, echo);
        }
    }
}
