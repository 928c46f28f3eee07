#region usings
using Rhino;
using System.Windows.Forms;

using Commands = Rhino.Commands;
#endregion

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// This class contains useful methods to call Rhino scripts.
    /// </summary>
    [Commands.CommandStyle(Commands.Style.ScriptRunner)]
    public static class ScriptRunner
    {
        /// <summary>
        /// Call a Rhino script.
        /// </summary>
        /// <param name="script">Script name.</param>
        /// <param name="echo">Send information about the script.</param>
        public static void Run(string script, bool echo = false)
        {
            // The RunScript result is not passed back, so callers cannot tell whether the script
            // succeeded.
            var result = RhinoApp.RunScript(script, echo);
        }
        
    }
}
