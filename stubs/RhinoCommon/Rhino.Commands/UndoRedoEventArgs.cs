// Stand-in for RhinoCommon's Rhino.Commands.UndoRedoEventArgs: the host's undo or redo event.
using System;

namespace Rhino.Commands
{
    public class UndoRedoEventArgs : EventArgs
    {
        public UndoRedoEventArgs(Guid commandId, bool isBeginUndo, bool isEndUndo, bool isBeginRedo, bool isEndRedo)
        {
            CommandId = commandId;
            IsBeginUndo = isBeginUndo;
            IsEndUndo = isEndUndo;
            IsBeginRedo = isBeginRedo;
            IsEndRedo = isEndRedo;
        }

        public Guid CommandId { get; }
        public bool IsBeginUndo { get; }
        public bool IsEndUndo { get; }
        public bool IsBeginRedo { get; }
        public bool IsEndRedo { get; }
        public bool IsBeginRecording { get; }
        public bool IsEndRecording { get; }
        public bool IsPurgeRecord { get; }
        public uint UndoSerialNumber { get; }
    }
}
