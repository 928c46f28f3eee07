using System;
using System.Windows.Forms;
using RGLocalization;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using Rhino;

namespace RhinoGold.IXVANOR.Controls.HeadRings
{
	public partial class UserControlHeadRingProperties : UserControl
	{
		/// <summary>
		/// While this is true, programmatic value changes are not reported, so loading several
		/// fields does not trigger one rebuild per field.
		/// </summary>
		bool dontFire = false;
		
		#region Constructor
		
		public UserControlHeadRingProperties()
		{
			InitializeComponent();
			
			var toolTip = new ToolTip()
			{
				AutoPopDelay = 5000,
				InitialDelay = 500,
				ReshowDelay = 500,
				ShowAlways = true,
			};

			toolTip.SetToolTip(pictureBoxBlendRadius, Localize.sRing_Diameter);
			toolTip.SetToolTip(pictureBoxDiam, Localize.sDiameter);
			toolTip.SetToolTip(pictureBoxThickness, Localize.sThickness);
			toolTip.SetToolTip(pictureBoxHeight, Localize.sHeight);
			toolTip.SetToolTip(pictureBoxRotation, Localize.sRotation);
			toolTip.SetToolTip(pictureBoxDistanceGirdle, Localize.sDistance_to_Girdle);
		}
		
		#endregion
		
		#region Function Members

		#region Public
		public event EventHandler<UserControlHeadRingPropertiesEventArgs> OnValueChange;
		
		/// <summary>
		/// Dispose a geometry selector, when the control is not use.
		/// </summary>
		public void DisposeSelectors()
		{
			selectGeometry1.Dispose();
		}
		
		/// <summary>
		/// Set default or last used values to user controls.
		/// </summary>
		/// <param name="values">The form property values to set.</param>
		public void SetDefaultValues(double[] values)
		{
			dontFire = true;
			
			// These assignments are not clamped, so each value must lie within its field's range
			// and the array needs at least five entries; otherwise the assignment throws.
			numericUpDownRingDiameter.Value = (decimal)values[0];
			numericUpDownRingThickness.Value = (decimal)values[1];
			numericUpDownRingHeight.Value = (decimal)values[2];
			numericUpDownRingOrientation.Value = (decimal)values[3];
			numericUpDownDistance.Value = (decimal)values[4];
			
			dontFire = false;
		}
		
		/// <summary>
		/// Gets the selected ring shape curve.
		/// </summary>
		/// <returns>The curve containing the ring shape.</returns>
		public RGCurve GetShape()
		{
			return this.selectGeometry1.BaseCurve;
		}
		
		/// <summary>
		/// Gets the number value from UI Diameter control.
		/// </summary>
		/// <returns>The value from UI Diameter control.</returns>
		public double GetDiameter()
		{
			return Convert.ToDouble(this.numericUpDownRingDiameter.Value);
		}
		
		/// <summary>
		/// Gets the number value from UI Thickness control.
		/// </summary>
		/// <returns>The value from UI Thickness control.</returns>
		public double GetThickness()
		{
			return Convert.ToDouble(this.numericUpDownRingThickness.Value);
		}
		
		/// <summary>
		/// Gets the number value from UI Height control.
		/// </summary>
		/// <returns>The value from UI Height control.</returns>
		public double GetHeight()
		{
			return Convert.ToDouble(this.numericUpDownRingHeight.Value);
		}
		
		/// <summary>
		/// Gets the number value from UI Rotation control.
		/// </summary>
		/// <returns>The value from UI Rotation control.</returns>
		public double GetOrientation()
		{
			// The field holds degrees from 0 to 360, while the parameters carry radians; 90 in the
			// field becomes about 1.5708.
			return RhinoMath.ToRadians((Double)this.numericUpDownRingOrientation.Value);
		}
		
		/// <summary>
		/// Gets the number value from UI Distance to Girdle control.
		/// </summary>
		/// <returns>The value from UI Distance to Girdle control.</returns>
		public double GetDistanceToGirdle()
		{
			return Convert.ToDouble(this.numericUpDownDistance.Value);
		}
		
		/// <summary>
		/// Gets the number value from UI Blend Radius control.
		/// </summary>
		/// <returns>The value from UI Blend Radius control.</returns>
		public double GetBlendRadius()
		{
			// The blend field shows twice the radius stored in the parameters, so it is halved
			// here; a field value of 1.00 gives a radius of 0.5. SetValuesToUi doubles it back,
			// and both sides must change together.
			return Convert.ToDouble(this.numericUpDownBlendRadius.Value) / 2.0;
		}
		
		/// <summary>
		/// Sets the distance to girdle value, without firing ChangedValue event.
		/// </summary>
		/// <param name="distance">The new distance to girdle value.</param>
		public void SetDistanceToGirdle(double distance)
		{
			dontFire = true;
			// Clamped to the field's 0 to 360, as SetValuesToUi does, so the assignment cannot throw.
			SetDoubleValueToNumericField(numericUpDownDistance, distance);
			dontFire = false;
		}
		
		/// <summary>
		/// Gets the head ring parameters from UI controls.
		/// </summary>
		/// <returns>The head ring parameters.</returns>
		public HeadRingParameters GetParameters()
		{
			return new HeadRingParameters()
			{
				RailDiameter = GetDiameter(),
				ProfileOrientation = GetOrientation(),
				Shape = GetShape(),
				XProfileSizeFactor = GetThickness(),
				YProfileSizeFactor = GetHeight(),
				Position = GetDistanceToGirdle(),
				RadiusBend = GetBlendRadius(),
			};
		}
		
		/// <summary>
		/// Sets the values to UI controls from the head ring parameters.
		/// </summary>
		/// <param name="parameters">The head ring parameters.</param>
		public void SetValuesToUi(HeadRingParameters parameters)
		{
			// Without suppression, each of the six assignments below would raise OnValueChange
			// with a partly loaded set of parameters.
			dontFire = true;
			
			SetDoubleValueToNumericField(this.numericUpDownRingDiameter, parameters.RailDiameter);
			SetDoubleValueToNumericField(this.numericUpDownRingThickness, parameters.XProfileSizeFactor);
			SetDoubleValueToNumericField(this.numericUpDownRingHeight, parameters.YProfileSizeFactor);
			// The value is converted back to degrees before clamping, so the 0 to 360 limits apply
			// to degrees.
			SetDoubleValueToNumericField(this.numericUpDownRingOrientation, RhinoMath.ToDegrees(parameters.ProfileOrientation));
			SetDoubleValueToNumericField(this.numericUpDownDistance, parameters.Position);
			// This is the inverse of GetBlendRadius: a stored radius of 0.5 shows as 1.00 in the
			// field.
			SetDoubleValueToNumericField(this.numericUpDownBlendRadius, parameters.RadiusBend * 2.0);
			
			this.selectGeometry1.BaseCurve = parameters.Shape;
			
			dontFire = false;
		}
		#endregion
		
		#region Private
		/// <summary>
		/// Sets the double number value to a numeric field. If the number is out of range, sets the max or min value.
		/// </summary>
		/// <param name="control">The numeric field</param>
		/// <param name="number">The double number</param>
		void SetDoubleValueToNumericField(NumericUpDown control, double number)
		{
			// Convert.ToDecimal throws on NaN or infinity, so such input leaves the field at its
			// previous value.
			if (double.IsNaN(number) || double.IsInfinity(number) || control == null)
				return;
			
			var decimalNumber = Convert.ToDecimal(number);
			
			// The NumericUpDown.Value setter throws when given a value outside Minimum and
			// Maximum, so out-of-range input is clamped instead. For example, a distance of 400
			// shows as 360 and a thickness of 0 shows as 0.1.
			if (decimalNumber > control.Maximum)            
				control.Value = control.Maximum;
			else if (decimalNumber < control.Minimum) 
				control.Value = control.Minimum;
			else
				control.Value = decimalNumber;
		}
		
		void ChangedValue(object sender, EventArgs e)
		{
			// This skips reporting changes that the code sets itself.
			if (dontFire) {
				return;
			}

			var newEventArgs = new UserControlHeadRingPropertiesEventArgs();
			
			// Every change sends the full set of parameters read from all fields, not only the
			// field that changed.
			newEventArgs.Parameters = GetParameters();
			
			if (OnValueChange != null) {
				OnValueChange(this, newEventArgs);
			}
		}

		void SelectGeometry1CurveSelected(object sender, SelectGeometry.GeometryArgs e)
		{
			if (dontFire) {
				return;
			}

			var newEventArgs = new UserControlHeadRingPropertiesEventArgs();

			newEventArgs.Parameters = GetParameters();

			if (OnValueChange != null) {
				OnValueChange(this, newEventArgs);
			}
		}
		#endregion
		
		#endregion
	}
}
