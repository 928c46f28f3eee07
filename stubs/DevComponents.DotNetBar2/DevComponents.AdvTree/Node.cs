// Stand-in for DevComponents.AdvTree.Node (DotNetBar control suite): a tree node with child nodes, an image and
// click events, shown by AdvTree.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Node : TreeNode
    {
        public Node()
        {
            Nodes = new NodeCollection(base.Nodes);
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        public new NodeCollection Nodes { get; }

        public DevComponents.DotNetBar.ElementStyle Style { get; set; }

        public Image Image { get; set; }

        public new object ContextMenu { get; set; }

        public bool HasChildNodes => Nodes.Count > 0;

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public event EventHandler NodeClick;
        public event EventHandler NodeDoubleClick;

        internal void OnNodeClick() => NodeClick?.Invoke(this, EventArgs.Empty);
        internal void OnNodeDoubleClick() => NodeDoubleClick?.Invoke(this, EventArgs.Empty);
    }
}
