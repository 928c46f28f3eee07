/*
 * Makes the winding of faces agree across shared edges, starting from one face picked by a seeded
 * random generator. For a closed model the start face is tested first: a segment cast from just
 * off its centre along its normal through a Rhino mesh is counted for hits, and the face is
 * flipped when the count is odd. A stack-driven walk then visits each connected face once,
 * compares how both faces order the shared edge's two vertices, and flips the neighbour when they
 * run the same way. Each flip replaces the Clay, so it is passed by ref throughout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Rhino.Geometry;
using Rhino;

namespace ClayKernel.Operations
{
	public static class UnifyNormals
	{
		/// <summary>
		/// 在面拓扑相同的情况下，将面的法向量朝向统一为一侧 
		/// </summary>
		/// <param name="surface"></param>
		public static void UnifyNormalsD(ref Clay surface)
		{
			// A null or empty face list leaves the model unchanged.
			if (surface.Faces == null || surface.Faces.Length < 1)
			{
				return;
			}

			// Despite its name, this marks faces already reached by the walk, not faces that were
			// flipped.
			BitArray iIsFaceFlipped = new BitArray(surface.Faces.Length, false);    // 是否已经处理过该面
			// Passed to FlipNormal as its flip record, so no face is flipped twice in one call.
			BitArray iIsMatched = new BitArray(surface.Faces.Length, false);      // 是否连接该面时
			// The fixed seed picks the same face for a given face count; the upper bound is
			// exclusive, so the index is in 0..Length-2, or 0 for a single face.
			int iRandom = new Random (4565486).Next (0, surface.Faces.Length - 1);

			/* 如果模型是闭合的  */
			if (surface.IsSolid())
			{
				/* 判断模型 */
				bool iIsInwards;
				// If the test could not run, the start face keeps its orientation.
				if (CheckIsInwards(surface, iRandom, out iIsInwards) && !iIsInwards)
				{
					surface = Flip.GetFlip(surface, new List<int> { iRandom });
				}
			}
			// Only faces linked to the start face through shared edges are visited; other parts
			// keep their winding.
			UnifyNormalsRecursively(ref surface, iIsFaceFlipped, iIsMatched, iRandom);
		}

		/// <summary>
		/// Check if the normal faces inwards
		/// 判断模型的法向朝向
		/// </summary>
		/// <param name="clay"></param>
		/// <param name="faceIndex"></param>
		/// <param name="isInwards"></param>
		/// <returns></returns>
		private static bool CheckIsInwards(Clay clay, int faceIndex, out bool isInwards)
		{
			// Stays true on every false return and when MeshLine returns null.
			isInwards = true;

			int[] ignore;
			Mesh mesh = clay.GetRhinoMesh(out ignore);

			if(mesh == null)
				return false;

			Vector3d vector = new Vector3d(clay.GetFaceNormal(faceIndex, clay.GetTag(), true));
			vector.Unitize();

			if (vector == Vector3d.Unset)
				return false;

			int[] faces_hit;
			Point3f point_at_face = clay.GetFaceCenter(faceIndex, clay.GetTag());
			if ((Point3d)point_at_face == Point3d.Unset)
				return false;

			// Transfrom the point.
			point_at_face.Transform(Transform.Translation(vector * RhinoDoc.ActiveDoc.ModelAbsoluteTolerance));

			// The bounding-box diagonal makes the segment long enough to pass the whole mesh; the
			// tolerance offset above keeps the start face from being hit.
			Line line = new Line((Point3d)point_at_face, vector * mesh.GetBoundingBox(false).Diagonal.Length);
			var intersections = Rhino.Geometry.Intersect.Intersection.MeshLine(mesh, line, out faces_hit);

			if (intersections != null)
			{
				// Zero or any even count gives true; for a closed mesh an odd count means the
				// offset point is inside, so the normal points into the solid.
				isInwards = intersections.Length % 2 == 0;
			}

			return true;
		}

		/// <summary>
		/// Unify normals recursively
		/// 在面拓扑相同的情况下，将面的法向量朝向统一为一侧
		/// </summary>
		private static void UnifyNormalsRecursively(ref Clay surface, BitArray isFaceFlipped, BitArray isMatched, int faceIndex)
		{
			if (isFaceFlipped[faceIndex] == true)
			{
				return;
			}

			// 当前处理过了
			isFaceFlipped[faceIndex] = true;

			// Faces still to be processed; each one is marked as soon as it is reached.
			Stack<int> pendingFaces = new Stack<int>();
			pendingFaces.Push(faceIndex);
			while (pendingFaces.Count > 0)
			{
			faceIndex = pendingFaces.Pop();


			// 当前面的顶点个数
			int faceNumberOfVertices = surface.Faces[faceIndex].Vertices.Length;

			int[] edgeIndices;
			// Edge j runs from vertex j to vertex j+1, the last one wrapping back to vertex 0.
			int[] faceEdgesVertices = GetFaceEdges(surface, faceIndex, faceNumberOfVertices, out edgeIndices);

			/* 
             * 以下说明确保在循环过程中，每次 edgeIndices[j] 均有两个相连的面 
             * 虽然在OpenNurbs等的模型中间都有出错的模型 
             */
			for (int j = 0; j < edgeIndices.Length; j++)
			{
				// 获取相邻的面
				int[] matchedFaceIndices = surface.Edges[edgeIndices[j]].Faces;
				// A border edge has no neighbour to compare with.
				if(matchedFaceIndices.Length == 1)
					continue;
				/*
                 * 已经有两个夹缝了，开始排除成功匹配的面
                 * （这两个面可能永远也没法匹配或者需要处理的时候才处理）
                 */
				List<int> fs = new List<int>(matchedFaceIndices);
				// Takes the first face other than the current one; further faces on the same edge
				// are ignored.
				int index = fs.FindIndex(v => v != faceIndex);

				// If there is another polygon face matched
				if (index != -1)
				{
					int match_face_index = matchedFaceIndices[index];

					if (!isFaceFlipped[match_face_index])
					{
						int match_I;
						int match_J;

						// 匹配面的顶点
						List<int> match_fs = new List<int>(surface.Faces[match_face_index].Vertices);

						// 匹配的顶点的坐标
						match_I = match_fs.FindIndex (v => v == faceEdgesVertices [j * 2]);
						match_J = match_fs.FindIndex (v => v == faceEdgesVertices [j * 2 + 1]);

						// 匹配面最大顶点位置
						int last = surface.Faces[match_face_index].Vertices.Length - 1;

						// 进入循环后的面是 反面/正面
						bool isReversedOrAlignment = j == faceNumberOfVertices - 1;

						// True when the shared edge is the neighbour's own closing edge (last
						// vertex to first); isReversedOrAlignment is the same test for the current
						// face.
						bool isMatch = (match_I == 0 && match_J == last) ||
								   (match_I == last && match_J == 0);

						// 进入循环后的面是反面
						if (isReversedOrAlignment ^ isMatch)
						{
							// Current closing edge against a neighbour's inner edge: a consistent
							// neighbour lists the end vertex before the start, so match_J >
							// match_I means the same direction.
							if (isReversedOrAlignment)
							{
								if (match_J > match_I)
								{
									// Flip
									FlipNormal(out surface, surface, isMatched, match_face_index);
								}
							}

							if (isMatch)
							{
								if (match_J < match_I)
								{
									// Flip
									FlipNormal(out surface, surface, isMatched, match_face_index);
								}
							}
						}
						else // if (isReversedOrAlignment ^ isMatch)
						{
							// Both inner or both closing edges. Example: current [0,1,2], edge
							// 0→1; neighbour [0,1,3] gives match_I=0, match_J=1 and is flipped,
							// while [1,0,3] gives 1,0 and is kept.
							if (isReversedOrAlignment)
							{
								if (match_J < match_I)
								{
									FlipNormal(out surface, surface, isMatched, match_face_index);
								}
							}
							else // if (isReversedOrAlignment)
							{
								if (match_J > match_I)
								{
									// Flip
									FlipNormal(out surface, surface, isMatched, match_face_index);
								}
							}
						}
						// Each reached face waits in a heap-held list, so the call stack does not
						// grow with the size of the mesh.
						isFaceFlipped[match_face_index] = true;
						// Marking before pushing keeps a face from entering the stack twice.
						pendingFaces.Push(match_face_index);
					}
				}
			}
			}
		}

		/// <summary>
		/// Hands back the input unchanged when the face is already marked.
		/// </summary>
		private static void FlipNormal(out Clay result, Clay surface, BitArray isFaceFlipped, int matchIndex)
		{
			result = surface;
			if (!isFaceFlipped[matchIndex])
			{
				result = Flip.GetFlip(surface, new List<int>() { matchIndex });
				isFaceFlipped[matchIndex] = true;
			}
		}

		private static int[] GetFaceEdges(Clay surface, int faceIndex, int number_of_vertices, out int[] edgeIndices)
		{
			// Slots 2j and 2j+1 hold edge j's start and end vertex.
			int[] faceEdgesVertices = new int[number_of_vertices * 2];
			edgeIndices = new int[number_of_vertices];

			for (int j = 0; j < number_of_vertices; j++)
			{
				faceEdgesVertices[j * 2] = surface.Faces[faceIndex].Vertices[j];
				faceEdgesVertices[j * 2 + 1] = (j == number_of_vertices - 1) ? surface.Faces[faceIndex].Vertices[0] : surface.Faces[faceIndex].Vertices[j + 1];
				edgeIndices[j] = -1;

				int faceEdgesVertex0 = faceEdgesVertices[j * 2];
				int faceEdgesVertex1 = faceEdgesVertices[j * 2 + 1];

				// Matches in either direction, first hit wins; -1 stays when no edge matches.
				for (int k = 0; k < surface.Edges.Length; k++)
				{
					int edgeVertex0 = surface.Edges[k].I;
					int edgeVertex1 = surface.Edges[k].J;

					if (faceEdgesVertex0 == edgeVertex0 && faceEdgesVertex1 == edgeVertex1 ||
						faceEdgesVertex1 == edgeVertex0 && faceEdgesVertex0 == edgeVertex1)
					{
						edgeIndices[j] = k;
						break;
					}
				}
			}
			return faceEdgesVertices;
		}
	}
}
