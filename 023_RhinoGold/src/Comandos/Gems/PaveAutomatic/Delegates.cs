/*
 * Event data for node editing: a single node's new position with its index, or a translation's
 * start and end points with the indices it applies to.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public class NewPositionEventArgs : EventArgs
    {
        /// <summary>
        /// Index into the pave's node list, as listed by the editor that raises the event.
        /// </summary>
        public int Node;
        public Point3d Position;

        public NewPositionEventArgs(Point3d p, int index)
        {
            Position = p;
            Node = index;
        }
    }

    public class TranslationEventArgs : EventArgs
    {
        public Point3d End;

        public Point3d Initial;

        public List<int> Selected;

        public TranslationEventArgs(Point3d ini, Point3d e, List<int> sel)
        {
            Selected = sel;
            Initial = ini;
            End = e;
        }
    }
}
