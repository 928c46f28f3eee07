/*
 * A WinForms user control that pairs a slider with a numeric double input and a caption, and keeps
 * the two in step over the Min to Max interval. Moving the slider maps its position linearly into
 * Min to Max and writes the result to the input. Editing the input, or scrolling the mouse wheel
 * over it, maps the value back onto slider steps. The isUpdating flag is held around each
 * programmatic write so the other control's handler returns early instead of echoing the change
 * back. ValueChanged is raised after changes the user makes; the Value setter only writes both
 * controls under the flag.
 */
namespace ClayTools
    {
        internal class SliderNumericInput2: System.Windows.Forms.UserControl
        {
            private const int MaxInputValue = 10000;
              private const int MinimumValue =
                1;
              private const double MinDecimalValue =
                0.001;
              private const int DefaultStepCount =
                100;
              /// <summary>
              /// True only while SetInputValue or SetSliderValue is writing a control, so the
              /// change handlers can tell their own writes from the user's.
              /// </summary>
              private bool isUpdating;
              /// <summary>
              /// Min and Max are stored without checks; Max equal to Min leaves a zero range for
              /// the mappings below.
              /// </summary>
              private double min;
              private double max;
              private System.ComponentModel.IContainer components;
              private System.Windows.Forms.Panel panel;
              private DevComponents.DotNetBar.LabelX
                captionLabel;
              public DevComponents.DotNetBar.Controls.Slider
                ValueSlider;
              public DevComponents.Editors.DoubleInput
                NumericInput;
              public SliderNumericInput2()
              {
                  InitializeComponent();
                  Utils.SliderColorTable.ColorTable();
                  NumericInput.MaxValue =
                    MaxInputValue;
                  if (UseDecimalFormat) {
                      NumericInput.MinValue =
                        MinDecimalValue;
                  }
                  NumericInput.MouseWheel +=
                    NumericInput_MouseWheel;
                  ApplyStyle();
              }
              private void ApplyStyle()
              {
                Utils.ExtensionStyles.SetStyleColor(captionLabel);
                Utils.ExtensionStyles.SetStyleColor(ValueSlider);
                  NumericInput.ForeColor = System.
                    Drawing.Color.Black;
              }
        /// <summary>
        /// Raised with null event data, and only from the handlers below, never from the Value
        /// setter.
        /// </summary>
        public event System.EventHandler ValueChanged;
              [
                System.ComponentModel.Category("Interval"),
                  System.ComponentModel.Description(
                    "Specifies the Min value."
                  )
              ]
              public double Min {
                  get {
                      return min;
                  } set {
                      min = value;
                  }
              }
              [
                System.ComponentModel.Category("Interval"),
                  System.ComponentModel.Description(
                    "Specifies the Max value."
                  )
              ]
              public double Max {
                  get {
                      return max;
                  } set {
                      max = value;
                  }
              }
              [
                System.ComponentModel.Description(
                  "Specifies the steps of slider control."
                  ),
                  System.ComponentModel.Category("Steps")
              ]
              public int StepCount {
                  // The getter returns the span between slider bounds, so the designer's 1 to 25
                  // reads as 24. The setter resets Minimum to 0 so the span equals the value:
                  // setting 50 gives 0 to 50, and setting 0 gives 0 to 100.
                  get {
                      return ValueSlider.Maximum -
                        ValueSlider.Minimum;
                  } set {
                      ValueSlider.Minimum = 0;
                      if (value == 0) {
                          value = DefaultStepCount;
                      }
                      ValueSlider.Maximum =
                        value;
                  }
              }
              public string Caption {
                  get {
                      return captionLabel.Text;
                  }
                  set {
                      captionLabel.Text = value;
                  }
              }
              public double Value {
                  get {
                      return NumericInput.Value;
                  }
                  set {
                      SetValue(value);
                  }
              }
              public bool UseDecimalFormat {
                  get {
                      // Not stored separately; it is true only while DisplayFormat equals the
                      // first of the two resource formats.
                      return NumericInput.DisplayFormat ==
                          StringResolver.ReadString(3123);
                  } set {
                      NumericInput.DisplayFormat =
                        value ? StringResolver.ReadString(3123) :
                          StringResolver.ReadString(978);
                  }
              }
              private void NumericInput_MouseWheel(
                System.Object sender,
                 System.Windows.Forms.MouseEventArgs e
                )
              {
                  // The wheel is handled only in the integer format. Each event moves by one
                  // Increment in the direction of Delta, whatever its size: Value 5 with Increment
                  // 1 and Delta 120 gives 6. Only the lower bound Min is enforced here.
                  if (!UseDecimalFormat) {
                      if (isUpdating) {
                          return;
                      }
                      double newValue =
                        NumericInput.Value;
                      if (e.Delta > 0) {
                          newValue +=
                            NumericInput.Increment;
                      }
                      if (e.Delta < 0) {
                          newValue -=
                            NumericInput.Increment;
                      }
                      if (newValue < Min) {
                          newValue = Min;
                      }
                      // SetValue writes under isUpdating and suppresses the control handlers, so
                      // the event is raised here by hand.
                      SetValue(
                        newValue);
                      if (ValueChanged != null) {
                          ValueChanged(this, null);
                      }
                  }
              }
              private void SliderNumericInput2_Load(
                System.Object sender,
                 System.EventArgs e
                )
              {
                  // The decimal format steps by 0.2 and keeps the input above zero when Min is not
                  // negative; the integer format steps by 1.
                  if (UseDecimalFormat) {
                      if (Min >= 0.0) {
                          NumericInput.MinValue =
                            MinDecimalValue;
                      }
                      NumericInput.Increment = 0.2;
                  }
                  else {
                      NumericInput.Increment = 1.0;
                  }
              }
        private void ValueSlider_ValueChanged(
                System.Object sender,
                 System.EventArgs e
                )
              {
                  if (isUpdating) {
                      return;
                  }
                  // Maps the slider linearly into Min to Max. For example, Min 0, Max 10 and a
                  // slider of 0 to 100 at 25 give a ratio of 0.25, so the value is 2.5.
                  double range = Max - Min;
                  int steps = ValueSlider.Maximum -
                    ValueSlider.Minimum;
                  double ratio = (double)(ValueSlider.Value -
                    ValueSlider.Minimum) / steps;
                  double newValue = range * ratio +
                    Min;
                  SetInputValue(
                    newValue);
                  if (ValueChanged != null) {
                      ValueChanged(this, null);
                  }
              }
              private void NumericInput_ValueChanged(
                System.Object sender,
                 System.EventArgs e
                )
              {
                  // Runs before the isUpdating check, so the 0.001 floor also applies to
                  // programmatic writes. Writing NumericInput.Value here raises this handler
                  // again.
                  if (UseDecimalFormat) {
                      if (NumericInput.Value <=
                        MinDecimalValue) {
                          if (Min >= 0.0) {
                              NumericInput.Value =
                                MinDecimalValue;
                              SetInputValue(
                                MinDecimalValue);
                          }
                      }
                  }
                  if (isUpdating) {
                      return;
                  }
                  // Raising a value below Min to Min re-enters this handler with the new value
                  // before the rest of this call runs.
                  if (NumericInput.Value < Min) {
                      NumericInput.Value = Min;
                  }
                  SetSliderValue(NumericInput.Value);
                  if (ValueChanged != null) {
                      ValueChanged(this, null);
                  }
              }
              private void SetInputValue(
                double newValue
                )
              {
                  // Skips writes that would not change the value. Otherwise it widens the editor's
                  // MinValue or MaxValue to include newValue before assigning, so the value set by
                  // the slider is not cut to the editor bounds.
                  if (System.Math.Abs(NumericInput.Value -
                    newValue) > double.Epsilon) {
                      if (NumericInput.MinValue >
                        newValue) {
                          NumericInput.MinValue =
                            newValue;
                      }
                      if (NumericInput.MaxValue <
                        newValue) {
                          NumericInput.MaxValue =
                            newValue;
                      }
                      isUpdating = true;
                      NumericInput.Value =
                        newValue;
                      isUpdating = false;
                  }
              }
              private void SetSliderValue(
                double newValue
                )
              {
                  // Inverse of the slider handler's mapping. With Min 0, Max 10 and a slider of 0
                  // to 100, a value of 2.5 gives 25, and a value of 12 gives 120, which is clamped
                  // to 100. The int cast then drops any fraction toward zero.
                  double range = Max - Min,
                    steps = ValueSlider.
                      Maximum -
                    ValueSlider.Minimum;
                  double ratio = (newValue - Min) / range;
                  int sliderValue =
                    (int)Rhino.RhinoMath.Clamp((steps *
                      ratio + ValueSlider.Minimum),
                      ValueSlider.Minimum,
                      ValueSlider.Maximum);
                  isUpdating = true;
                  ValueSlider.Value =
                    sliderValue;
                  isUpdating = false;
              }
              /// <summary>
              /// Writes the input first and then the slider, each under isUpdating, so neither
              /// handler raises ValueChanged.
              /// </summary>
              private void SetValue(
                double newValue
                )
              {
                  SetInputValue(newValue);
                  SetSliderValue(newValue);
              }
        protected override void Dispose(bool disposing)
              {
                  // Releases designer components only on an explicit dispose, then lets the base
                  // class free the window.
                  if (disposing) {
                      if (components != null) {
                          components.Dispose();
                      }
                  }
                  base.Dispose(disposing);
              }
              /// <summary>
              /// Designer layout: the slider starts at 1 to 25 with value 5 and the input at 1 to
              /// 100 with value 5. The constructor afterwards raises the input's MaxValue to 10000.
              /// Both values are set before their ValueChanged handlers are attached, so these
              /// initial writes do not run the sync logic.
              /// </summary>
              private void InitializeComponent()
              {
                  panel = new
                    System.Windows.Forms.Panel();
                  captionLabel = new DevComponents.DotNetBar.
                    LabelX();
                  ValueSlider = new DevComponents.DotNetBar.
                    Controls.Slider();
                  NumericInput = new DevComponents.Editors.
                    DoubleInput();
                  panel.SuspendLayout();
                  ((System.ComponentModel.ISupportInitialize)(NumericInput)).BeginInit();
                  this.SuspendLayout();
                panel.Anchor = (
                  (System.Windows.Forms.AnchorStyles)(
                      ((
                          (System.Windows.Forms.AnchorStyles.Top |
                          System.Windows.Forms.AnchorStyles.Left)
                        |
                          
                          System.Windows.Forms.AnchorStyles.Right)))
                );
                panel.Controls.Add(
                  captionLabel);
                panel.Controls.Add(
                  ValueSlider);
                panel.Controls.Add(
                  NumericInput);
                panel.Location = new System.
                  Drawing.Point(0,
                   0
                  );
                  panel.Name =
                    StringResolver.ReadString(1833);
                  panel.Size = new System.Drawing.
                    Size(492,
                      52
                    );
                  panel.TabIndex =
                    0;
                captionLabel.Anchor = (
                  (System.Windows.Forms.AnchorStyles)(
                      ((
                          (System.Windows.Forms.AnchorStyles.Top |
                          System.Windows.Forms.AnchorStyles.Left)
                        |
                          
                          System.Windows.Forms.AnchorStyles.Right)))
                );
                captionLabel.BackgroundStyle.CornerType =
                  DevComponents.DotNetBar.eCornerType.Square;
                captionLabel.ImagePosition =
                  DevComponents.DotNetBar.eImagePosition.Right;
                captionLabel.Location = new System.
                  Drawing.Point(12,
                   3
                  );
                  captionLabel.Name =
                    StringResolver.ReadString(3318);
                  captionLabel.Size = new System.Drawing.
                    Size(474,
                      20
                    );
                  captionLabel.TabIndex =
                    87;
                  captionLabel.Text =
                    StringResolver.ReadString(2450);
                captionLabel.TextAlignment = System.Drawing.
                  StringAlignment.Center;
                ValueSlider.Anchor = (
                  (System.Windows.Forms.AnchorStyles)(
                      ((
                          (System.Windows.Forms.AnchorStyles.Top |
                          System.Windows.Forms.AnchorStyles.Left)
                        |
                          
                          System.Windows.Forms.AnchorStyles.Right)))
                );
                ValueSlider.BackgroundStyle.CornerType =
                  DevComponents.DotNetBar.eCornerType.Square;
                ValueSlider.FocusCuesEnabled = false;
                ValueSlider.LabelVisible = false;
                ValueSlider.Location = new System.Drawing.
                  Point(68,
                   23
                  );
                ValueSlider.Maximum = 25;
                ValueSlider.Minimum = MinimumValue;
                  ValueSlider.Name =
                    StringResolver.ReadString(3161);
                ValueSlider.Size = new System.Drawing.Size(
                  424,
                   23
                );
                  ValueSlider.TabIndex =
                    89;
                  ValueSlider.Text =
                    StringResolver.ReadString(3186);
                ValueSlider.TrackMarker = false;
                ValueSlider.Value = 5;
                ValueSlider.ValueChanged += new System.
                  EventHandler(
                  ValueSlider_ValueChanged);
                NumericInput.BackgroundStyle.Class =
                    StringResolver.ReadString(3201);
                NumericInput.BackgroundStyle.CornerType =
                  DevComponents.DotNetBar.eCornerType.Square;
                NumericInput.ButtonFreeText.Checked =
                  true;
                NumericInput.ButtonFreeText.Shortcut =
                  DevComponents.DotNetBar.eShortcut.F2;
                  NumericInput.DisplayFormat =
                    StringResolver.ReadString(978);
                NumericInput.FreeTextEntryMode = true;
                NumericInput.Increment = 0.2;
                NumericInput.Location = new System.Drawing.
                  Point(0,
                   23
                  );
                NumericInput.MaxValue = 100.0;
                NumericInput.MinValue = MinimumValue;
                  NumericInput.Name =
                    StringResolver.ReadString(3248);
                NumericInput.Size = new System.Drawing.Size(
                  62,
                   20
                );
                NumericInput.TabIndex = 88;
                NumericInput.Value = 5.0;
                NumericInput.ValueChanged += new System.
                  EventHandler(
                  NumericInput_ValueChanged);
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F,
                  13F
                );
                  this.AutoScaleMode =
                    System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(panel);
                  this.Name = StringResolver.ReadString(3329);
                this.Size = new System.Drawing.Size(492,
                  52
                );
                this.Load += new System.EventHandler(SliderNumericInput2_Load);
                  panel.ResumeLayout(false);
                  ((System.ComponentModel.ISupportInitialize)(NumericInput)).EndInit();
                  this.ResumeLayout(false);
              }
        }
    }
