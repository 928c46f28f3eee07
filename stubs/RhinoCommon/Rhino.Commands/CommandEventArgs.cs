// Stand-in for the CAD host SDK's Rhino.Commands.CommandEventArgs: what Command.BeginCommand/EndCommand report.
using System;

namespace Rhino.Commands
{
    public class CommandEventArgs : EventArgs
    {
        internal CommandEventArgs(Command command, RhinoDoc doc, Result result)
        {
            CommandId = command.Id;
            CommandEnglishName = command.EnglishName;
            CommandLocalName = command.LocalName;
            CommandPluginName = command.PlugIn != null ? command.PlugIn.Name : string.Empty;
            Document = doc;
            CommandResult = result;
        }

        public Guid CommandId { get; }
        public string CommandEnglishName { get; }
        public string CommandLocalName { get; }
        public string CommandPluginName { get; }
        public RhinoDoc Document { get; }
        public Result CommandResult { get; }
    }
}
