// Stand-in for DevComponents.AdvTree.AdvTreeNodeEventArgs (DotNetBar control suite): the node a tree event is about.
using System;

namespace DevComponents.AdvTree
{
    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }
}
