namespace EvroTra.Geometry
{
	/// <summary>
	/// Implicit values: Linear is 0, Sphere is 1; keep the order stable.
	/// </summary>
	public enum ExtendMode
	{
		Linear,
		Sphere
	}
}
