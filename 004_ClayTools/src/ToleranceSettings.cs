/*
 * Holds one mutable tolerance value, which starts at 0.1.
 */
using Rhino.Geometry;

namespace ClayTools
{
	public class ToleranceSettings
	{
		private double _tolerance;

		public ToleranceSettings()
		{
			_tolerance = 0.1;
		}

		public double Tolerance {
			get { return _tolerance; }
			set { _tolerance = value; }
		}
	}
}
