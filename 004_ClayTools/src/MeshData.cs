/*
 * Holds face indices, color indices and sample values; setters keep the given list references and
 * getters return the live lists, so changes made by callers show up here.
 */
using ClayTools;
using System.Collections.Generic;

namespace ClayTools
{
	public class MeshData
	{
		private List<int> faceIndices;

		private List<uint> colorIndices;

		private List<double> samples;

		public MeshData()
		{
			faceIndices = new List<int>(0);
			colorIndices = new List<uint>(0);
			samples = new List<double>(0);
		}

		public List<int> GetFaceIndices()
		{
			return faceIndices;
		}

		/// <summary>
		/// Replaces the face list with a new list holding exactly these three indices.
		/// </summary>
		public void SetFaceIndices(int first, int second, int third)
		{
			faceIndices = new List<int>(0);
			faceIndices.Add(first);
			faceIndices.Add(second);
			faceIndices.Add(third);
		}

		public void SetColorIndices(List<uint> values)
		{
			colorIndices = values;
		}

		public void SetSamples(List<double> values)
		{
			samples = values;
		}

		public List<uint> GetColorIndices()
		{
			return colorIndices;
		}

		public List<double> GetSamples()
		{
			return samples;
		}
	}
}
