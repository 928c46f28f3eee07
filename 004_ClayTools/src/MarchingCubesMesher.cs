/*
 * Builds a quad mesh from a grid of signed samples, with one vertex in each cell whose corners
 * change sign. Each vertex sits at the average of the zero crossings on that cell's edges, and
 * quads join the vertices of the cells around each crossed edge. Polygonize walks the cells and
 * calls ComputeCornerMask, ComputeVertex and EmitCellIndices for each one, using edge tables built
 * in the constructor.
 */
using ClayTools;
using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace ClayTools
{
	public class MarchingCubesMesher
	{
		private List<int> cubeEdges;

		private List<int> edgeTable;

		private Point3d vertex;

		public MarchingCubesMesher()
		{
			cubeEdges = BuildCubeEdges();
			edgeTable = BuildCornerLookup(cubeEdges);
			vertex = new Point3d(0.0, 0.0, 0.0);
		}

		/// <summary>
		/// Lists the 12 cube edges as 24 corner indices, in pairs that differ in one bit (bit 0 =
		/// x, 1 = y, 2 = z); the first three pairs are corner 0's x, y and z edges, which
		/// EmitCellIndices relies on.
		/// </summary>
		public List<int> BuildCubeEdges()
		{
			List<int> edges = new List<int>(0);
			for (int i = 0; i < 24; i++)
			{
				edges.Add(0);
			}
			int index = 0;
			for (int corner = 0; corner < 8; corner++)
			{
				for (int bit = 1; bit <= 4; bit <<= 1)
				{
					int neighbor = corner ^ bit;
					if (corner <= neighbor)
					{
						edges[index++] = corner;
						edges[index++] = neighbor;
					}
				}
			}
			return edges;
		}

		/// <summary>
		/// For each of the 256 sign masks, sets bit e when edge e's corners differ in sign; for
		/// example, mask 1 (only corner 0 negative) gives 0b111 = 7.
		/// </summary>
		public List<int> BuildCornerLookup(List<int> edges)
		{
			List<int> table = new List<int>(0);
			for (int i = 0; i < 256; i++)
			{
				table.Add(0);
			}
			for (int mask = 0; mask < 256; mask++)
			{
				int edgeMask = 0;
				for (int k = 0; k < 24; k += 2)
				{
					bool first = (mask & (1 << edges[k])) != 0;
					bool second = (mask & (1 << edges[k + 1])) != 0;
					edgeMask |= ((first != second) ? (1 << (k >> 1)) : 0);
				}
				table[mask] = edgeMask;
			}
			return table;
		}

		/// <summary>
		/// The corner index is x + 2y + 4z over a layout of dims[0] by dims[1] per slice; negative
		/// samples set their bit, so masks 0 and 255 mean no crossing.
		/// </summary>
		public int ComputeCornerMask(List<double> samples, double[] corners, List<int> dims, int offset)
		{
			int mask = 0;
			int corner = 0;
			int rowStride = dims[0];
			int sliceStride = dims[0] * dims[1];
			for (int z = 0; z < 2; z++)
			{
				for (int y = 0; y < 2; y++)
				{
					for (int x = 0; x < 2; x++)
					{
						double value = samples[offset + x + y * rowStride + z * sliceStride];
						corners[corner] = value;
						mask |= ((value < 0.0) ? 1 : 0) << corner;
						corner++;
					}
				}
			}
			return mask;
		}

		/// <summary>
		/// Trace: with corner 0 = -1 and corners 1, 2 and 4 = 1, t = 0.5 on edges 0-2, the sum is
		/// (0.5, 0.5, 0.5) and the weight is 1/3, giving the local point (1/6, 1/6, 1/6), which is
		/// then scaled by the cell size and shifted by min.
		/// </summary>
		public void ComputeVertex(int edgeMask, List<int> edges, double[] corners, int[] cell, Point3d scale, Point3d shift, List<float> vertices)
		{
			vertex[2] = vertex[1] = vertex[0] = 0.0;
			int edgeCount = 0;
			for (int i = 0; i < 12; i++)
			{
				if ((edgeMask & (1 << i)) != 0)
				{
					edgeCount++;
					int start = edges[i << 1];
					int end = edges[(i << 1) + 1];
					double startValue = corners[start];
					double t = startValue - corners[end];
					// Edges whose difference is below 1e-7 add nothing but still count in
					// edgeCount.
					if (!(Math.Abs(t) < 1E-07))
					{
						t = startValue / t;
						int bit = 1;
						for (int j = 0; j < 3; j++)
						{
							int startBit = start & bit;
							if (startBit != (end & bit))
							{
								vertex[j] += ((startBit != 0) ? (1.0 - t) : t);
							}
							else
							{
								vertex[j] += ((startBit != 0) ? 1.0 : 0.0);
							}
							bit <<= 1;
						}
					}
				}
			}
			double weight = 1.0 / edgeCount;
			for (int k = 0; k < 3; k++)
			{
				vertex[k] = scale[k] * (cell[k] + weight * vertex[k]) + shift[k];
			}
			vertices.Add((float)vertex[0]);
			vertices.Add((float)vertex[1]);
			vertices.Add((float)vertex[2]);
		}

		/// <summary>
		/// Each crossed edge at corner 0 yields one quad: this cell's vertex plus those of the
		/// cells behind it along the other two axes. Cells in the first row or column along those
		/// axes emit nothing, and corner 0's sign picks the winding.
		/// </summary>
		public void EmitCellIndices(int edgeMask, int cornerMask, int[] buffer, int[] strides, int bufferIndex, int[] cell, List<int> faces)
		{
			for (int axis = 0; axis < 3; axis++)
			{
				if ((edgeMask & (1 << axis)) == 0)
				{
					continue;
				}
				int u = (axis + 1) % 3;
				int v = (axis + 2) % 3;
				if (cell[u] != 0 && cell[v] != 0)
				{
					int du = strides[u];
					int dv = strides[v];
					if ((cornerMask & 1) != 0)
					{
						faces.Add(buffer[bufferIndex]);
						faces.Add(buffer[bufferIndex - du]);
						faces.Add(buffer[bufferIndex - du - dv]);
						faces.Add(buffer[bufferIndex - dv]);
					}
					else
					{
						faces.Add(buffer[bufferIndex]);
						faces.Add(buffer[bufferIndex - dv]);
						faces.Add(buffer[bufferIndex - du - dv]);
						faces.Add(buffer[bufferIndex - du]);
					}
				}
			}
		}

		/// <summary>
		/// Expects dims[0]*dims[1]*dims[2] samples with x varying fastest; outputs xyz floats and
		/// four indices per quad.
		/// </summary>
		public void Polygonize(List<double> samples, List<int> dims, Point3d min, Point3d max, out float[] vertexData, out int[] indexData)
		{
			Point3d scale = new Point3d(0.0, 0.0, 0.0);
			Point3d shift = new Point3d(0.0, 0.0, 0.0);
			for (int i = 0; i < 3; i++)
			{
				scale[i] = (max[i] - min[i]) / dims[i];
				shift[i] = min[i];
			}
			List<float> vertices = new List<float>();
			List<int> faces = new List<int>();
			int sampleIndex = 0;
			int[] cell = new int[3];
			int[] strides = new int[3]
			{
				1,
				dims[0] + 1,
				(dims[0] + 1) * (dims[1] + 1)
			};
			double[] corners = new double[8];
			// The buffer holds two padded slices of vertex indices, and bufferNo picks the current
			// one. Flipping the sign of strides[2] each slice makes bufferIndex - strides[2] land
			// in the other, previous slice.
			int bufferNo = 1;
			int[] buffer = new int[strides[2] * 2];
			cell[2] = 0;
			while (cell[2] < dims[2] - 1)
			{
				int bufferIndex = 1 + (dims[0] + 1) * (1 + bufferNo * (dims[1] + 1));
				cell[1] = 0;
				while (cell[1] < dims[1] - 1)
				{
					cell[0] = 0;
					while (cell[0] < dims[0] - 1)
					{
						int cornerMask = ComputeCornerMask(samples, corners, dims, sampleIndex);
						switch (cornerMask)
						{
						default:
						{
							int edgeMask = edgeTable[cornerMask];
							// This is taken before ComputeVertex appends, so it equals the new
							// vertex's index.
							buffer[bufferIndex] = vertices.Count / 3;
							ComputeVertex(edgeMask, cubeEdges, corners, cell, scale, shift, vertices);
							EmitCellIndices(edgeMask, cornerMask, buffer, strides, bufferIndex, cell, faces);
							break;
						}
						case 0:
						case 255:
							break;
						}
						cell[0]++;
						sampleIndex++;
						bufferIndex++;
					}
					cell[1]++;
					sampleIndex++;
					// A buffer row has dims[0]+1 slots and a sample row has dims[0] values, but
					// only dims[0]-1 cells are visited, hence the extra steps.
					bufferIndex += 2;
				}
				cell[2]++;
				sampleIndex += dims[0];
				bufferNo ^= 1;
				strides[2] = -strides[2];
			}
			vertexData = vertices.ToArray();
			indexData = faces.ToArray();
		}
	}
}
