/*
 * Merges several meshes, or meshes made from breps, into one Mesh exposed through JoinedMesh. Each
 * constructor starts from an empty Mesh and appends every piece in list order. When the input list
 * is null or empty the constructor returns early and JoinedMesh stays null, so callers need a null
 * check.
 */
using System;
using System.Collections.Generic;

namespace ClayTools
{
	public class MeshJoiner
	{
		public MeshJoiner(System.Collections.Generic.List<Rhino.Geometry.Mesh> meshes)
		{
			if (meshes == null || meshes.Count < 1)
			{
				return;
			}
			joinedMesh = new Rhino.Geometry.Mesh();
			System.Collections.Generic.List<Rhino.Geometry.Mesh>.Enumerator enumerator = meshes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Rhino.Geometry.Mesh current = enumerator.Current;
					joinedMesh.Append(current);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}

		public MeshJoiner(System.Collections.Generic.List<Rhino.Geometry.Brep> breps)
		{
			if (breps == null || breps.Count < 1)
			{
				return;
			}
			joinedMesh = new Rhino.Geometry.Mesh();
			System.Collections.Generic.List<Rhino.Geometry.Brep>.Enumerator enumerator = breps.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Rhino.Geometry.Brep current = enumerator.Current;
					// A brep whose meshing yields null or an empty array adds nothing, and the
					// loop moves on to the next brep without error.
					Rhino.Geometry.Mesh[] array = Rhino.Geometry.Mesh.CreateFromBrep(current);
					if (array != null && array.Length >= 1)
					{
						Rhino.Geometry.Mesh[] array2 = array;
						for (int i = 0; i < array2.Length; i++)
						{
							Rhino.Geometry.Mesh other = array2[i];
							joinedMesh.Append(other);
						}
					}
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}

		public Rhino.Geometry.Mesh JoinedMesh
		{
			get
			{
				return joinedMesh;
			}
			set
			{
				joinedMesh = value;
			}
		}

		private Rhino.Geometry.Mesh joinedMesh;
	}
}
