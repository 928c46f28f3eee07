using Rhino.Geometry;
using System;
using System.Linq;
using System.Runtime.Serialization;


namespace ClayKernel
{
	/// <summary>
	/// Serializble vertex class.
	/// </summary>
	[DataContract]
	public class Vertex
	{
		/// <summary>
		/// Equality and hashing use only Location, so two vertices at the same point compare equal
		/// whatever their normals or edges.
		/// </summary>
		[DataMember] public Point3f Location;
		[DataMember] public Vector3f Normal;
		/// <summary>
		/// Only the first CurrentEdges entries are live; slots past that are spare capacity.
		/// </summary>
		[DataMember] public int[] Edges;
		[DataMember] public uint CurrentEdges;

		public uint Tag;

		public Vertex()
		{
			Edges = new int[2];
			CurrentEdges = 0;
			Normal = Vector3f.Unset;
		}

		public Vertex(Point3f point) : this()
		{
			this.Location = point;
		}

		public Vertex(Vertex vertex)
		{
			this.Location = vertex.Location;
			this.Normal = vertex.Normal;
			// The edge array is cloned so the copy and the source never share edge storage.
			this.Edges = (int[])vertex.Edges.Clone();
			this.CurrentEdges = vertex.CurrentEdges;
		}

		#region Edges

		/// <summary>
		/// Removes an edge index.
		/// </summary>
		public void RemoveEdge(int edge)
		{
			// Every occurrence of edge is dropped, so duplicates are removed together; the new
			// array is sized exactly and keeps no spare capacity.
			var tmp = new int[CurrentEdges];
			uint removed = 0;
			for (int i = 0, j = 0; i < CurrentEdges; i++)
			{
				if (Edges[i] != edge)
					tmp[j++] = Edges[i];
				else
					removed++;
			}
			this.Edges = tmp;
			if (CurrentEdges > 0)
				CurrentEdges -= removed;
		}

		public override int GetHashCode()
		{
			return Location.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			var vertex = obj as Vertex;
			if (vertex == null)
				return false;
			return vertex.Location.Equals(this.Location);
		}

		#endregion


		/// <summary>
		/// Adds a new edge index form the internal Edges array.
		/// </summary>
		/// <param name="i">Index.</param>
		public void AddEdge(int i)
		{
			// When the array is full it is grown before the index is stored.
			if (CurrentEdges == Edges.Length)
			{
				Utils.ArrayTools.AddItemToArrayAlloc2<int>(ref Edges, i);
				CurrentEdges++;
			}
			else
			{
				Edges[CurrentEdges++] = i;
			}
		}


		/// <summary>
		/// Adds a new edge index to the internal Edges array, while checking for duplicates.
		/// </summary>
		public void AddEdgeDuplicateCheck(int newIndex)
		{
			// Grows to at least 2 slots or twice the length when fewer than two are free, e.g.
			// length 4 with 3 used gives 8.
			var temp = new int[Edges.Length - CurrentEdges < 2 ? Math.Max(Edges.Length * 2, 2) : Edges.Length];
			for (int i = 0; i < CurrentEdges; i++)
			{
				// Returning here leaves Edges and CurrentEdges untouched.
				if (Edges[i] == newIndex)
					return;
				temp[i] = Edges[i];
			}
			//Alloc a new array

			temp[CurrentEdges++] = newIndex;
			Edges = temp;
		}
	}
}
