/*
 * Drives an ellipsoid clay preview from sliders, a quad checkbox and on-screen handles, keeping
 * all three in step through one shared SculptSettings. The X, Y and Z radii are stored in
 * settings.Radius, settings.Opacity and settings.Hardness; the X and Y divisions in Steps and
 * Subdivisions; quad mode in Enabled. Slider edits flow into settings through
 * UpdateSettingsFromControls, and handle drags write settings and then push them back out through
 * UpdateControlsFromSettings. Every change rebuilds the preview with ScaledSphereBuilder and
 * redraws the views. Load creates the handles, and ClosePanel applies the result and disables
 * them, so Load must run before closing.
 */
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;

namespace ClayTools
{
    public class EllipsoidPanel : ClayDialogPanel
    {
        /// <summary>
        /// Starting value held for the other quad mode, so the first toggle puts 16 into the X
        /// divisions slider.
        /// </summary>
        private const double DefaultAlternateDivisions = 16d;

        private readonly RhinoDoc doc;

        /// <summary>
        /// Cleared while the panel writes its own controls, so that control events raised by those
        /// writes return without feeding values back into settings.
        /// </summary>
        private bool updatesEnabled;

        private PlaneHandle planeHandle;

        private DistanceHandle radiusXHandle;

        private DistanceHandle radiusYHandle;

        private DistanceHandle radiusZHandle;

        /// <summary>
        /// X divisions value kept for the quad mode that is not showing; OnQuadCheckedChanged swaps
        /// it with the slider on each toggle.
        /// </summary>
        private double alternateDivisions;

        private readonly SculptSettings settings;

        private System.ComponentModel.IContainer components = default(System.ComponentModel.IContainer);

        private DevComponents.DotNetBar.Controls.CheckBoxX quadCheckBox;

        private SliderNumericInput2 radiusXInput;

        private SliderNumericInput2 radiusYInput;

        private SliderNumericInput2 divisionsXInput;

        private SliderNumericInput2 radiusZInput;

        private SliderNumericInput2 divisionsYInput;

        public EllipsoidPanel(RhinoDoc doc, SculptSettings settings)
        {
            InitializeComponent();
            helpTopic = StringResolver.ReadString(5276);
            this.doc = doc;
            updatesEnabled = true;
            this.settings = settings;
            alternateDivisions = DefaultAlternateDivisions;
            Utils.ExtensionStyles.SetStyleColor((System.Windows.Forms.Control)quadCheckBox);
        }

        protected override void OnInitialize()
        {
            SetTitle(Localize.sClayoo_Ellipsoid);
            divisionsXInput.Caption = Localize.Divisions_X;
            divisionsYInput.Caption = Localize.Divisions_Y;
            quadCheckBox.Text = Localize.Quad_Ellipsoid;
            radiusXInput.Caption = Localize.Radius_X;
            radiusYInput.Caption = Localize.Radius_Y;
            radiusZInput.Caption = Localize.Radius_Z;
        }

        /// <summary>
        /// Moving the plane handle moves the ellipsoid centre, so the three radius handles are
        /// re-anchored at the new origin after the preview is rebuilt.
        /// </summary>
        private void OnPlaneOriginChanged(object sender, EventArgs e)
        {
            settings.ConstructionPlane = planeHandle.HandlePlane;
            UpdatePreview();
            radiusXHandle.SetOrigin(settings.ConstructionPlane.Origin);
            radiusYHandle.SetOrigin(settings.ConstructionPlane.Origin);
            radiusZHandle.SetOrigin(settings.ConstructionPlane.Origin);
            doc.Views.Redraw();
        }

        private void OnRadiusXHandleChanged(object sender, EventArgs e)
        {
            // Sync runs after the write so the slider Max can grow to hold a handle distance
            // beyond it.
            settings.Radius = radiusXHandle.Distance;
            UpdateControlsFromSettings();
            UpdatePreview();
            doc.Views.Redraw();
        }

        private void OnRadiusYHandleChanged(object sender, EventArgs e)
        {
            settings.Opacity = radiusYHandle.Distance;
            UpdateControlsFromSettings();
            UpdatePreview();
            doc.Views.Redraw();
        }

        private void OnRadiusZHandleChanged(object sender, EventArgs e)
        {
            settings.Hardness = radiusZHandle.Distance;
            UpdateControlsFromSettings();
            UpdatePreview();
            doc.Views.Redraw();
        }

        private void OnPanelLoad(object sender, EventArgs e)
        {
            // The construction plane comes from the active viewport, so the ellipsoid is centred
            // and oriented there. The handles do not exist at the first sync, so its
            // UpdateHandleDistances call skips them.
            settings.ConstructionPlane = doc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            UpdateControlsFromSettings();
            UpdatePreview();
            ShowHandles(true);
            UpdateControlsFromSettings();
            doc.Views.Redraw();
        }

        private void OnQuadCheckedChanged(object sender, EventArgs e)
        {
            if (!updatesEnabled)
            {
                return;
            }
            // Swaps the slider with the stored value. For example, with X divisions at 10 and 16
            // stored, checking quad leaves 10 stored and shows 16; unchecking it shows 10 again.
            double previous = alternateDivisions;
            alternateDivisions = divisionsXInput.Value;
            divisionsXInput.Value = previous;
            // Quad mode uses only the X divisions, so the Y slider is disabled while it is on.
            settings.Enabled = quadCheckBox.Checked;
            divisionsYInput.Enabled = !quadCheckBox.Checked;
            UpdateSettingsFromControls();
            UpdatePreview();
            doc.Views.Redraw();
        }

        private void OnRadiusXValueChanged(object sender, EventArgs e)
        {
            OnRadiusInputChanged(radiusXInput);
        }

        private void OnRadiusYValueChanged(object sender, EventArgs e)
        {
            OnRadiusInputChanged(radiusYInput);
        }

        private void OnRadiusZValueChanged(object sender, EventArgs e)
        {
            OnRadiusInputChanged(radiusZInput);
        }

        private void OnDivisionsXValueChanged(object sender, EventArgs e)
        {
            OnDivisionsInputChanged(divisionsXInput);
        }

        private void OnDivisionsYValueChanged(object sender, EventArgs e)
        {
            OnDivisionsInputChanged(divisionsYInput);
        }

        public override void ClosePanel(bool confirm)
        {
            // The confirm flag is passed through, with a null object list, before the handles are
            // disabled.
            ApplyToDocument(confirm, Localize._ClayEllipsoid, default(List<ObjRef>));
            ShowHandles(false);
        }

        private void UpdateControlsFromSettings()
        {
            updatesEnabled = false;
            // Max only ever grows: a radius of 150 against a Max of 100 raises Max to 150, and it
            // stays there when the radius shrinks.
            if (radiusXInput.Max <= settings.Radius)
            {
                radiusXInput.Max = settings.Radius;
            }
            if (radiusYInput.Max <= settings.Opacity)
            {
                radiusYInput.Max = settings.Opacity;
            }
            if (radiusZInput.Max <= settings.Hardness)
            {
                radiusZInput.Max = settings.Hardness;
            }
            radiusXInput.Value = settings.Radius;
            radiusYInput.Value = settings.Opacity;
            radiusZInput.Value = settings.Hardness;
            divisionsXInput.Value = Convert.ToInt32(settings.Steps);
            divisionsYInput.Value = Convert.ToInt32(settings.Subdivisions);
            // Setting Checked can raise OnQuadCheckedChanged, which returns early while
            // updatesEnabled is cleared, so the X divisions value is not swapped.
            quadCheckBox.Checked = settings.Enabled;
            divisionsYInput.Enabled = !settings.Enabled;
            UpdateHandleDistances();
            updatesEnabled = true;
        }

        private void UpdatePreview()
        {
            // The preview is always rebuilt whole from settings, so settings must be current
            // before this call.
            var clay = new ScaledSphereBuilder(settings).GetClay();
            SetClayObject(clay, null);
        }

        private void ShowHandles(bool show)
        {
            if (show)
            {
                // Each plane's normal is one axis of the construction plane, so each radius handle
                // measures along its own axis from the shared origin.
                var plane = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.XAxis);
                var plane2 = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.YAxis);
                var plane3 = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.ZAxis);
                planeHandle = new PlaneHandle(settings.ConstructionPlane);
                planeHandle.OriginChanged += OnPlaneOriginChanged;
                planeHandle.Enabled = true;
                radiusXHandle = new DistanceHandle(plane, DistanceHandle.DistanceMode.Radius)
                {
                    Distance = settings.Radius
                };
                // Both picking and dragging go through one handler, so a pick and a drag are
                // treated alike.
                radiusXHandle.PointPicked += OnRadiusXHandleChanged;
                radiusXHandle.DistanceChanged += OnRadiusXHandleChanged;
                radiusXHandle.Enabled = true;
                radiusYHandle = new DistanceHandle(plane2, DistanceHandle.DistanceMode.Radius)
                {
                    Distance = settings.Opacity
                };
                radiusYHandle.PointPicked += OnRadiusYHandleChanged;
                radiusYHandle.DistanceChanged += OnRadiusYHandleChanged;
                radiusYHandle.Enabled = true;
                radiusZHandle = new DistanceHandle(plane3, DistanceHandle.DistanceMode.Radius)
                {
                    Distance = settings.Hardness
                };
                radiusZHandle.PointPicked += OnRadiusZHandleChanged;
                radiusZHandle.DistanceChanged += OnRadiusZHandleChanged;
                radiusZHandle.Enabled = true;
            }
            else
            {
                // Hiding assumes ShowHandles(true) has run; before that these fields are null.
                planeHandle.Enabled = false;
                radiusXHandle.Enabled = false;
                radiusYHandle.Enabled = false;
                radiusZHandle.Enabled = false;
            }
        }

        private void UpdateHandleDistances()
        {
            // Null checks cover calls made before Load has created the handles.
            if (radiusXHandle != null)
            {
                radiusXHandle.Distance = settings.Radius;
            }
            if (radiusYHandle != null)
            {
                radiusYHandle.Distance = settings.Opacity;
            }
            if (radiusZHandle != null)
            {
                radiusZHandle.Distance = settings.Hardness;
            }
        }

        /// <summary>
        /// Copies all five values at once, so any slider change also writes the other four sliders
        /// back into settings.
        /// </summary>
        private void UpdateSettingsFromControls()
        {
            settings.Steps = Convert.ToInt32(divisionsXInput.Value);
            settings.Subdivisions = Convert.ToInt32(divisionsYInput.Value);
            settings.Radius = radiusXInput.Value;
            settings.Opacity = radiusYInput.Value;
            settings.Hardness = radiusZInput.Value;
        }

        private void OnRadiusInputChanged(SliderNumericInput2 input)
        {
            if (!updatesEnabled)
            {
                return;
            }
            double e = input.Value;
            // Exact equality means only Ctrl alone links the radii; Ctrl+Shift does not. With
            // Ctrl, dragging any radius slider to 5 sets all three radii to 5, and the sync writes
            // them back while the guard is cleared.
            if (ModifierKeys == Keys.Control)
            {
                settings.Radius = e;
                settings.Opacity = e;
                settings.Hardness = e;
                UpdateControlsFromSettings();
            }
            UpdateSettingsFromControls();
            UpdateHandleDistances();
            UpdatePreview();
            doc.Views.Redraw();
        }

        private void OnDivisionsInputChanged(SliderNumericInput2 input)
        {
            if (!updatesEnabled)
            {
                return;
            }
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            int e = Convert.ToInt32(input.Value);
            if (ModifierKeys == Keys.Control)
            {
                settings.Steps = e;
                settings.Subdivisions = e;
                UpdateControlsFromSettings();
            }
            // Divisions do not move the handles, so handle distances are not refreshed here.
            UpdateSettingsFromControls();
            UpdatePreview();
            doc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with default radii of 6, 4 and 4, divisions of 16 and 8, and quad
        /// checked. Checked and each starting Value are set before their change handlers are
        /// attached, so those defaults raise no events. The constructor also clears updatesEnabled
        /// until this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            quadCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            radiusXInput = new SliderNumericInput2();
            radiusYInput = new SliderNumericInput2();
            divisionsXInput = new SliderNumericInput2();
            radiusZInput = new SliderNumericInput2();
            divisionsYInput = new SliderNumericInput2();
            messagePanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // titlePanel
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.BottomLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // messagePanel
            this.messagePanel.Controls.Add(this.quadCheckBox);
            this.messagePanel.Controls.Add(this.divisionsYInput);
            this.messagePanel.Controls.Add(this.divisionsXInput);
            this.messagePanel.Controls.Add(this.radiusZInput);
            this.messagePanel.Controls.Add(this.radiusYInput);
            this.messagePanel.Controls.Add(this.radiusXInput);
            this.messagePanel.Size = new System.Drawing.Size(1846, 291);
            // optionsPanel
            this.optionsPanel.Size = new System.Drawing.Size(1856, 348);
            // buttonPanel
            this.buttonPanel.Location = new System.Drawing.Point(5, 296);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // quadCheckBox
            this.quadCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.quadCheckBox.Checked = true;
            this.quadCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.quadCheckBox.CheckValue = StringResolver.ReadString(2720);
            this.quadCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.quadCheckBox.FocusCuesEnabled = false;
            this.quadCheckBox.Location = new System.Drawing.Point(5, 263);
            this.quadCheckBox.Name = StringResolver.ReadString(5028);
            this.quadCheckBox.Size = new System.Drawing.Size(1836, 23);
            this.quadCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.quadCheckBox.TabIndex = 6;
            this.quadCheckBox.Text = StringResolver.ReadString(5075);
            this.quadCheckBox.CheckedChanged += OnQuadCheckedChanged;
            // radiusXInput
            this.radiusXInput.UseDecimalFormat = true;
            this.radiusXInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.radiusXInput.Caption = StringResolver.ReadString(2450);
            this.radiusXInput.Location = new System.Drawing.Point(5, 5);
            this.radiusXInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radiusXInput.Max = 100D;
            this.radiusXInput.Min = 0.001D;
            this.radiusXInput.Name = StringResolver.ReadString(5104);
            this.radiusXInput.Size = new System.Drawing.Size(1836, 51);
            this.radiusXInput.StepCount = 99;
            this.radiusXInput.TabIndex = 42;
            this.radiusXInput.Value = 6D;
            this.radiusXInput.ValueChanged += OnRadiusXValueChanged;
            // radiusYInput
            this.radiusYInput.UseDecimalFormat = true;
            this.radiusYInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.radiusYInput.Caption = StringResolver.ReadString(2450);
            this.radiusYInput.Location = new System.Drawing.Point(5, 56);
            this.radiusYInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radiusYInput.Max = 100D;
            this.radiusYInput.Min = 0.001D;
            this.radiusYInput.Name = StringResolver.ReadString(5129);
            this.radiusYInput.Size = new System.Drawing.Size(1836, 48);
            this.radiusYInput.StepCount = 99;
            this.radiusYInput.TabIndex = 43;
            this.radiusYInput.Value = 4D;
            this.radiusYInput.ValueChanged += OnRadiusYValueChanged;
            // divisionsXInput
            this.divisionsXInput.UseDecimalFormat = false;
            this.divisionsXInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsXInput.Caption = StringResolver.ReadString(2450);
            this.divisionsXInput.Location = new System.Drawing.Point(5, 155);
            this.divisionsXInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divisionsXInput.Max = 25D;
            this.divisionsXInput.Min = 2D;
            this.divisionsXInput.Name = StringResolver.ReadString(5154);
            this.divisionsXInput.Size = new System.Drawing.Size(1836, 50);
            this.divisionsXInput.StepCount = 22;
            this.divisionsXInput.TabIndex = 44;
            this.divisionsXInput.Value = 16D;
            this.divisionsXInput.ValueChanged += OnDivisionsXValueChanged;
            // radiusZInput
            this.radiusZInput.UseDecimalFormat = true;
            this.radiusZInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.radiusZInput.Caption = StringResolver.ReadString(2450);
            this.radiusZInput.Location = new System.Drawing.Point(5, 104);
            this.radiusZInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radiusZInput.Max = 100D;
            this.radiusZInput.Min = 0.001D;
            this.radiusZInput.Name = StringResolver.ReadString(5173);
            this.radiusZInput.Size = new System.Drawing.Size(1836, 51);
            this.radiusZInput.StepCount = 99;
            this.radiusZInput.TabIndex = 45;
            this.radiusZInput.Value = 4D;
            this.radiusZInput.ValueChanged += OnRadiusZValueChanged;
            // divisionsYInput
            this.divisionsYInput.UseDecimalFormat = false;
            this.divisionsYInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsYInput.Caption = StringResolver.ReadString(2450);
            this.divisionsYInput.Location = new System.Drawing.Point(5, 205);
            this.divisionsYInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divisionsYInput.Max = 25D;
            this.divisionsYInput.Min = 2D;
            this.divisionsYInput.Name = StringResolver.ReadString(5198);
            this.divisionsYInput.Size = new System.Drawing.Size(1836, 58);
            this.divisionsYInput.StepCount = 22;
            this.divisionsYInput.TabIndex = 46;
            this.divisionsYInput.Value = 8D;
            this.divisionsYInput.ValueChanged += OnDivisionsYValueChanged;
            // EllipsoidPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringResolver.ReadString(5217);
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += OnPanelLoad;
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
