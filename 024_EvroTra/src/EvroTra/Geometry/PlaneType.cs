namespace EvroTra.Geometry
{
	/// <summary>
	/// Implicit values from zero; CPlane is 3, so append new members.
	/// </summary>
	public enum PlaneType
	{
		Top,
		Front,
		Side,
		CPlane
	}
}
