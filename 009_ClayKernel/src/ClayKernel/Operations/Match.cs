/*
 * Moves pairs of vertices so that two selections coincide, either within one Clay or between two
 * Clays, and can then join the matched parts. A constructor fixes the source and the mode, DoMatch
 * picks one of four routines, and the outcome is read from ResultA and ResultB. In edge mode the
 * selections are edge indices that are first turned into ordered vertex lists. In vertex mode they
 * are vertex indices used as given. Pairs are matched by position in the two lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClayKernel.Connectivity;
using Rhino.Geometry;

namespace ClayKernel.Operations
{
	/// <summary>
	/// use for match two Clay object
	/// </summary>
	public class Match
	{
		private Clay m_baseClayObj;
		private Clay m_targetClayObj;
		private List<int> m_requestA;
		private List<int> m_requestB;
		private Clay m_resultA;
		private Clay m_resultB;
		private MatchMode m_matchMode = MatchMode.Edge;

		private enum MatchSource
		{
			TwoClays,
			SameClay
		}

		public enum MatchMode
		{
			Edge,
			Vertexs
		}

		private MatchSource m_source = MatchSource.TwoClays;

		/// <summary>
		/// In the same-Clay form both selections index into a, and only ResultA is ever set.
		/// </summary>
		public Match(Clay a, List<int> selA, List<int> selB, MatchMode mode = MatchMode.Edge)
		{
			m_baseClayObj = a;
			m_requestA = selA;
			m_requestB = selB;
			m_source = MatchSource.SameClay;
			m_matchMode = mode;
		}

		public Match(Clay a, Clay b, List<int> selA, List<int> selB, MatchMode mode = MatchMode.Edge)
		{
			m_baseClayObj = a;
			m_targetClayObj = b;

			m_requestA = selA;
			m_requestB = selB;

			m_source = MatchSource.TwoClays;
			m_matchMode = mode;
		}

		/// <summary>
		/// new Clay and Clay's Vertexs
		/// </summary>
		public Clay ResultA
		{
			get
			{
				return m_resultA;
			}
		}

		/// <summary>
		/// new Clay and Clay's Vertexs
		/// </summary>
		public Clay ResultB
		{
			get
			{
				return m_resultB;
			}
		}

		/// <summary>
		/// merge joins the matched parts afterwards, and average moves both vertices of a pair to
		/// their midpoint instead of moving the first onto the second. DoMatch must run before
		/// ResultA or ResultB is read.
		/// </summary>
		public void DoMatch(bool merge, bool average)
		{
			if (m_matchMode == MatchMode.Edge)
			{
				if (m_source == MatchSource.TwoClays)
					TargetMatch(merge, average);
				else
					BaseMatch(merge, average);
			}
			if (m_matchMode == MatchMode.Vertexs)
			{
				if (m_source == MatchSource.TwoClays)
					TargetVertexsMatch(merge, average);
				else
					BaseVertexsMatch(merge, average);
			}
		}

		/// <summary>
		/// 匹配两个选择
		/// </summary>
		private void TargetMatch(bool _merge, bool _aver)
		{
			List<int> verticesA = Connectivity.Connectivity.OrderEdgeVertices(m_baseClayObj, m_requestA);//链接几个选择之间的顶点
			List<int> verticesB = Connectivity.Connectivity.OrderEdgeVertices(m_targetClayObj, m_requestB);

			
			// If either edge selection cannot be ordered into a vertex list, the match stops and
			// ResultA and ResultB keep their previous values.
			if (verticesA == null || verticesB == null)
			{
				return;
			}

			// Selections of different lengths cannot be paired one to one, so no result is
			// created.
			if (verticesA.Count != verticesB.Count)
			{
				return;
			}
			m_resultA = new Clay(m_baseClayObj);
			m_resultB = new Clay(m_targetClayObj);

			for (int i = 0; i < verticesA.Count; i++)
			{
				// Without averaging, only the base copy changes: its vertex takes the target's
				// position, and the target copy keeps its own.
				if (!_aver)
				{
					m_resultA.Vertices[verticesA[i]].Location = m_resultB.Vertices[verticesB[i]].Location;
				}
				else
				{
					Point3f p1 = m_baseClayObj.Vertices[verticesA[i]].Location;
					Point3f p2 = m_targetClayObj.Vertices[verticesB[i]].Location;
					Point3f locationPt = new Point3f();
					// The midpoint is taken per component, so (0,0,0) and (2,4,6) give (1,2,3).
					locationPt.X = (p1.X + p2.X) * 0.5f;
					locationPt.Y = (p1.Y + p2.Y) * 0.5f;
					locationPt.Z = (p1.Z + p2.Z) * 0.5f;

					m_resultA.Vertices[verticesA[i]].Location = locationPt;
					m_resultB.Vertices[verticesB[i]].Location = locationPt;
				}
			}

			// On success ResultA becomes the merged Clay and ResultB remains the adjusted target
			// copy; otherwise both stay as adjusted copies.
			if (_merge)
			{
				Operations.Merge baseMerge = new Merge(m_resultA, m_resultB);
				if (baseMerge.MergeSurfaces(true) == Merge.MergeResult.Succes)
				{
					m_resultA = baseMerge.Result;
				}
			}
		}

		/// <summary>
		/// 在一个Clay中匹配两个选择
		/// </summary>
		private void BaseMatch(bool _merge, bool _aver)
		{
			if (m_requestA == null || m_requestB == null)
			{
				return;
			}

			List<int> verticesA = Connectivity.Connectivity.OrderEdgeVertices(m_baseClayObj, m_requestA);//链接几个选择之间的顶点
			List<int> verticesB = Connectivity.Connectivity.OrderEdgeVertices(m_baseClayObj, m_requestB);

			if (verticesA == null || verticesB == null)
				return;
			if (verticesA.Count != verticesB.Count)
				return;

			m_resultA = new Clay(m_baseClayObj);
			for (int i = 0; i < verticesA.Count; i++)
			{
				if (!_aver)
				{
					// Both positions are read from the same copy, so the vertex from A lands where
					// its partner from B is.
					m_resultA.Vertices[verticesA[i]].Location = m_resultA.Vertices[verticesB[i]].Location;
				}
				else
				{
					Point3f p1 = m_baseClayObj.Vertices[verticesA[i]].Location;
					Point3f p2 = m_baseClayObj.Vertices[verticesB[i]].Location;
					Point3f locationPt = new Point3f();
					locationPt.X = (p1.X + p2.X) * 0.5f;
					locationPt.Y = (p1.Y + p2.Y) * 0.5f;
					locationPt.Z = (p1.Z + p2.Z) * 0.5f;

					m_resultA.Vertices[verticesA[i]].Location = locationPt;
					m_resultA.Vertices[verticesB[i]].Location = locationPt;
				}
			}
			if (_merge)
			{
				// Welding within one Clay needs a vertex mask, so the combined edge selection is
				// converted to the vertices it touches, read from the original Clay rather than
				// the edited copy.
				Weld baseMerge = new Weld(m_resultA);
				List<int> rSel = new List<int>(m_requestA);
				rSel.AddRange(m_requestB);
				BitArray tempBitArray;
				Selection.Selection.GetSelectedVertex(m_baseClayObj, SelectionMode.Edge, rSel, out tempBitArray);
				baseMerge.SetSelection(tempBitArray);
				baseMerge.DoWeld();
				m_resultA = baseMerge.GetResult();
			}
		}

		/// <summary>
		/// 匹配两个选择
		/// </summary>
		private void TargetVertexsMatch(bool _merge, bool _aver)
		{
			if (m_requestA == null || m_requestB == null)
				return;
			if (m_requestA.Count != m_requestB.Count)
				return;

			m_resultA = new Clay(m_baseClayObj);
			m_resultB = new Clay(m_targetClayObj);

			// Vertex mode pairs m_requestA[i] with m_requestB[i] directly, with no ordering step.
			for (int i = 0; i < m_requestA.Count; i++)
			{
				if (!_aver)
				{
					m_resultA.Vertices[m_requestA[i]].Location = m_resultB.Vertices[m_requestB[i]].Location;
				}
				else
				{
					Point3f p1 = m_baseClayObj.Vertices[m_requestA[i]].Location;
					Point3f p2 = m_targetClayObj.Vertices[m_requestB[i]].Location;
					Point3f locationPt = new Point3f();
					locationPt.X = (p1.X + p2.X) * 0.5f;
					locationPt.Y = (p1.Y + p2.Y) * 0.5f;
					locationPt.Z = (p1.Z + p2.Z) * 0.5f;

					m_resultA.Vertices[m_requestA[i]].Location = locationPt;
					m_resultB.Vertices[m_requestB[i]].Location = locationPt;
				}
			}

			if (_merge)
			{
				Operations.Merge baseMerge = new Merge(m_resultA, m_resultB);
				if (baseMerge.MergeSurfaces(true) == Merge.MergeResult.Succes)
				{
					m_resultA = baseMerge.Result;
				}
			}
		}

		/// <summary>
		/// 在一个Clay中匹配两个选择
		/// </summary>
		private void BaseVertexsMatch(bool _merge, bool _aver)
		{
			if (m_requestA == null || m_requestB == null)
				return;

			if (m_requestA == null || m_requestB == null)
				return;
			if (m_requestA.Count != m_requestB.Count)
				return;

			m_resultA = new Clay(m_baseClayObj);

			for (int i = 0; i < m_requestA.Count; i++)
			{
				if (!_aver)
				{
					m_resultA.Vertices[m_requestA[i]].Location = m_resultA.Vertices[m_requestB[i]].Location;
				}
				else
				{
					Point3f p1 = m_baseClayObj.Vertices[m_requestA[i]].Location;
					Point3f p2 = m_baseClayObj.Vertices[m_requestB[i]].Location;
					Point3f locationPt = new Point3f();
					locationPt.X = (p1.X + p2.X) * 0.5f;
					locationPt.Y = (p1.Y + p2.Y) * 0.5f;
					locationPt.Z = (p1.Z + p2.Z) * 0.5f;

					m_resultA.Vertices[m_requestA[i]].Location = locationPt;
					m_resultA.Vertices[m_requestB[i]].Location = locationPt;
				}
			}

			if (_merge)
			{
				// Here the weld takes the joined list of vertex indices directly instead of a
				// mask.
				Weld baseMerge = new Weld(m_resultA);
				List<int> rSel = new List<int>(m_requestA);
				rSel.AddRange(m_requestB);
				baseMerge.SetSelection(rSel);
				baseMerge.DoWeld();
				m_resultA = baseMerge.GetResult();
			}
		}
	}
}
