/*
 * Keeps a slider and a numeric input showing the same value: moving the slider maps its integer
 * position linearly onto the Min–Max range and writes the result into the input, while typing or
 * wheeling in the input maps the value back to a clamped slider position. The isUpdating flag is
 * raised around every programmatic write so the other control's handler returns early instead of
 * echoing the change back. Each user-driven change raises ValueChanged once. Both mappings divide
 * by Max - Min and by the slider span, so Min, Max and StepCount should be set before use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Rhino;

namespace ClayTools
{
	/// <summary>
	/// SliderNumericInput class combine Slider and DoubleInput control.
	/// When you change the value in DoubleInput increment/decrement, slider control position can been changed.
	/// Otherwise when you move slider also DoubleInput value can be change.
	/// </summary>
	class SliderNumericInput : System.Windows.Forms.UserControl
	{
        // Events
        public event EventHandler ValueChanged;

        #region VARIABLES
        private const int MaxInputValue = 10000;
        private const int StepBase = 1;
        private const double FineMinValue = 0.001;
        /// <summary>
        /// Integer division gives (1 + 10000) / 100 = 100 steps.
        /// </summary>
        private const int DefaultSteps = (StepBase + MaxInputValue) / 100;

        /// <summary>
        /// True only while UpdateInputValue or UpdateSliderValue writes a control value; the
        /// ValueChanged handlers check it to break the slider/input feedback loop.
        /// </summary>
        private bool isUpdating = false;
        private double minValue;
        private double maxValue;
        #endregion // VARIABLES

        #region COMPONENTS
        private System.Windows.Forms.Panel panel;
        public DevComponents.DotNetBar.Controls.Slider Slider;
        private System.ComponentModel.IContainer components;
        public DevComponents.Editors.DoubleInput ValueInput;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        #endregion // COMPONENTS

        #region CTOR
        public SliderNumericInput()
		{
			// Required by the Windows Form Designer
			InitializeComponent();
            Utils.SliderColorTable.ColorTable();

            // Raises the input's ceiling from the designer's 100 to 10000.
            ValueInput.MaxValue = MaxInputValue;

            // The designer has already set DisplayFormat here, so this reads whatever mode
            // InitializeComponent left.
            if (FineStepMode)
            {
                ValueInput.MinValue = FineMinValue;
            }

            ValueInput.MouseWheel += ValueInput_MouseWheel;
            ApplyStyle();
        }

        private void ApplyStyle()
        {
            Utils.ExtensionStyles.SetStyleColor(Slider);
            ValueInput.ForeColor = Color.Black;
        }
        #endregion // CTOR

        #region PROPERTIES
        /// <summary>
        /// Specifies the Min value.
        /// </summary>
        [Category("Interval")]
        [Description("Specifies the Min value.")]
        public double Min
        {
            get { return minValue; }
            set { minValue = value; }
        }
        /// <summary>
        /// Specifies the Max value.
        /// </summary>
        [Category("Interval")]
        [Description("Specifies the Max value.")]
        public double Max
        {
            get { return maxValue; }
            set { maxValue = value; }
        }
        /// <summary>
        /// Specifies the steps of slider control.
        /// The value can change the slider resolution.
        /// </summary>
        [Category("Steps")]
        [Description("Specifies the steps of slider control.")]
        public int StepCount
        {
            get
            {
                // With the designer values this is 25 - 1 = 24.
                return (Slider.Maximum - Slider.Minimum);
            }
            set
            {
                // Minimum is forced to 0 so that the assigned count becomes Maximum directly.
                Slider.Minimum = 0;

                // A count of 0 falls back to DefaultSteps, so StepCount = 0 yields a 0..100
                // slider.
                if (value == StepBase - 1)
                {
                    value = DefaultSteps;
                }

                Slider.Maximum = value;
            }
        }
        /// <summary>
        /// Specifies the image inside control.
        /// </summary>
        [Category("Image")]
        [Description("Specifies the image inside control.")]
        public Image ImageSource
        {
            get
            {
                return pictureBoxImage.Image;
            }
            set
            {
                pictureBoxImage.Image = value;
            }
        }
        /// <summary>
        /// Specfies the current value of control.
        /// </summary>
		public double Value
		{
			get
			{
				// The input holds the value; the setter pushes it into both controls without
				// raising ValueChanged.
				return ValueInput.Value;
			}
			set
			{
				SetValues(value);
			}
		}
        /// <summary>
        /// Get or set whether the DoubleInput uses the fine display format.
        /// If this property value is true, small decimal values are allowed.
        /// </summary>
		public bool FineStepMode
		{
			get	{

                // The mode has no field of its own; it is inferred by comparing the current
                // DisplayFormat with the fine format string.
                return ValueInput.DisplayFormat == StringResolver.ReadString(3123);
			}
			set	{

                ValueInput.DisplayFormat = value ? StringResolver.ReadString(3123) : StringResolver.ReadString(978);
			}
		}
        #endregion // PROPERTIES

        #region EVENTS
        /// <summary>
        /// Event occur by MouseWheel roller in DoubleInput.
        /// </summary>
        private void ValueInput_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel steps are handled here only outside fine mode.
            if (!FineStepMode)
            {
                if (isUpdating)
                    return;

                double value = ValueInput.Value;

                // A positive Delta adds one Increment and a negative Delta subtracts one; zero
                // leaves the value unchanged.
                if (e.Delta > StepBase - 1)
                {
                    value += ValueInput.Increment;
                }
                if (e.Delta < StepBase - 1)
                {
                    value -= ValueInput.Increment;
                }

                // Check MinValue
                if (value < Min)
                {
                    value = Min;
                }

                // SetValues writes both controls under isUpdating, so neither control handler
                // raises the event; it is raised explicitly below.
                SetValues(value);

                if (ValueChanged != null)
                {
                    ValueChanged(this, null);
                }
            }
        }
        /// <summary>
        /// Event occur when load control.
        /// </summary>
        private void OnControlLoad(object sender, EventArgs e)
        {
            // Runs on Load, after the host has had a chance to set FineStepMode, and picks an
            // increment of 0.2 in fine mode and 1.0 otherwise.
            if (FineStepMode)
            {
                ValueInput.MinValue = FineMinValue;
                ValueInput.Increment = 0.2;
            }
            else
            {
                ValueInput.Increment = 1.0;
            }
        }
        /// <summary>
        /// Event occur when slider value changed.
        /// </summary>
        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            if (isUpdating)
                return;

            double d0 = Max - Min;
            int baseInterval = (Slider.Maximum - Slider.Minimum);
            // Example: Min 0, Max 50, slider 0..100 at 40 gives normValue 0.4 and currentValue 20.
            double normValue = (double)(Slider.Value - Slider.Minimum) / (double)baseInterval;

            double currentValue = d0 * normValue + Min;

            // Goes through UpdateInputValue so the input's own ValueChanged handler returns early
            // on isUpdating.
            UpdateInputValue(currentValue);

            if (ValueChanged != null)
            {
                ValueChanged(this, null);
            }
        }
        /// <summary>
        /// Event occur when value of DoubleInput changed.
        /// </summary>
        private void ValueInput_ValueChanged(object sender, EventArgs e)
        {
            if (FineStepMode)
            {
                // This floor is checked before the isUpdating test, so it applies to programmatic
                // writes as well, and only when Min is not negative.
                if (ValueInput.Value <= FineMinValue)
                {
                    if (Min >= 0)
                    {
                        ValueInput.Value = FineMinValue;
                        UpdateInputValue(FineMinValue);
                    }
                }
            }
            if (isUpdating)
                return;
            // Check MinValue
            if (ValueInput.Value < Min)
            {
                ValueInput.Value = Min;
            }

            UpdateSliderValue(ValueInput.Value);

            if (ValueChanged != null)
            {
                ValueChanged(this, null);
            }
        }
        #endregion // EVENTS

        #region METHODS
        /// <summary>
        /// Set the bool specifies value for prevent loop, updating the value of DoubleInput.
        /// Also check Minimum and Maximum value.
        /// </summary>
        private void UpdateInputValue(double value)
        {
            // An effectively equal value causes no write.
            if (Math.Abs(ValueInput.Value - value) > double.Epsilon)
            {
                // The input's bounds are widened rather than the value clamped, so a
                // slider-derived value outside them is still shown.
                if (ValueInput.MinValue > value)
                {
                    ValueInput.MinValue = value;
                }
                
                if (ValueInput.MaxValue < value)
                {
                    ValueInput.MaxValue = value;
                }

                isUpdating = true;
                ValueInput.Value = value;
                isUpdating = false;
            }
        }
        /// <summary>
        /// Set the bool specifies value for prevent loop, updating the value of Slider.
        /// </summary>
        private void UpdateSliderValue(double value)
        {
            double d0 = Max - Min;
            int baseInterval = Slider.Maximum - Slider.Minimum;

            // Example: Min 0, Max 50, value 20 on a 0..100 slider gives normValue 0.4 and position
            // 40.
            double normValue = (value - Min) / d0;

            // Values outside Min–Max are pinned to the slider ends, and the int cast truncates, so
            // 40.9 becomes 40.
            int slideBarValue = (int)RhinoMath.Clamp(baseInterval * normValue + Slider.Minimum,
            Slider.Minimum, Slider.Maximum);

            this.isUpdating = true;
            this.Slider.Value = slideBarValue;
            this.isUpdating = false;
        }
        /// <summary>
        /// Set both values, the value parameter that is input.
        /// </summary>
        private void SetValues(double value)
        {
            // The input is written first, then the slider, and each write is guarded by
            // isUpdating.
            UpdateInputValue(value);
            UpdateSliderValue(value);
        }
        #endregion // METHODS

        #region DISPOSE
        protected override void Dispose(bool disposing)
		{
			// Only managed designer components are released, and only when called with disposing
			// true.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion // DISPOSE

        #region COMPONENT_INITIALIZE
        /// <summary>
        /// Builds the controls with a 1..25 slider at 5 and a 1..100 input at 5, and wires both
        /// ValueChanged handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
		{
            panel = new System.Windows.Forms.Panel();
            pictureBoxImage = new System.Windows.Forms.PictureBox();
            Slider = new DevComponents.DotNetBar.Controls.Slider();
            ValueInput = new DevComponents.Editors.DoubleInput();
            panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueInput)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.pictureBoxImage);
            this.panel.Controls.Add(this.Slider);
            this.panel.Controls.Add(this.ValueInput);
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel1";
            this.panel.Size = new System.Drawing.Size(496, 33);
            this.panel.TabIndex = 0;
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxImage.InitialImage = null;
            this.pictureBoxImage.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxImage.TabIndex = 90;
            this.pictureBoxImage.TabStop = false;
            // 
            // slider
            // 
            this.Slider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Slider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Slider.FocusCuesEnabled = false;
            this.Slider.LabelVisible = false;
            this.Slider.Location = new System.Drawing.Point(95, 3);
            this.Slider.Maximum = 25;
            this.Slider.Minimum = 1;
            this.Slider.Name = "slider";
            this.Slider.Size = new System.Drawing.Size(393, 23);
            this.Slider.TabIndex = 89;
            this.Slider.Text = "slider1";
            this.Slider.TrackMarker = false;
            this.Slider.Value = 5;
            this.Slider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // doubleInput
            // 
            this.ValueInput.BackgroundStyle.Class = "";
            this.ValueInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ValueInput.ButtonFreeText.Checked = true;
            this.ValueInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ValueInput.DisplayFormat = "0.##";
            this.ValueInput.FreeTextEntryMode = true;
            this.ValueInput.Increment = 0.2D;
            this.ValueInput.Location = new System.Drawing.Point(44, 6);
            this.ValueInput.MaxValue = 100D;
            this.ValueInput.MinValue = 1D;
            this.ValueInput.Name = "doubleInput";
            this.ValueInput.Size = new System.Drawing.Size(45, 20);
            this.ValueInput.TabIndex = 88;
            this.ValueInput.Value = 5D;
            this.ValueInput.ValueChanged += new System.EventHandler(this.ValueInput_ValueChanged);
            // 
            // SliderAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "SliderAdvanced";
            this.Size = new System.Drawing.Size(496, 33);
            this.Load += new System.EventHandler(this.OnControlLoad);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueInput)).EndInit();
            this.ResumeLayout(false);
		}
        #endregion // COMPONENT_INITIALIZE
    }
}
