/*
 * Keeps a list of edges, each a pair of vertex indices, together with lookup tables that must stay
 * in step with that list. AddEdge normalises each pair into an edgeKey and records the new edge in
 * four places: the list, edgeDirectory (pair to edge index), vertexEdges (vertex to incident edge
 * indices) and the shared Vertexs object's connectedVertexs neighbour lists. Edges are addressed
 * by list position, so every edge removal renumbers the stored indices above the removed one, and
 * RemoveVertex renumbers vertex indices the same way. The Vertexs instance passed to the
 * constructor is shared: it is read for point positions and disposed by Dispose.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Clayoo.Kernel
{
	[Serializable]
	public class Edges : IDisposable
	{
		/// <summary>
		/// Indices into m_Edges. It stays null until assigned through CreaseEdges; RemoveEdge
		/// checks for null, but GetNonCreaseEdges needs it to be set.
		/// </summary>
		private List<int> m_CreaseEdges;
		private List<Edge> m_Edges;
		/// <summary>
		/// Maps a normalised (min,max) vertex pair to the edge's position in m_Edges, so (3,7) and
		/// (7,3) find the same edge.
		/// </summary>
		public Dictionary<edgeKey, int> edgeDirectory;
		/// <summary>
		/// For each vertex, the positions in m_Edges of the edges that touch it; those positions
		/// are renumbered whenever an edge is removed.
		/// </summary>
		public Dictionary<int, List<int>> vertexEdges;
		private Vertexs m_Vertexs;
		public Edges(ref Vertexs v_ref_Vertexs)
		{
			{
				this.m_Edges = new List<Edge>();
				this.edgeDirectory = new Dictionary<edgeKey, int>(new edgeKey.EqualityComparer());
				this.vertexEdges = new Dictionary<int, List<int>>();
				// The same Vertexs object the caller holds; AddEdge and RemoveEdge edit its
				// connectedVertexs, and Dispose disposes it.
				this.m_Vertexs = v_ref_Vertexs;
			}
		}
		public List<int> CreaseEdges
		{
			get
			{
				return this.m_CreaseEdges;
			}
			set
			{
				this.m_CreaseEdges = value;
			}
		}
		public Edge this[int edgeIndex]
		{
			get
			{
				return this.m_Edges[edgeIndex];
			}
			set
			{
				this.m_Edges[edgeIndex] = value;
			}
		}
		public int Count
		{
			get
			{
				return this.m_Edges.Count;
			}
		}
		public void Dispose()
		{
			{
				this.m_Edges.Clear();
				this.edgeDirectory.Clear();
				this.vertexEdges.Clear();
				// Disposes the shared Vertexs as well, so the caller's instance must not be used
				// after this.
				this.m_Vertexs.Dispose();
				this.m_CreaseEdges.Clear();
			}
		}
		/// <summary>
		/// Returns -1 for a negative or repeated vertex, and the existing index if the pair is
		/// already stored. Otherwise it stores the edge as (min,max), so AddEdge(7,3) creates
		/// Edge(3,7) with StartVertex below EndVertex, and returns its new position.
		/// </summary>
		public int AddEdge(int v_vertexA, int v_vertexB)
		{
			bool bool_success;
			edgeKey var_key = new edgeKey(v_vertexA, v_vertexB, out bool_success);
			if (!bool_success)
			{
				return -1;
			}
			else if (this.edgeDirectory.ContainsKey(var_key))
			{
				return this.edgeDirectory[var_key];
			}
			else
			{
				this.m_Edges.Add(new Edge(var_key.GetMinIndex(), var_key.GetMaxIndex()));
				// The new edge's position is the last index of the list; this is the value written
				// into every table below.
				int var_count = this.m_Edges.Count - 1;
				this.edgeDirectory.Add(var_key, var_count);
				if (!this.vertexEdges.ContainsKey(v_vertexA))
				{
					this.vertexEdges.Add(v_vertexA, new List<int>(new int[] { var_count }));
				}
				else if (!this.vertexEdges[v_vertexA].Contains(var_count))
				{
					this.vertexEdges[v_vertexA].Add(var_count);
				}
				if (!this.vertexEdges.ContainsKey(v_vertexB))
				{
					this.vertexEdges.Add(v_vertexB, new List<int>(new int[] { var_count }));
				}
				else if (!this.vertexEdges[v_vertexB].Contains(var_count))
				{
					this.vertexEdges[v_vertexB].Add(var_count);
				}
				// Records each endpoint as a neighbour of the other in both directions; the
				// Contains checks keep a neighbour from being listed twice.
				if (!this.m_Vertexs.connectedVertexs.ContainsKey(v_vertexA))
				{
					this.m_Vertexs.connectedVertexs.Add(v_vertexA, new List<int>(new int[] { v_vertexB }));
				}
				else
				{
					if (!this.m_Vertexs.connectedVertexs[v_vertexA].Contains(v_vertexB))
					{
						this.m_Vertexs.connectedVertexs[v_vertexA].Add(v_vertexB);
					}
				}
				if (!this.m_Vertexs.connectedVertexs.ContainsKey(v_vertexB))
				{
					this.m_Vertexs.connectedVertexs.Add(v_vertexB, new List<int>(new int[] { v_vertexA }));
				}
				else
				{
					if (!this.m_Vertexs.connectedVertexs[v_vertexB].Contains(v_vertexA))
					{
						this.m_Vertexs.connectedVertexs[v_vertexB].Add(v_vertexA);
					}
				}
				return var_count;
			}
		}
		/// <summary>
		/// The key is normalised to (min,max), so building it from EndVertex then StartVertex finds
		/// the same entry. After List.RemoveAt shifts later edges down, every stored edge index
		/// above the removed one is lowered by one so that the directory, vertexEdges and the
		/// crease list stay aligned with m_Edges.
		/// </summary>
		internal bool RemoveEdge(int index)
		{
			Edge var_edge = this.m_Edges[index];
			bool bool_ret;
			edgeKey var_key = new edgeKey(var_edge.EndVertex, var_edge.StartVertex, out bool_ret);
			this.edgeDirectory.Remove(var_key);
			// List.Remove takes out the value index, not the item at that position.
			this.vertexEdges[var_edge.StartVertex].Remove(index);
			this.vertexEdges[var_edge.EndVertex].Remove(index);
			this.m_Vertexs.connectedVertexs[var_edge.StartVertex].Remove(var_edge.EndVertex);
			this.m_Vertexs.connectedVertexs[var_edge.EndVertex].Remove(var_edge.StartVertex);
			this.m_Edges.RemoveAt(index);
			// Rebuilt after RemoveAt. For example, removing edge 2 turns directory values
			// {0,1,3,4} into {0,1,2,3}.
			Dictionary<edgeKey, int> var_newEdgeDirectory = new Dictionary<edgeKey, int>(new edgeKey.EqualityComparer());
			foreach (var var_pair in this.edgeDirectory)
			{
				if (var_pair.Value > index)
				{
					var_newEdgeDirectory.Add(var_pair.Key, var_pair.Value - 1);
				}
				else
				{
					var_newEdgeDirectory.Add(var_pair.Key, var_pair.Value);
				}
			}
			this.edgeDirectory = var_newEdgeDirectory;
			Dictionary<int, List<int>> var_newVertexEdges = new Dictionary<int, List<int>>();
			foreach (var var_pair in this.vertexEdges)
			{
				int var_vertexKey = var_pair.Key;
				List<int> var_newVertexValue = new List<int>();
				foreach (var var_edgeIndex in var_pair.Value)
				{
					if (var_edgeIndex > index)
					{
						var_newVertexValue.Add(var_edgeIndex - 1);
					}
					else
					{
						var_newVertexValue.Add(var_edgeIndex);
					}
				}
				var_newVertexEdges.Add(var_vertexKey, var_newVertexValue);
			}
			this.vertexEdges = var_newVertexEdges;
			if (this.m_CreaseEdges != null)
			{
				// The removed edge's crease entry is dropped before the shift. Otherwise a crease
				// equal to index would stay at that value and then mark the edge that slid into
				// its place.
				this.m_CreaseEdges.RemoveAll(c => c == index);
				for (int var_c = 0; var_c < this.m_CreaseEdges.Count; var_c++)
				{
					if (this.m_CreaseEdges[var_c] > index)
					{
						this.m_CreaseEdges[var_c]--;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Edits the caller's list. After each removal, the remaining larger indices are lowered by
		/// one, so [2,5] removes edge 2 and then the former edge 5, which is by then at 4. With
		/// more than one entry the list ends empty; with a single entry it is left unchanged.
		/// </summary>
		public void RemoveEdges(List<int> l_edgeIndicies)
		{
			if (l_edgeIndicies.Count == 0)
			{
				return;
			}
			else if (l_edgeIndicies.Count == 1)
			{
				this.RemoveEdge(l_edgeIndicies.First<int>());
				return;
			}
			else
			{
				while (l_edgeIndicies.Count > 0)
				{
					int var_edgeFirst = l_edgeIndicies.First<int>();
					l_edgeIndicies.RemoveAt(0);
					this.RemoveEdge(var_edgeFirst);
					for (int var_j = 0; var_j < l_edgeIndicies.Count; var_j++)
					{
						if (l_edgeIndicies[var_j] > var_edgeFirst)
						{
							l_edgeIndicies[var_j]--;
						}
					}
				}
				return;
			}
		}
		/// <summary>
		/// Only shifts the stored edge indices above index down by one and removes the list item.
		/// Unlike RemoveEdge, it takes out no directory key, no vertexEdges or connectedVertexs
		/// entry and no crease index for the edge itself.
		/// </summary>
		internal void RemoveEdgeAt(int index)
		{
			Dictionary<int, List<int>> var_newVertexEdges = new Dictionary<int, List<int>>();
			foreach (var var_pair in this.vertexEdges)
			{
				int var_vertexKey = var_pair.Key;
				List<int> var_newVertexValue = new List<int>();
				foreach (var var_edgeIndex in var_pair.Value)
				{
					if (var_edgeIndex > index)
					{
						var_newVertexValue.Add(var_edgeIndex - 1);
					}
					else
					{
						var_newVertexValue.Add(var_edgeIndex);
					}
				}
				var_newVertexEdges.Add(var_vertexKey, var_newVertexValue);
			}
			this.vertexEdges = var_newVertexEdges;
			Dictionary<edgeKey, int> var_newEdgeDirectory = new Dictionary<edgeKey, int>(new edgeKey.EqualityComparer());
			foreach (var var_pair in this.edgeDirectory)
			{
				int var_value = -1;
				if (var_pair.Value > index)
				{
					var_value = var_pair.Value - 1;
				}
				else
				{
					var_value = var_pair.Value;
				}
				var_newEdgeDirectory.Add(var_pair.Key, var_value);
			}
			this.edgeDirectory = var_newEdgeDirectory;
			this.m_Edges.RemoveAt(index);
		}
		public Edge GetEdge(int index)
		{
			return this.m_Edges[index];
		}
		/// <summary>
		/// Returns null for an invalid pair. A valid pair that is not stored makes the dictionary
		/// indexer throw KeyNotFoundException.
		/// </summary>
		public Edge GetEdge(int v_vertexA, int v_vertexB)
		{
			bool bool_success;
			edgeKey var_key = new edgeKey(v_vertexA, v_vertexB, out bool_success);
			return bool_success ? this.m_Edges[this.edgeDirectory[var_key]] : null;
		}
		/// <summary>
		/// Returns null for an index outside 0..Count-1 instead of throwing.
		/// </summary>
		public int[] GetEndpoints(int v_edgeIndex)
		{
			if (v_edgeIndex >= 0 && v_edgeIndex < this.Count)
			{
				return new int[] { this.m_Edges[v_edgeIndex].StartVertex, this.m_Edges[v_edgeIndex].EndVertex };
			}
			return null;
		}
		/// <summary>
		/// Scans every directory entry, not vertexEdges, and collects each other edge that shares
		/// either endpoint. Its cost grows with the total edge count.
		/// </summary>
		public List<int> GetAdjacentEdges(int v_edgeIndex)
		{
			List<int> result = new List<int>();
			Edge var_edge = this.GetEdge(v_edgeIndex);
			int var_vertexA = var_edge.StartVertex;
			int var_vertexB = var_edge.EndVertex;
			foreach (var var_pair in this.edgeDirectory)
			{
				if (var_pair.Key.HasVertex(var_vertexA) || var_pair.Key.HasVertex(var_vertexB))
				{
					if (var_pair.Value != v_edgeIndex)
					{
						if (!result.Contains(var_pair.Value))
						{
							result.Add(var_pair.Value);
						}
					}
				}
			}
			return result;
		}
		internal int FindEdgeIndex(int v_vertexA, int v_vertexB)
		{
			bool bool_success;
			edgeKey var_key = new edgeKey(v_vertexA, v_vertexB, out bool_success);
			if (!bool_success)
			{
				return -1;
			}
			// -1 means the pair itself is invalid; -2 means the pair is valid but no edge is
			// stored for it.
			return this.edgeDirectory.ContainsKey(var_key) ? this.edgeDirectory[var_key] : -2;
		}
		internal Point3d GetMidpoint(int v_goalIndex)
		{
			// Adds the two endpoint positions and halves them. For example, endpoints (0,0,0) and
			// (2,4,6) give (1,2,3).
			return (new Point3d(0.0, 0.0, 0.0) + new Point3d(this.m_Vertexs[this.m_Edges[v_goalIndex].StartVertex].m_Point) + new Point3d(this.m_Vertexs[this.m_Edges[v_goalIndex].EndVertex].m_Point)) / 2.0;
		}
		internal bool TryGetPolylines(out List<Polyline> l_ret)
		{
			l_ret = null;
			if (this.m_Edges == null)
			{
				return false;
			}
			else
			{
				// Produces one two-point polyline per edge, in list order, so polyline i matches
				// edge i.
				l_ret = new List<Polyline>();
				foreach (Edge var_edge in this.m_Edges)
				{
					Polyline var_pl = new Polyline();
					var_pl.Add(new Point3d(this.m_Vertexs[var_edge.StartVertex].m_Point));
					var_pl.Add(new Point3d(this.m_Vertexs[var_edge.EndVertex].m_Point));
					l_ret.Add(var_pl);
				}
				return true;
			}
		}
		/// <summary>
		/// Every vertex index at or above vecIndex is lowered by one in the edges, and vertexEdges
		/// keys above it are lowered likewise while the key vecIndex itself is dropped. Directory
		/// keys touching vecIndex are dropped, and the others are
		/// rebuilt shifted, so removing vertex 3 turns key (4,7) into (3,6). Edge indices are not
		/// changed.
		/// </summary>
		internal void RemoveVertex(int vecIndex)
		{
			for (int var_i = 0; var_i < this.m_Edges.Count; var_i++)
			{
				if (this.m_Edges[var_i].StartVertex >= vecIndex)
				{
					// Edge endpoints are public fields and are changed in place here, so any code
					// holding these Edge objects sees the new numbering.
					this.m_Edges[var_i].StartVertex--;
				}
				if (this.m_Edges[var_i].EndVertex >= vecIndex)
				{
					this.m_Edges[var_i].EndVertex--;
				}
			}
			Dictionary<int, List<int>> var_newVertexEdges = new Dictionary<int, List<int>>();
			foreach (var var_pair in this.vertexEdges)
			{
				int var_key = -1;
				// A key equal to vecIndex is left at -1 and is therefore not copied into the new
				// table.
				if (var_pair.Key > vecIndex)
				{
					var_key = var_pair.Key - 1;
				}
				if (var_pair.Key < vecIndex)
				{
					var_key = var_pair.Key;
				}
				if (var_key != -1)
				{
					var_newVertexEdges.Add(var_key, var_pair.Value);
				}
			}
			this.vertexEdges = var_newVertexEdges;
			Dictionary<edgeKey, int> var_newEdgeDirectory = new Dictionary<edgeKey, int>(new edgeKey.EqualityComparer());
			foreach (var var_pair in this.edgeDirectory)
			{
				int var_minInd = var_pair.Key.GetMinIndex();
				int var_maxInd = var_pair.Key.GetMaxIndex();
				if (var_minInd != vecIndex && var_maxInd != vecIndex)
				{
					if (var_minInd >= vecIndex)
					{
						var_minInd--;
					}
					if (var_maxInd >= vecIndex)
					{
						var_maxInd--;
					}
					bool bool_ret;
					var_newEdgeDirectory.Add(new edgeKey(var_minInd, var_maxInd,out bool_ret), var_pair.Value);
				}
			}
			this.edgeDirectory = var_newEdgeDirectory;
		}
		/// <summary>
		/// Checks every edge index against CreaseEdges with a linear Contains, so the work grows
		/// with edge count times crease count.
		/// </summary>
		internal IEnumerable<int> GetNonCreaseEdges()
		{
			List<int> var_ret = new List<int>();
			int var_i = 0;
			while(var_i < this.m_Edges.Count)
			{
				if (this.CreaseEdges.Contains(var_i) == false)
				{
					var_ret.Add(var_i);
				}
				var_i++;
			}
			return var_ret;
		}
	}
	[Serializable]
	public class Edge
	{
		public int StartVertex;
		public int EndVertex;
		public Edge(int v_vertexA, int vertexB)
		{
			{
				this.StartVertex = v_vertexA;
				this.EndVertex = vertexB;
			}
		}
		public int[] GetVertices()
		{
			return new int[] { this.StartVertex, this.EndVertex };
		}
	}
	[Serializable]
	public class edgeKey
	{
		private int minInd;
		private int maxInd;
		[Serializable]
		public class EqualityComparer : IEqualityComparer<edgeKey>
		{
			public bool Equals(edgeKey x, edgeKey y)
			{
				// Compares the normalised fields, so keys built from (3,7) and (7,3) are equal.
				return x.maxInd == y.maxInd && x.minInd == y.minInd;
			}
			public int GetHashCode(edgeKey x)
			{
				// XOR of the two indices; (3,7) hashes to 4.
				return x.maxInd ^ x.minInd;
			}
		}
		/// <summary>
		/// When the pair is rejected, the flag is false and both fields stay 0, so the key must not
		/// be stored.
		/// </summary>
		public edgeKey(int v_vertexA, int v_vertexB, out bool v_out_bln)
		{
			v_out_bln = true;
			if (v_vertexA < 0 || v_vertexB < 0 || v_vertexA == v_vertexB)
			{
				v_out_bln = false;
				return;
			}
			this.minInd = Math.Min(v_vertexA, v_vertexB);
			this.maxInd = Math.Max(v_vertexA, v_vertexB);
		}
		/// <summary>
		/// Same validation and normalisation as the constructor. It leaves the key unchanged and
		/// returns false for a bad pair.
		/// </summary>
		public bool Update(int v_vertexA, int v_vertexB)
		{
			if (v_vertexA < 0 || v_vertexB < 0 || v_vertexA == v_vertexB)
			{
				return false;
			}
			this.minInd = Math.Min(v_vertexA, v_vertexB);
			this.maxInd = Math.Max(v_vertexA, v_vertexB);
			return true;
		}
		public bool HasVertex(int v_vertex)
		{
			return this.minInd == v_vertex || this.maxInd == v_vertex;
		}
		public int GetMinIndex()
		{
			return this.minInd;
		}
		public int GetMaxIndex()
		{
			return this.maxInd;
		}
	}
}
