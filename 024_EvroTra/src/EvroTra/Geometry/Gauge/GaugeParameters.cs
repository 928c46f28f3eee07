
/*
 * Holds a gauge's settings as settable properties: sizes and an angle, a plane, region and size
 * text, enable flags, and Rhino curve and Brep geometry, with no logic of its own.
 */
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Gauge {
	public class GaugeParameters {
		public const string TAG_ = "";

		public double CylinderSize { get; set; }
		public double Diameter { get; set; }
		public double OpenAngle { get; set; }
		public Rhino.Geometry.Plane Plane { get; set; }
		public string Region { get; set; }
		public string Size { get; set; }
		public double StoneDistance { get; set; }
		public bool EnableStonePlane { get; set; }
		public bool Enable { get; set; }
		/// <summary>
		/// No initializers are given, so Curve and BrepCylinder stay null until a caller assigns
		/// them.
		/// </summary>
		public Rhino.Geometry.Curve Curve { get; set; }
		public Rhino.Geometry.Brep BrepCylinder { get; set; }

	}
}
