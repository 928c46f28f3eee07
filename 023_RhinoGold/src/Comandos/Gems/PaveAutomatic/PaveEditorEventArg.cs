/*
 * Carries drag results from the pave editor: either one node's index and its new position on the
 * mesh, or a start point, an end point and the list of selected indices for a multi-node step.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public class NewPositionEventArgs : EventArgs
    {
        public Point3d Position;
        public int Node;

        public NewPositionEventArgs(Point3d p, int index)
        {
            Position = p;
            Node = index;
        }
    }

    public class TranslationEventArgs : EventArgs
    {
        public Point3d Initial;
        public Point3d End;
        public List<int> Selected;

        public TranslationEventArgs(Point3d ini,Point3d e, List<int> sel)
        {
            Selected = sel;
            Initial = ini;
            End = e;
        }
    }
}
