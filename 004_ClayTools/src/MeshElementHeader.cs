/*
 * Counts, flags, a revision number and a pointer-sized handle for one element, grouped as a value
 * type.
 */
using System;
namespace ClayTools
{
	internal struct MeshElementHeader
	{
		public uint VertexCount;

		public uint EdgeCount;

		public ClayTools.ElementFlags Attributes;

		public uint Revision;

		public UIntPtr Handle;
	}
}
