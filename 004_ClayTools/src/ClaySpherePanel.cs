/*
 * Builds and previews a sphere-like clay shape from a SymmetrySettings object, with radius, two
 * division counts and a checkbox flag. The sliders and checkbox write into that object, and two
 * viewport handles do the same: a plane handle moves the centre and a distance handle sets the
 * radius. After each change, GetClay copies the current plane into the settings, builds the clay
 * with ClayShapeBuilder and passes it to SetClayObject. The handleSliderChanges flag stops the
 * slider handlers from running while code sets slider values itself. On Load the plane must be
 * read before the clay and handles are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using ClayKernel;

using Utils;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    public class ClaySpherePanel : ClayDialogPanel
    {
        /// <summary>
        /// Seeds preRadius, which the checkbox handler swaps into sldDv on its first toggle.
        /// </summary>
        const double DEFAULT_RADIUS = 8;
        RhinoDoc sphDoc;
        SymmetrySettings region;

        bool handleSliderChanges;
        PlaneHandle gum;
        DistanceHandle spherePicker;

        /// <summary>
        /// Centre plane of the shape. It starts as the active construction plane, is replaced when
        /// the gum handle moves, and is copied into region on every build.
        /// </summary>
        Plane sphereConPlane;

        List<Polyline> cage = null;

        /// <summary>
        /// Holds the sldDv value that was stored away by the last checkbox toggle.
        /// </summary>
        double preRadius;

        IContainer components;
        CheckBoxX cbxSetGumPlane;
        SliderNumericInput2 sldDv;
        SliderNumericInput2 sldDu;
        SliderNumericInput2 sldRadius;


        public ClaySpherePanel(RhinoDoc doc, SymmetrySettings reg)
        {
            InitializeComponent();
            helpTopic = StringResolver.ReadString(5446);

            sphDoc = doc;
            handleSliderChanges = true;
            region = reg;

            SliderColorTable.ColorTable();
            ExtensionStyles.SetStyleColor(cbxSetGumPlane);
        }

        protected override void OnInitialize()
        {
            
            SetTitle(Localize.sClayoo_Sphere);

            sldRadius.Caption = Localize.Radius;
            
            sldDu.Caption = Localize.sDiv_X;
            sldDv.Caption = Localize.sDiv_Y;

            cbxSetGumPlane.Text = Localize.sQuad_Sphere;
        }


        private void CreateSphereParams_Load(object sender, EventArgs e)
        {
            // The handler is detached so that setting Checked from region does not run the swap
            // logic in cbxSetGumPlane_CheckedChanged.
            cbxSetGumPlane.CheckedChanged -= new EventHandler(cbxSetGumPlane_CheckedChanged);
            cbxSetGumPlane.Checked = region.MirrorX;
            cbxSetGumPlane.CheckedChanged += new EventHandler(cbxSetGumPlane_CheckedChanged);


            sphereConPlane = sphDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            // Pushes region into the sliders, then reads them back so region matches what the
            // sliders hold before the first build.
            UpdateDataFromRegion();
            UpdateRegionData();
            GetClay();
            // Needs sphereConPlane, which is read above; the distance handle starts at
            // region.Angle.
            CreateCage(true);
            UpdatePickerDistance();

            sldRadius.Value = region.Angle;
            sldDu.Value = region.MirrorCount;
            sldDv.Value = region.Segments;
            // When MirrorX is set, the first division slider is locked.
            sldDu.Enabled = !region.MirrorX;
            sldRadius.Value = region.Angle;

            preRadius = DEFAULT_RADIUS;
        }

        private void CreateSphereParams_ValueChanged(object sender, EventArgs e)
        {
            if (!handleSliderChanges)
                return;

            // region.Angle is the value used as the sphere radius throughout this panel.
            region.Angle = (double)sldRadius.Value;
            
            UpdatePickerDistance();

            GetClay();

            sphDoc.Views.Redraw();
        }

        private void uvOnSphereValueChanged(object sender, EventArgs e)
        {
            if (!handleSliderChanges)
                return;

            int u = (int)sldDu.Value;

            // With Ctrl held, both division counts get the same value. UpdateDataFromRegion then
            // shows it on the other slider without re-entering this handler. For example,
            // Ctrl+dragging sldDu to 10 sets MirrorCount and Segments to 10, and sldDv shows 10.
            if (Control.ModifierKeys == Keys.Control)
            {
                region.MirrorCount = u;
                region.Segments = u;
                this.UpdateDataFromRegion();
            }
            else
                region.MirrorCount = u;

            GetClay();

        }

        private void uvOnCageValueChanged(object sender, EventArgs e)
        {
            if (!handleSliderChanges)
                return;

            int v = (int)sldDv.Value;

            if (Control.ModifierKeys == Keys.Control)
            {
                region.MirrorCount = v;
                region.Segments = v;

                this.UpdateDataFromRegion();
            }
            else
                region.Segments = v;

            GetClay();
            
        }

        #region Graphical Parameter
        void spherePicker_PointPicked(object sender, EventArgs e)
        {
            region.Angle = spherePicker.Distance;
            UpdateDataFromRegion();
            GetClay();
            sphDoc.Views.Redraw();
        }


        /// <summary>
        /// Passing true creates new handles. Passing false only disables the existing ones, so a
        /// call with true must come first.
        /// </summary>
        void CreateCage(bool add)
        {
            if (add)
            {
                // The construction plane's X axis becomes the normal of the distance handle's
                // plane.
                Plane horizonPlane = new Plane(sphereConPlane.Origin, sphereConPlane.XAxis);
                gum = new PlaneHandle(sphereConPlane);
                gum.OriginChanged += new EventHandler(CreateSphereParams_OnPlaneChanged);
                gum.Enabled = true;

                spherePicker = new DistanceHandle(horizonPlane, DistanceHandle.DistanceMode.Radius) { Distance = region.Angle };
                spherePicker.PointPicked += new EventHandler(spherePicker_PointPicked);
                spherePicker.DistanceChanged += new EventHandler(spherePicker_DistanceChanged);
                spherePicker.Enabled = true;
            }
            else
            {
                gum.Enabled = false;
                spherePicker.Enabled = false;
            }
        }
        #endregion


        void CreateSphereParams_OnPlaneChanged(object sender, EventArgs e)
        {
            sphereConPlane = gum.HandlePlane;
            GetClay();
            // Moves the picker to the new centre so the radius is measured from it.
            spherePicker.SetOrigin(sphereConPlane.Origin);
            sphDoc.Views.Redraw();
        }

        void spherePicker_DistanceChanged(object sender, EventArgs e)
        {
            region.Angle = spherePicker.Distance;
            UpdateDataFromRegion();
            GetClay();
            sphDoc.Views.Redraw();
        }

        private void UpdateDataFromRegion()
        {
            handleSliderChanges = false;
            // Max only grows. A handle dragged to 150 raises the radius slider's Max from 100 to
            // 150, so the slider can show the value.
            if (sldRadius.Max <= region.Angle)
                sldRadius.Max = region.Angle;
            
            sldRadius.Value = region.Angle;

            sldDu.Value = region.MirrorCount;
            sldDv.Value = region.Segments;
            handleSliderChanges = true;
        }

        private void UpdateRegionData()
        {
            // Convert.ToInt32 rounds the double slider values to the nearest integer, with halves
            // going to even.
            region.MirrorCount = System.Convert.ToInt32(sldDu.Value);
            region.Segments = System.Convert.ToInt32(sldDv.Value);
            region.Angle = System.Convert.ToDouble(sldRadius.Value);
        }

        private void GetClay()
        {

            region.ConstructionPlane = sphereConPlane;


            ClayKernel.Clay clay = new ClayShapeBuilder(region).GetClay();
            SetClayObject(clay, null);
        }

        void UpdatePickerDistance()
        {
            // The picker is null until CreateCage(true) has run.
            if (spherePicker != null)
                spherePicker.Distance = region.Angle;
        }

        void cbxSetGumPlane_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps sldDv's value with preRadius. With sldDv at 12 and preRadius at 8, sldDv
            // becomes 8 and preRadius 12, and toggling back restores 12.
            double previous = preRadius;
            preRadius = sldDv.Value;
            sldDv.Value = previous;
            region.Segments = (int)previous;

            region.MirrorX = cbxSetGumPlane.Checked;
            sldDu.Enabled = !region.MirrorX;
            GetClay();
        }

        public override void ClosePanel(bool accept)
        {
            // Passes accept on to ApplyToDocument, then disables the handles.
            ApplyToDocument(accept, Localize._ClaySphere, null);
            CreateCage(false);
            sphDoc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets layout and ranges: divisions 2–25 and radius 0.001–100. Load overwrites the
        /// starting slider values from region.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxSetGumPlane = new CheckBoxX();
            this.sldDv = new SliderNumericInput2();
            this.sldDu = new SliderNumericInput2();
            this.sldRadius = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new Size(1856, 19);
            this.titlePanel.Style.Alignment = StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
            this.titlePanel.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.cbxSetGumPlane);
            this.messagePanel.Controls.Add(this.sldRadius);
            this.messagePanel.Controls.Add(this.sldDu);
            this.messagePanel.Controls.Add(this.sldDv);
            this.messagePanel.Size = new Size(1846, 194);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new Size(1856, 251);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new Point(5, 199);
            this.buttonPanel.Size = new Size(1846, 47);
            // 
            // cbxSetGumPlane
            // 
            this.cbxSetGumPlane.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbxSetGumPlane.Dock = DockStyle.Top;
            this.cbxSetGumPlane.FocusCuesEnabled = false;
            this.cbxSetGumPlane.Location = new Point(5, 155);
            this.cbxSetGumPlane.Margin = new Padding(4);
            this.cbxSetGumPlane.Name = StringResolver.ReadString(5295);
            this.cbxSetGumPlane.Size = new Size(1836, 34);
            this.cbxSetGumPlane.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbxSetGumPlane.TabIndex = 4;
            this.cbxSetGumPlane.TabStop = false;
            this.cbxSetGumPlane.Text = StringResolver.ReadString(5332);
            this.cbxSetGumPlane.CheckedChanged += new EventHandler(cbxSetGumPlane_CheckedChanged);
            // 
            // sldDv
            // 
            this.sldDv.UseDecimalFormat = false;
            this.sldDv.Dock = DockStyle.Top;
            this.sldDv.Caption = StringResolver.ReadString(2450);
            this.sldDv.Location = new Point(5, 5);
            this.sldDv.Margin = new Padding(6, 8, 6, 8);
            this.sldDv.Max = 25d;
            this.sldDv.Min = 2d;
            this.sldDv.Name = StringResolver.ReadString(5355);
            this.sldDv.Size = new Size(1836, 52);
            this.sldDv.StepCount = 22;
            this.sldDv.TabIndex = 278;
            this.sldDv.Value = 8d;
            this.sldDv.ValueChanged += new EventHandler(uvOnCageValueChanged);
            // 
            // sldDu
            // 
            this.sldDu.UseDecimalFormat = false;
            this.sldDu.Dock = DockStyle.Top;
            this.sldDu.Caption = StringResolver.ReadString(2450);
            this.sldDu.Location = new Point(5, 57);
            this.sldDu.Margin = new Padding(6, 8, 6, 8);
            this.sldDu.Max = 25d;
            this.sldDu.Min = 2d;
            this.sldDu.Name = StringResolver.ReadString(5374);
            this.sldDu.Size = new Size(1836, 50);
            this.sldDu.StepCount = 22;
            this.sldDu.TabIndex = 277;
            this.sldDu.Value = 16d;
            this.sldDu.ValueChanged += new EventHandler(uvOnSphereValueChanged);
            // 
            // sldRadius
            // 
            this.sldRadius.UseDecimalFormat = true;
            this.sldRadius.Dock = DockStyle.Top;
            this.sldRadius.Caption = StringResolver.ReadString(2450);
            this.sldRadius.Location = new Point(5, 107);
            this.sldRadius.Margin = new Padding(6, 8, 6, 8);
            this.sldRadius.Max = 100d;
            this.sldRadius.Min = 0.001;
            this.sldRadius.Name = StringResolver.ReadString(4821);
            this.sldRadius.Size = new Size(1836, 48);
            this.sldRadius.StepCount = 99;
            this.sldRadius.TabIndex = 276;
            this.sldRadius.Value = 5d;
            this.sldRadius.ValueChanged += new EventHandler(CreateSphereParams_ValueChanged);
            // 
            // ClaySpherePanel
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = StringResolver.ReadString(5393);
            this.Size = new Size(1856, 879);
            this.Load += new EventHandler(CreateSphereParams_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
