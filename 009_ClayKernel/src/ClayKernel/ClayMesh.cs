using Rhino.Geometry;

namespace ClayKernel
{
	#region Enumerations

	/// <summary>
	/// The active sub-element level of the mesh being picked.
	/// </summary>
	public enum SelectionMode
	{
		Object,
		Face,
		Edge,
		Vertex,
		Cage
	}

	/// <summary>
	/// Override options for extended visualization of the mesh.
	/// </summary>
	public enum VisualizationMode
    {
        Basic,
        Smooth
    }

    public enum DivisionMode
    {
        U, V, Both
	}

	/// <summary>
	/// Unset marks a ring whose direction is not yet known.
	/// </summary>
	public enum RingDirection
	{
		U, V, UV, Unset
	}

	#endregion
}
