// Stand-in for DevComponents.AdvTree.NodeCollection (DotNetBar control suite): the child nodes of a tree or node.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class NodeCollection : IEnumerable<Node>
    {
        readonly TreeNodeCollection _inner;

        internal NodeCollection(TreeNodeCollection inner)
        {
            _inner = inner;
        }

        public int Count => _inner.Count;

        public Node this[int index] => (Node)_inner[index];

        public int Add(Node node) => _inner.Add(node);

        public void AddRange(Node[] nodes) => _inner.AddRange(nodes);

        public void Remove(Node node) => _inner.Remove(node);

        public void Clear() => _inner.Clear();

        public bool Contains(Node node) => _inner.Contains(node);

        /// <summary>The nodes whose Name is the key, among these nodes (and all their descendants when asked).</summary>
        public Node[] Find(string key, bool searchAllChildren) => System.Array.ConvertAll(_inner.Find(key, searchAllChildren), n => (Node)n);

        public IEnumerator<Node> GetEnumerator()
        {
            foreach (TreeNode n in _inner)
                yield return (Node)n;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
