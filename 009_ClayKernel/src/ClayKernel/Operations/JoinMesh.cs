/*
 * Welds a Rhino mesh by merging vertices that lie close together. Each vertex is looked up in a
 * dictionary keyed by position. The first occurrence gets a new index and later near-duplicates
 * reuse it. The faces are then rebuilt through that index map. Only vertex positions and faces are
 * copied into the new mesh.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace ClayKernel.Operations
{
	public class JoinMesh
	{
		private Mesh m_oldMesh;

		public JoinMesh(Mesh mesh)
		{
			m_oldMesh = mesh;
		}

		public Mesh GetJoinedMesh()
		{
			Dictionary<Point3d, int> pointUni = new Dictionary<Point3d, int>(new Point3dComparer());
			int[] newVerticesIndex = new int[m_oldMesh.Vertices.Count];

			int index = 0;
			List<Point3d> uniVertices = new List<Point3d>();
			//assign new vertices to a dictionary
			for (int i = 0; i < m_oldMesh.Vertices.Count; i++)
			{
				Point3f eachPt = m_oldMesh.Vertices[i];
				// The Point3f converts to Point3d for the lookup. Two points count as equal when
				// their squared distance is at most 0.01, that is, within 0.1 units.
				if (!pointUni.ContainsKey(eachPt))
				{
					newVerticesIndex[i] = index;
					pointUni.Add(eachPt, index++);
					uniVertices.Add(eachPt);
				}
				else
				{
					newVerticesIndex[i] = pointUni[eachPt];
				}
			}

			Mesh newMesh = new Mesh();
			newMesh.Vertices.AddVertices(uniVertices);
			foreach (var item in m_oldMesh.Faces)
			{
				// All four corners are remapped, so a triangle's repeated C and D stay equal.
				newMesh.Faces.AddFace(newVerticesIndex[item.A], newVerticesIndex[item.B], newVerticesIndex[item.C], newVerticesIndex[item.D]);
			}

			return newMesh;
		}

		private const double eps = 1e-3;

		internal class Point3dComparer : EqualityComparer<Point3d>
		{
			public override bool Equals(Point3d x, Point3d y)
			{
				if ((x - y).SquareLength <= 0.01)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// 根据xyz按特定精度取整后计算哈希值
			/// </summary>
			public override int GetHashCode(Point3d obj)
			{
				Point3d temp = new Point3d(Math.Round(obj.X, 1, MidpointRounding.ToEven),
					Math.Round(obj.Y, 1, MidpointRounding.ToEven),
					Math.Round(obj.Z, 1, MidpointRounding.ToEven));
				return temp.GetHashCode();
			}
		}

		internal class Point3fComparer : EqualityComparer<Point3f>
		{
			private double eps;
			private int index;
			internal Point3fComparer() : this(1) { }
			/// <summary>
			/// The defaults round hash coordinates to one decimal place and treat points within
			/// 0.001 as equal.
			/// </summary>
			internal Point3fComparer(int arg_index,double arg_eps = 1e-3)
			{
				eps = arg_eps;
				index = arg_index;
			}

			public override bool Equals(Point3f x, Point3f y)
			{
				if ((x - y).Length <= eps)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// 根据xyz按特定精度取整后计算哈希值
			/// </summary>
			public override int GetHashCode(Point3f obj)
			{
				Point3f temp = new Point3f((float)Math.Round(obj.X, index),
					(float)Math.Round(obj.Y, index),
					(float)Math.Round(obj.Z, index));
				return temp.GetHashCode();
			}
		}
	}
}
