/*
 * Splits a selection of edge indices into connected groups and, if every group passes the loop
 * check, orders each group into a chain of edges plus the matching chain of vertices. The
 * constructor does all the work. It builds the selection mask and runs CheckEdgesTopology, which
 * stores the groups in m_allEdgesConnectedGroups. SortedEdges then walks those groups and appends
 * to the two output lists. If any group fails the check, both SortedEdgesGroups and
 * SortedVerticesGroups stay empty, which callers test through Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ClayKernel.Connectivity;

namespace ClayKernel.Operations
{
    public class EdgeConnectivity
    {
		private ClayBase m_baseClayObj;
		private Tuple<List<int>, BitArray> m_selection;

		public EdgeConnectivity(ClayBase clay, List<int> selection)
		{
			m_baseClayObj = clay;
			// The mask is sized to the whole edge array so it can be indexed by edge index, so
			// every index in selection must be below Edges.Length.
			BitArray temp = new BitArray(m_baseClayObj.Edges.Length);
			foreach (var item in selection)
			{
				temp[item] = true;
			}
			m_selection = new Tuple<List<int>, BitArray>(selection, temp);
			m_sortedEdgesGroups = new List<List<int>>();
			m_sortedVerticesGroups = new List<List<int>>();
			if (CheckEdgesTopology())
			{
				SortedEdges();
			}
		}
		
		public List<List<int>> SortedEdgesGroups
		{
			get { return m_sortedEdgesGroups; }
		}

		/// <summary>
		/// 门到底有几个洞，m_sortedVerticesGroups的count就是几
		/// </summary>
		public List<List<int>> SortedVerticesGroups
		{
			get { return m_sortedVerticesGroups; }
		}

		/// <summary>
		/// Returns false as soon as one group gives LoopAnalysis.None, without checking the
		/// remaining groups.
		/// </summary>
		private bool CheckEdgesTopology()
		{
			m_allEdgesConnectedGroups = Connectivity.Connectivity.GetConnectedSelectedGroups(m_baseClayObj, m_selection.Item1, Connectivity.Connectivity.ConnectionType.Edge);
			foreach (var eachGroup in m_allEdgesConnectedGroups)
			{
				BitArray tempBits = new BitArray(m_baseClayObj.Edges.Length);
				foreach (var edge in eachGroup)
				{
					tempBits[edge] = true;
				}
				if (Connectivity.Connectivity.CheckEdgeLoop(m_baseClayObj, eachGroup, tempBits, true) == LoopAnalysis.None)
				{
					return false;
				}
			}
			return true;
		}

		private void SortedEdges()
		{
			// Each chain grows outward from the group's first edge, with eachEdgeI as its head
			// vertex and eachEdgeJ as its tail. For edges (1,2),(2,3),(3,1) the vertices go 1,2
			// then 1,2,3 then 1,2,3,1, and the repeated 1 is dropped below.
			foreach (var eachGroup in m_allEdgesConnectedGroups)
			{
				edgesIndex = new List<int>();
				verticesIndex = new List<int>();

				nextEdgesIndex = new List<int>(eachGroup);
				nextEdgesIndex.RemoveAt(0);

				eachEdgeI = m_baseClayObj.Edges[eachGroup[0]].I;
				eachEdgeJ = m_baseClayObj.Edges[eachGroup[0]].J;
				verticesIndex.Add(eachEdgeI);
				verticesIndex.Add(eachEdgeJ);

				edgesIndex.Add(eachGroup[0]);

				while (nextEdgesIndex.Count != 0)
				{
					int currentEdgeI = m_baseClayObj.Edges[nextEdgesIndex[0]].I;
					int currentEdgeJ = m_baseClayObj.Edges[nextEdgesIndex[0]].J;
					
					if (currentEdgeI == eachEdgeI)
					{
						edgesIndex.Insert(0, nextEdgesIndex[0]);
						verticesIndex.Insert(0, currentEdgeJ);
						eachEdgeI = currentEdgeJ;
					}
					else if (currentEdgeI == eachEdgeJ)
					{
						edgesIndex.Add(nextEdgesIndex[0]);
						verticesIndex.Add(currentEdgeJ);
						eachEdgeJ = currentEdgeJ;
					}
					else if (currentEdgeJ == eachEdgeI)
					{
						edgesIndex.Insert(0, nextEdgesIndex[0]);
						verticesIndex.Insert(0, currentEdgeI);
						eachEdgeI = currentEdgeI;
					}
					else if (currentEdgeJ == eachEdgeJ)
					{
						edgesIndex.Add(nextEdgesIndex[0]);
						verticesIndex.Add(currentEdgeI);
						eachEdgeJ = currentEdgeI;
					}
					else
					{
						// This edge touches neither end yet, so it goes to the back of the queue
						// and is retried after the chain has grown.
						nextEdgesIndex.Add(nextEdgesIndex[0]);
					}

					nextEdgesIndex.RemoveAt(0);
				}

				m_sortedEdgesGroups.Add(edgesIndex);
				//判断首尾是否重合，每个洞第一个顶点等于最后一个顶点则移除最后一个顶点
				if (verticesIndex[0] == verticesIndex[verticesIndex.Count-1])
				{
					verticesIndex.RemoveAt(verticesIndex.Count-1);
				}
				m_sortedVerticesGroups.Add(verticesIndex);
			}
		}

		#region private value
		private List<List<int>> m_allEdgesConnectedGroups;
		private List<List<int>> m_sortedEdgesGroups;
		private List<List<int>> m_sortedVerticesGroups;

		/// <summary>
		/// Scratch state that SortedEdges resets for every group; it has no meaning outside that
		/// loop.
		/// </summary>
		private List<int> nextEdgesIndex;
		private int eachEdgeI;
		private int eachEdgeJ;
		private List<int> edgesIndex;
		private List<int> verticesIndex;
		#endregion
	}
}
