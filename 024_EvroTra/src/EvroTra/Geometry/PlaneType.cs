namespace EvroTra.Geometry
{
	/// <summary>
	/// Implicit values from zero; Cplane is 3, so append new members.
	/// </summary>
	public enum PlaneType
	{
		World,
		Front,
		Side,
		Cplane
	}
}
