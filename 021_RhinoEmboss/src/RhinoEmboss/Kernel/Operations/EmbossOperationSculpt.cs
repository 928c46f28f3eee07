/*
 * Sculpt brush whose height falloff comes from the Y values along a brush template's curve, scaled
 * by Height. The default brush is the library entry at index 26, and changing Brush also replaces
 * the shape curve.
 */
using System.Drawing;
using Rhino.Geometry;
using Resources;

namespace RhinoEmboss.Kernel.Operations
{
	public class EmbossOperationSculpt : EmbossOperationMouse, IHasHeight
	{
		private BrushTemplate _brush;

		private Curve _shapeCurve;

		private double _brushHeight;

		public EmbossOperationSculpt()
		{
			Size = 2;
			Height = 0.15;

			// With 26 or fewer brushes, _brush stays null and the next line throws. The library
			// therefore needs at least 27 entries.
			if (SessionState.Instance.BrushLibrary.Brushes.Count > 26)
			{
				_brush = SessionState.Instance.BrushLibrary.Brushes[26];
			}

			_shapeCurve = _brush.Curve;
		}

		public Curve ShapeCurve
		{
			get
			{
				return _shapeCurve;
			}
		}

		/// <summary>
		/// The distance is mapped to a normalized parameter, 1 at the center and 0 at _sizeMid. For
		/// distance 1 and _sizeMid 2, volume is 0.5, giving the curve point halfway through its
		/// domain. That point's Y is multiplied by Height.
		/// </summary>
		public double GetHeigth(double distance)
		{
			var volume = 1d - (distance / _sizeMid);
			return _shapeCurve.PointAt(_shapeCurve.Domain.ParameterAt(volume)).Y * Height;
		}

		/// <summary>
		/// Curves, polyline and bitmap are copied. HeightsDataForShaderAlone is assigned by
		/// reference, so both operations share it.
		/// </summary>
		public override EmbossOperation Duplicate()
		{
			var dup = new EmbossOperationSculpt
			{
				_brush = _brush.Duplicate()
			};

			if (_scaledCircle != null)
			{
				dup._scaledCircle = _scaledCircle.DuplicateCurve();
			}

			if (_scaledShapePolyLine != null)
			{
				dup._scaledShapePolyLine = new Polyline(_scaledShapePolyLine);
			}

			if (_shapeCurve != null)
			{
				dup._shapeCurve = _shapeCurve.DuplicateCurve();
			}

			dup._size = _size;
			dup._sizeMid = _sizeMid;

			if (Bitmap != null)
			{
				dup.Bitmap = new Bitmap(Bitmap);
			}

			if (HeightsDataForShaderAlone != null)
			{
				dup.HeightsDataForShaderAlone = HeightsDataForShaderAlone;
			}

			dup.Color = Color;
			dup.CurvesID = CurvesID != null ? new System.Collections.Generic.List<System.Guid>(CurvesID) : null;
			dup.Height = Height;

			return dup;
		}

		public double Height
		{
			get
			{
				return _brushHeight;
			}
			set
			{
				_brushHeight = value;
			}
		}

		public BrushTemplate Brush
		{
			get
			{
				return _brush;
			}
			set
			{
				_brush = value;
				_shapeCurve = _brush.Curve;
			}
		}
	}
}
