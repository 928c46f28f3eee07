// Stand-in for DevComponents.AdvTree.TreeNodeMouseEventArgs (DotNetBar control suite): the node under the mouse.
using System;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y)
        {
            Node = node;
            Button = button;
            Clicks = clicks;
            X = x;
            Y = y;
        }

        public Node Node { get; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int X { get; }
        public int Y { get; }
    }
}
