namespace EvroTra.Geometry
{
	/// <summary>
	/// Implicit values: Lineal is 0, Spherical is 1; keep the order stable.
	/// </summary>
	public enum ExtendMode
	{
		Lineal,
		Spherical
	}
}
