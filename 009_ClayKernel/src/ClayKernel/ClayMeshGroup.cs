/*
 * Flag enums for mesh kinds and symmetry axes; GenericClay shares AllQuads' value.
 */
using Rhino.Geometry;

namespace ClayKernel
{
	#region Enumerations
	[System.Flags]
	public enum ClayMeshType { AllQuads, RhinoMesh, NGons, GenericClay = AllQuads }
	[System.Flags]
	public enum SymmetryType { X = 1, Y = 2, Z = 4 }
	#endregion
}
