/*
 * Carries a NURBS control point's location and weight through data contract serialization and
 * rebuilds a ControlPoint from them.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;

namespace EvroTra.Tools
{
	[DataContract]
	internal class ControlPointReplace
	{
		[DataMember]
		internal Point3d Location;

		[DataMember]
		internal double Weight;

		internal ControlPointReplace (ControlPoint controlPoint)
		{
			Location = controlPoint.Location;
			Weight = controlPoint.Weight;
		}

		/// <summary>
		/// Takes object as the surrogate passes it; a value of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		internal static ControlPoint ToControlPoint (object value)
		{
			var controlPointReplace = (ControlPointReplace)value;
			return new ControlPoint {
				Location = controlPointReplace.Location,
				Weight = controlPointReplace.Weight
			};
		}
	}
}
