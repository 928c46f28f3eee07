using System.Collections.Generic;
using System.Linq;
using ClayKernel;

namespace ClayTools
{
    /// <summary>
    /// Grows selected edges into their edge loops: from each end of an edge the loop goes on through the
    /// edge across the vertex that shares no face with it, as long as the vertex joins exactly four edges;
    /// it stops at other vertices, at the border and where it comes back to its start.
    /// </summary>
    internal class SelectionBuilder : ISelectionBuilder
    {
        private readonly ClayBase clay;
        private readonly List<int> selectedEdges;
        private readonly List<int> loopEdges = new List<int>();

        internal SelectionBuilder(ClayBase clay, List<int> selectedEdges)
        {
            this.clay = clay;
            this.selectedEdges = selectedEdges;
        }

        /// <summary>The edges of the loops (the selected edges first).</summary>
        public List<int> NewVerticesBySides
        {
            get { return loopEdges; }
        }

        public void Do()
        {
            loopEdges.Clear();
            var found = new HashSet<int>();
            foreach (int edge in selectedEdges)
            {
                if (found.Add(edge))
                    loopEdges.Add(edge);
            }
            foreach (int edge in selectedEdges)
            {
                Walk(edge, clay.Edges[edge].J, found);
                Walk(edge, clay.Edges[edge].I, found);
            }
        }

        private void Walk(int edge, int vertex, HashSet<int> found)
        {
            while (true)
            {
                Vertex v = clay.Vertices[vertex];
                if (v.CurrentEdges != 4)
                    return;
                var faces = FacesOf(edge);
                int next = -1;
                for (int k = 0; k < v.CurrentEdges; k++)
                {
                    int candidate = v.Edges[k];
                    if (candidate != edge && !FacesOf(candidate).Intersect(faces).Any())
                        next = candidate;
                }
                if (next < 0 || !found.Add(next))
                    return;
                loopEdges.Add(next);
                Edge e = clay.Edges[next];
                vertex = e.I == vertex ? e.J : e.I;
                edge = next;
            }
        }

        private IEnumerable<int> FacesOf(int edge)
        {
            Edge e = clay.Edges[edge];
            return e.Faces.Take((int)e.FacesAdj);
        }
    }
}
