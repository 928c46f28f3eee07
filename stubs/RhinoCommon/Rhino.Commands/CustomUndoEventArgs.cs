// Stand-in for RhinoCommon's Rhino.Commands.CustomUndoEventArgs: a plug-in's own undo step being undone or redone.
using System;

namespace Rhino.Commands
{
    public class CustomUndoEventArgs : EventArgs
    {
        public CustomUndoEventArgs(RhinoDoc document, string description, object tag, bool createdByRedo)
        {
            Document = document;
            ActionDescription = description;
            Tag = tag;
            CreatedByRedo = createdByRedo;
        }

        public RhinoDoc Document { get; }
        public string ActionDescription { get; }
        public object Tag { get; }
        public bool CreatedByRedo { get; }
        public Guid CommandId { get; } = Guid.Empty;
        public uint UndoSerialNumber { get; }
    }
}
