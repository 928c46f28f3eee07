// Stand-in for RhinoCommon's Rhino.Commands.Style: how the host runs a command.
using System;

namespace Rhino.Commands
{
    [Flags]
    public enum Style
    {
        None = 0,
        Hidden = 1,
        ScriptRunner = 2,
        Transparent = 4,
        DoNotRepeat = 8,
        NotUndoable = 16
    }
}
