// Stand-in for DevComponents.AdvTree.NodeConnector (DotNetBar control suite): how the lines between nodes are drawn.
using System.Drawing;

namespace DevComponents.AdvTree
{
    public class NodeConnector
    {
        public Color LineColor { get; set; }
        public System.Drawing.Drawing2D.DashStyle DashStyle { get; set; }
    }
}
