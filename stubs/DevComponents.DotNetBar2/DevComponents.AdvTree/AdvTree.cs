// Stand-in for DevComponents.AdvTree.AdvTree (DotNetBar control suite): a tree view of Node items. A click selects a
// node (Ctrl+click adds or removes it when MultiSelect is on) and raises the node's and the tree's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView, ISupportInitialize
    {
        public AdvTree()
        {
            Nodes = new NodeCollection(base.Nodes);
        }

        public new NodeCollection Nodes { get; }
        public List<Node> SelectedNodes { get; } = new List<Node>();
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public bool GridRowLines { get; set; }
        public string LicenseKey { get; set; }
        public bool MultiSelect { get; set; }
        public eMultiSelectRule MultiSelectRule { get; set; }
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        /// <summary>Selects the node (null clears the selection); the action says what caused it.</summary>
        public void SelectNode(Node node, eTreeAction action)
        {
            SelectedNode = node;
        }

        public event EventHandler SelectedValueChanged;
        /// <summary>Raised when a click changes the selected nodes.</summary>
        public event EventHandler SelectionChanged;
        public bool AllowExternalDrop { get; set; }
        public bool CellEdit { get; set; }
        public System.Drawing.Color ExpandBackColor { get; set; }
        public System.Drawing.Color ExpandBackColor2 { get; set; }
        public System.Drawing.Color ExpandBorderColor { get; set; }
        public System.Drawing.Size ExpandButtonSize { get; set; }
        public int ExpandWidth { get; set; }
        public System.Drawing.Color GridLinesColor { get; set; }
        public ElementStyle GroupNodeStyle { get; set; }
        public int NodeHorizontalSpacing { get; set; }
        public ElementStyle NodeStyleMouseOver { get; set; }
        public ElementStyle NodeStyleSelected { get; set; }
        public System.Drawing.Size TileSize { get; set; }
        public event EventHandler<AdvTreeNodeEventArgs> AfterNodeSelect;
        public event EventHandler<AdvTreeNodeEventArgs> AfterNodeDeselect;
        public event TreeNodeMouseEventHandler NodeMouseEnter;
        public event TreeNodeMouseEventHandler NodeMouseLeave;

        Node _hovered;

        /// <summary>Hovering a node enters it and leaves the node hovered before.</summary>
        protected override void OnNodeMouseHover(TreeNodeMouseHoverEventArgs e)
        {
            base.OnNodeMouseHover(e);
            var node = e.Node as Node;
            if (node == _hovered)
                return;
            if (_hovered != null)
                NodeMouseLeave?.Invoke(this, new TreeNodeMouseEventArgs(_hovered, MouseButtons.None, 0, 0, 0));
            _hovered = node;
            if (node != null)
                NodeMouseEnter?.Invoke(this, new TreeNodeMouseEventArgs(node, MouseButtons.None, 0, 0, 0));
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            var node = e.Node as Node;
            if (node == null)
                return;
            if (MultiSelect && (ModifierKeys & Keys.Control) != 0 && SelectedNodes.Contains(node))
            {
                SelectedNodes.Remove(node);
                AfterNodeDeselect?.Invoke(this, new AdvTreeNodeEventArgs(node));
            }
            else
            {
                if (!MultiSelect || (ModifierKeys & Keys.Control) == 0)
                    SelectedNodes.Clear();
                SelectedNodes.Add(node);
                base.SelectedNode = node;
                AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(node));
            }
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            node.OnNodeClick();
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            (e.Node as Node)?.OnNodeDoubleClick();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
