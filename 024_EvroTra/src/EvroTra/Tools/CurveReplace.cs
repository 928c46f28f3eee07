/*
 * Converts a Curve to a serializable form and back. The constructor stores the curve as
 * BinaryFormatter bytes in CurveData. ToCurve restores the curve from those bytes and binds only
 * to Curve-derived types from RhinoCommon's assembly. When CurveData is null, ToCurve instead
 * rebuilds each entry of CurveSegments as a NurbsCurve and joins them into a single curve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Geometry;

namespace EvroTra.Tools
{
	[DataContract]
	internal class CurveReplace
	{
		[DataContract]
		internal class Segment
		{
			[DataMember]
			internal List<ControlPoint> ControlPoints;

			[DataMember]
			internal int Degree;

			[DataMember]
			internal int Dimension;

			[DataMember]
			internal List<double> Knots;

			[DataMember]
			internal int Order;

			[DataMember]
			internal bool Periodic;

			[DataMember]
			internal bool Rational;

			internal Segment (NurbsCurve curve)
			{
				Dimension = curve.Dimension;
				Periodic = curve.IsPeriodic;
				Order = curve.Order;
				Rational = curve.IsRational;
				Degree = curve.Degree;
				ControlPoints = curve.Points.ToList ();
				Knots = curve.Knots.ToList ();
			}

			/// <summary>
			/// Control points are written in homogeneous form, with each coordinate multiplied by
			/// the weight: Location (1, 2, 0) with weight 2 becomes (2, 4, 0, 2). Knots are copied
			/// by index into the new curve's knot vector.
			/// </summary>
			internal static NurbsCurve ToNurbsCurve (Segment segment)
			{
				var nurbsCurve = new NurbsCurve (segment.Dimension, segment.Rational, segment.Order, segment.ControlPoints.Count);
				for (int i = 0; i < segment.ControlPoints.Count; i++) {
					var loc = segment.ControlPoints [i].Location;
					var w = segment.ControlPoints [i].Weight;
					var sourcey = new Point4d (loc.X * w, loc.Y * w, loc.Z * w, w);
					nurbsCurve.Points.SetPoint (i, sourcey);
				}
				for (int j = 0; j < segment.Knots.Count; j++) {
					nurbsCurve.Knots [j] = segment.Knots [j];
				}
				return nurbsCurve;
			}
		}

		[CollectionDataContract]
		internal class SegmentList : List<Segment>
		{
		}

		private sealed class CurveTypeBinder : SerializationBinder
		{
			/// <summary>
			/// Ignores the assembly name. Any type name that is not found in the Curve assembly, or
			/// that does not derive from Curve, throws SerializationException carrying that name.
			/// </summary>
			public override Type BindToType (string assemblyName, string typeName)
			{
				var type = typeof (Curve).Assembly.GetType (typeName);
				if (type == null || !typeof (Curve).IsAssignableFrom (type))
					throw new SerializationException (typeName);
				return type;
			}
		}

		[DataMember]
		private byte[] CurveData;

		[DataMember]
		private SegmentList CurveSegments;

		internal CurveReplace (Curve curve)
		{
			// If BinaryFormatter throws, the exception is swallowed and CurveData stays null,
			// which sends ToCurve down the segment path.
			try {
				var binaryFormatter = new BinaryFormatter ();
				using (var memoryStream = new MemoryStream()) {
					binaryFormatter.Serialize (memoryStream, curve);
					CurveData = memoryStream.ToArray ();
				}
			} catch (Exception) {
			}
		}

		internal static Curve ToCurve (object value)
		{
			var curveReplace = (CurveReplace)value;
			if (curveReplace.CurveData == null) {
				var list = new List<NurbsCurve>();
				foreach (var item in curveReplace.CurveSegments) {
					list.Add (Segment.ToNurbsCurve (item));
				}
				var array = Curve.JoinCurves (list);
				// Segments that join into zero curves, or into several, give null instead of a
				// partial result.
				if( array.Length != 1 ) return default(Curve);
				return array [0];
			}
			var binaryFormatter = new BinaryFormatter { Binder = new CurveTypeBinder () };
			Curve result = null;
			using (var stream = new MemoryStream(curveReplace.CurveData)) {
				stream.Seek (0L, SeekOrigin.Begin);
				var obj = binaryFormatter.Deserialize (stream);

				// A deserialized object that is not a Curve leaves result null.
				try {
					result = (Curve)obj;
				} 
				catch (InvalidCastException) {
				}
			}
			return result;
		}
	}
}
