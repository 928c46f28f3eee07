// Stand-in for the CAD host SDK's Rhino.Runtime.HostUtils: the calls the host program (stubs/RhinoHost) makes to run
// plug-ins: its command line, its document, loading plug-ins, running commands and the application events.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.PlugIns;

namespace Rhino.Runtime
{
    public static class HostUtils
    {
        /// <summary>Where RhinoApp writes and the getters read their answers.</summary>
        public static void SetCommandLine(TextReader input, TextWriter output)
        {
            RhinoApp.CommandLineIn = input;
            RhinoApp.CommandLineOut = output;
        }

        /// <summary>Starts an empty document as RhinoDoc.ActiveDoc (closing the one before).</summary>
        public static RhinoDoc NewDocument()
        {
            return RhinoDoc.NewActiveDoc();
        }

        /// <summary>Creates the plug-in's commands and calls its OnLoad; a failed load keeps no commands. Then tells the active skin.</summary>
        public static LoadReturnCode LoadPlugIn(PlugIn plugIn, out string errorMessage)
        {
            var rc = plugIn.Load(out errorMessage);
            Skin.ActiveSkin?.EndLoadPlugIn();
            return rc;
        }

        /// <summary>Loads the skin (it becomes Skin.ActiveSkin); returns the title the host shows and the skin's main icon.</summary>
        public static string LoadSkin(Skin skin, out System.Drawing.Bitmap icon)
        {
            return skin.Load(out icon);
        }

        /// <summary>The loaded plug-ins' command with this English name (any case), or null; an empty name names none.</summary>
        public static Command FindCommand(string englishName)
        {
            return englishName.Length == 0 ? null : PlugIn.Loaded.SelectMany(p => p.GetCommands())
                .FirstOrDefault(c => string.Equals(c.EnglishName, englishName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Runs a command typed by the user: Command.BeginCommand, RunCommand, Command.EndCommand.</summary>
        public static Result RunCommand(Command command, RhinoDoc doc)
        {
            return command.Execute(doc, RunMode.Interactive);
        }

        /// <summary>A point typed outside a command ("x,y,z") is a click there in the active view, which the enabled mouse
        /// callbacks see; false for any other line.</summary>
        public static bool Click(string line)
        {
            if (!Rhino.Input.Custom.GetBaseClass.TryParsePoint(line, out var point))
                return false;
            var view = RhinoDoc.ActiveDoc?.Views.ActiveView;
            var client = view != null ? view.ActiveViewport.WorldToClient(point) : Rhino.Geometry.Point2d.Origin;
            Rhino.UI.MouseCallback.Raise(view, new System.Drawing.Point((int)client.X, (int)client.Y));
            Idle();
            return true;
        }

        public static void RaiseInitialized()
        {
            RhinoApp.RaiseInitialized();
        }

        /// <summary>Lets pending window messages run, then raises RhinoApp.Idle.</summary>
        public static void Idle()
        {
            Application.DoEvents();
            RhinoApp.RaiseIdle();
        }

        /// <summary>Raises RhinoApp.Closing, shuts the plug-ins down (OnShutdown) and closes the document.</summary>
        public static void Shutdown()
        {
            RhinoApp.RaiseClosing();
            foreach (var plugIn in PlugIn.Loaded.ToList())
                plugIn.Shutdown();
            RhinoDoc.Close();
        }
    }
}
