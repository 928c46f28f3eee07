/*
 * Drives an interactive box primitive in which six sliders and four viewport handles all edit one
 * shared BoxSettings instance, and each change rebuilds a preview clay through BoxClayBuilder and
 * redraws the views. When the panel loads, it takes the base plane from the active viewport's
 * construction plane, syncs the slider values into the settings, and then builds the origin handle
 * and the three distance handles from those settings. Slider edits flow from the settings to the
 * handle distances and then the preview, while handle edits flow from the settings to the sliders
 * and then the preview. The eventsEnabled flag is cleared while sliders are set from code, so
 * their ValueChanged handlers do not feed values back. Holding Ctrl alone while moving a size or
 * segment slider applies its value to all three axes, and closing applies the result to the
 * document and disables the handles.
 */
using System;
using System.Windows.Forms;
using ClayKernel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using LocalizationGlobal.Localization;
using Utils;

namespace ClayTools
{
    /// <summary>
    /// Builds on ClayDialogPanel, whose title, message, options and button panels, helpTopic,
    /// SetTitle, SetClayObject and ApplyToDocument are used here without being declared in this
    /// class.
    /// </summary>
    public sealed class ClayBoxPanel : ClayDialogPanel
    {
        #region Private attributes

        /// <summary>
        /// Captured once in the constructor, so most redraws go to the document that was active
        /// when the panel was built.
        /// </summary>
        private readonly RhinoDoc document;
        /// <summary>
        /// The single settings object that sliders, handles and the preview builder all read and
        /// write; it is never replaced, only mutated.
        /// </summary>
        private readonly BoxSettings boxSettings;
        /// <summary>
        /// False by default, so ValueChanged events raised while InitializeComponent assigns the
        /// designer values return early, before boxSettings exists; it is also cleared around every
        /// programmatic slider update.
        /// </summary>
        private bool eventsEnabled;
        /// <summary>
        /// The handle fields stay null until OnPanelLoad calls SetHandles(true), which is why the
        /// disable path and UpdateHandleDistances check each one for null.
        /// </summary>
        private PlaneHandle originHandle;
        private DistanceHandle widthHandle;
        private DistanceHandle depthHandle;
        private DistanceHandle heightHandle;
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The three segment sliders hold whole counts from 1 to 25, and the three size sliders
        /// hold decimals from 0.001 to 100, as set in InitializeComponent.
        /// </summary>
        private SliderNumericInput2 subdDepthSlider;
        private SliderNumericInput2 subdHeightSlider;
        private SliderNumericInput2 subdWidthSlider;
        private SliderNumericInput2 depthSlider;
        private SliderNumericInput2 heightSlider;
        private SliderNumericInput2 widthSlider;

        #endregion

        #region Methods

        /// <summary>
        /// Creates the panel with default box settings.
        /// </summary>
        public ClayBoxPanel()
        {
            // Must run first, because it creates the sliders that the rest of the panel
            // dereferences.
            InitializeComponent();

            document = RhinoDoc.ActiveDoc;
            // Turned on only after InitializeComponent, so the designer's initial slider
            // assignments never reached the handlers.
            eventsEnabled = true;

            // Starts from BoxSettings' own defaults; OnPanelLoad later overwrites the sizes and
            // counts with the slider values.
            boxSettings = new BoxSettings();
            SliderColorTable.ColorTable();

            // Help button
            helpTopic = StringResolver.ReadString(5575);
        }

        /// <summary>
        /// Closes the panel and hands the primitive box to the document.
        /// </summary>
        /// <param name="apply">
        /// Passed on to the base class together with the box.
        /// </param>
        public override void ClosePanel(bool apply)
        {
            // Resetting the tools
            ApplyToDocument(apply, Localize._ClayBox, null);

            // Disable origin handles
            SetHandles(false);

            // Redraw
            document.Views.Redraw();
        }

        #endregion

        #region Protected part

        /// <summary>
        /// Applies the localized texts to the UI.
        /// </summary>
        protected override void OnInitialize()
        {
            // Primitive title
            SetTitle(Localize.sClayoo_Primitive_Box);

            // Update the labels
            widthSlider.Caption = Localize.sWidth;
            depthSlider.Caption = Localize.sDepth;
            heightSlider.Caption = Localize.sHeight;
            subdWidthSlider.Caption = Localize.sSubd_Width;
            subdDepthSlider.Caption = Localize.sSubd_Depth;
            subdHeightSlider.Caption = Localize.sSubd_Height;
        }

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Redraws the primitive.
        /// </summary>
        private void UpdatePreview()
        {
            // Create the Clay
            var clay = new BoxClayBuilder(boxSettings).GetClay();

            // Draw the Clay
            SetClayObject(clay, null);
        }

        /// <summary>
        /// Creates or disables the origin handles.
        /// </summary>
        /// <param name="enable">
        /// Whether the handles need creating and enabling (<c>true</c>)
        /// or disabling (<c>false</c>).
        /// </param>
        private void SetHandles(bool enable)
        {
            // With true, this builds fresh handle objects from the current BasePlane and sizes, so
            // the settings must already be final (OnPanelLoad calls ReadSliders first); with
            // false, it only disables whichever handles exist.
            if (enable)
            {
                // Getting the origin planes
                var widthPlane = new Plane(
                    boxSettings.BasePlane.Origin,
                    boxSettings.BasePlane.XAxis
                );
                // Like widthPlane, this uses RhinoCommon's Plane(origin, normal) constructor: each
                // axis plane shares the base origin and is normal to one base axis, with width on
                // X, depth on Y and height on Z.
                var depthPlane = new Plane(
                    boxSettings.BasePlane.Origin,
                    boxSettings.BasePlane.YAxis
                );
                var heightPlane = new Plane(
                    boxSettings.BasePlane.Origin,
                    boxSettings.BasePlane.ZAxis
                );

                // Setting the origin planes
                originHandle = new PlaneHandle(
                    boxSettings.BasePlane
                );
                // Moving the origin writes the handle's plane back into boxSettings and re-anchors
                // the three distance handles in OnOriginChanged.
                originHandle.OriginChanged +=
                    OnOriginChanged;
                originHandle.Enabled = true;

                // Setting the width origin
                widthHandle = new DistanceHandle(widthPlane, DistanceHandle.DistanceMode.Symmetric)
                {
                    Distance =
                        boxSettings.SizeX
                };
                // Both picking and a DistanceChanged event write the handle's Distance into SizeX,
                // then rebuild the preview and sliders.
                widthHandle.PointPicked += OnWidthHandlePicked;
                widthHandle.DistanceChanged += OnWidthDistanceChanged;
                widthHandle.Enabled = true;

                // Setting the depth origin
                depthHandle = new DistanceHandle(depthPlane, DistanceHandle.DistanceMode.Symmetric)
                {
                    Distance =
                        boxSettings.SizeY
                };
                depthHandle.PointPicked += OnDepthHandlePicked;
                depthHandle.DistanceChanged += OnDepthDistanceChanged;
                depthHandle.Enabled = true;

                // Setting the height origin
                heightHandle = new DistanceHandle(heightPlane, DistanceHandle.DistanceMode.Symmetric)
                {
                    Distance =
                        boxSettings.SizeZ
                };
                heightHandle.PointPicked += OnHeightHandlePicked;
                heightHandle.DistanceChanged += OnHeightDistanceChanged;
                heightHandle.Enabled = true;
            }
            else
            {
                // Remove the handles
                if (originHandle != null)
                {
                    // The null checks cover ClosePanel running before OnPanelLoad created any
                    // handles; the handles are disabled here, not released.
                    originHandle.Enabled = false;
                }
                if (widthHandle != null)
                {
                    widthHandle.Enabled = false;
                }
                if (depthHandle != null)
                {
                    depthHandle.Enabled = false;
                }
                if (heightHandle != null)
                {
                    heightHandle.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Updates the position of the width, depth, height handles.
        /// </summary>
        private void UpdateHandleDistances()
        {
            // Update handle positions
            if (widthHandle != null)
            {
                // Called after a slider edit, so each handle shows the size the slider just set;
                // before the handles exist, this does nothing.
                widthHandle.Distance =
                    boxSettings.SizeX;
            }
            if (depthHandle != null)
            {
                depthHandle.Distance =
                    boxSettings.SizeY;
            }
            if (heightHandle != null)
            {
                heightHandle.Distance =
                    boxSettings.SizeZ;
            }
        }

        #endregion

        #region Private events

        /// <summary>
        /// Triggered when the origin changes.
        /// </summary>
        private void OnOriginChanged(object sender, EventArgs e)
        {
            // Update the current origin planes
            boxSettings.BasePlane = originHandle.HandlePlane;

            // Redraw the primitive
            UpdatePreview();

            // Set the handles
            widthHandle.SetOrigin(boxSettings.BasePlane.Origin);
            // These calls read BasePlane after it was replaced above, so every distance handle
            // gets the new origin point.
            depthHandle.SetOrigin(boxSettings.BasePlane.Origin);
            heightHandle.SetOrigin(boxSettings.BasePlane.Origin);

            // Redraw
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the width handle is picked.
        /// </summary>
        private void OnWidthHandlePicked(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeX = widthHandle.Distance;

            // Redraw
            UpdatePreview();
            // RefreshSliders clears eventsEnabled while writing, so moving widthSlider here does
            // not fire OnWidthChanged and push the value back into the handles.
            RefreshSliders();
            // Redraws once, after both the preview and the sliders are current.
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the depth handle is picked.
        /// </summary>
        private void OnDepthHandlePicked(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeY = depthHandle.Distance;

            // Redraw
            UpdatePreview();
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the height handle is picked.
        /// </summary>
        private void OnHeightHandlePicked(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeZ = heightHandle.Distance;

            // Redraw
            UpdatePreview();
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the width handle distance changes.
        /// </summary>
        private void OnWidthDistanceChanged(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeX = widthHandle.Distance;

            // Redraw
            UpdatePreview();
            // Same steps as the pick handler, run for the DistanceChanged event.
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the depth handle distance changes.
        /// </summary>
        private void OnDepthDistanceChanged(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeY = depthHandle.Distance;

            // Redraw
            UpdatePreview();
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the height handle distance changes.
        /// </summary>
        private void OnHeightDistanceChanged(object sender, EventArgs e)
        {
            // Update the sizes
            boxSettings.SizeZ = heightHandle.Distance;

            // Redraw
            RefreshSliders();
            UpdatePreview();
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the panel loads.
        /// </summary>
        private void OnPanelLoad(object sender, EventArgs e)
        {
            // Update the current clay
            boxSettings.BasePlane = document.Views.ActiveView.ActiveViewport.ConstructionPlane();

            // Apply the change
            UpdateSlidersFromSettings();
            // Order matters here: UpdateSlidersFromSettings first copies the settings into the
            // sliders (clamped and rounded), then ReadSliders copies the slider values back, so
            // settings and sliders agree before the preview and handles are built from them.
            ReadSliders();
            UpdatePreview();
            // Handles are created only now, after BasePlane and the sizes are final, because
            // SetHandles reads both.
            SetHandles(true);
            // A final pass writes the settings back to the sliders with events suppressed.
            RefreshSliders();
            document.Views.Redraw();
        }

        /// <summary>
        /// Uses anything from the widgets to update
        /// the corresponding Clay properties.
        /// </summary>
        private void ReadSliders()
        {
            // Update the clay dimensions from user-inputs
            boxSettings.Columns = Convert.ToInt32(subdWidthSlider.Value);
            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to the
            // even neighbour, so 4.5 becomes 4 and 5.5 becomes 6.
            boxSettings.Rows = Convert.ToInt32(subdDepthSlider.Value);
            boxSettings.Layers = Convert.ToInt32(subdHeightSlider.Value);
            // Sizes are copied as doubles without rounding.
            boxSettings.SizeX = Convert.ToDouble(widthSlider.Value);
            boxSettings.SizeY = Convert.ToDouble(depthSlider.Value);
            boxSettings.SizeZ = Convert.ToDouble(heightSlider.Value);
        }

        /// <summary>
        /// Updates all the widgets with the corresponding Clay parameters.
        /// </summary>
        private void UpdateSlidersFromSettings()
        {
            // Update UI
            eventsEnabled = false;

            // Widht doubles
            if (boxSettings.SizeX < widthSlider.Max)
            {
                widthSlider.Value =
                    boxSettings.SizeX;
            }

            // Depth doubles
            if (boxSettings.SizeY < depthSlider.Max)
            {
                depthSlider.Value =
                    boxSettings.SizeY;
            }

            // Height doubles
            if (boxSettings.SizeZ < heightSlider.Max)
            {
                heightSlider.Value =
                    boxSettings.SizeZ;
            }

            // Widht integers
            if (boxSettings.SizeX > widthSlider.Max)
            {
                // The net effect of both passes is that a size above Max shows as Max and any
                // other size is rounded to an integer; with Max 100, a SizeX of 150 shows as 100,
                // 7.5 shows as 8 and 6.5 shows as 6.
                widthSlider.Value = widthSlider.Max;
            }
            else
            {
                widthSlider.Value =
                    Convert.ToInt32(boxSettings.SizeX);
            }

            // Depth integers
            if (boxSettings.SizeY > depthSlider.Max)
            {
                depthSlider.Value = depthSlider.Max;
            }
            else
            {
                depthSlider.Value =
                    Convert.ToInt32(boxSettings.SizeY);
            }

            // Height integers
            if (boxSettings.SizeZ > heightSlider.Max)
            {
                heightSlider.Value = heightSlider.Max;
            }
            else
            {
                heightSlider.Value =
                    Convert.ToInt32(boxSettings.SizeZ);
            }

            // Others
            subdWidthSlider.Value =
                boxSettings.Columns;
            // Segment counts are copied without any Max check.
            subdDepthSlider.Value =
                boxSettings.Rows;
            subdHeightSlider.Value =
                boxSettings.Layers;

            // Update UI
            eventsEnabled = true;
        }

        /// <summary>
        /// Updates all the widgets with the current box settings.
        /// </summary>
        private void RefreshSliders()
        {
            // Update UI
            eventsEnabled = false;

            // Widht integers
            widthSlider.Value =
                boxSettings.SizeX;

            // Depth integers
            depthSlider.Value =
                boxSettings.SizeY;

            // Height integers
            heightSlider.Value =
                boxSettings.SizeZ;

            // Others
            subdWidthSlider.Value =
                boxSettings.Columns;
            // Segment counts here, and the sizes above, are written straight from the settings,
            // without the Max check or rounding that UpdateSlidersFromSettings applies.
            subdDepthSlider.Value =
                boxSettings.Rows;
            subdHeightSlider.Value =
                boxSettings.Layers;

            // Update UI
            eventsEnabled = true;
        }

        /// <summary>
        /// Triggered when the width changes.
        /// </summary>
        private void OnWidthChanged(object sender, EventArgs e)
        {
            // Returns early for values written by RefreshSliders or UpdateSlidersFromSettings, and
            // for the designer's initial assignments made before the constructor enabled events.
            if (!eventsEnabled)
                return;

            // Width data
            var value = widthSlider.Value;

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update widths
                boxSettings.SizeX = value;
                // The equality test means only Ctrl with no other modifier takes this path;
                // dragging width to 12 then gives a 12 × 12 × 12 cube, and RefreshSliders moves
                // the other two sliders without re-entering their handlers.
                boxSettings.SizeY = value;
                boxSettings.SizeZ = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update width
                boxSettings.SizeX = value;
            }

            // Update the handle positions
            UpdateHandleDistances();

            // Redraw
            UpdatePreview();
            // Redraws after the handle distances and the preview have both been updated, so the
            // view shows them matching.
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the height changes.
        /// </summary>
        private void OnHeightChanged(object sender, EventArgs e)
        {
            // Same flow as OnWidthChanged, but without Ctrl only SizeZ changes.
            if (!eventsEnabled)
                return;

            // Height data
            var value = heightSlider.Value;

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update dimensions
                boxSettings.SizeX = value;
                boxSettings.SizeY = value;
                boxSettings.SizeZ = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update dimension
                boxSettings.SizeZ = value;
            }

            // Update the handle positions
            UpdateHandleDistances();

            // Redraw
            UpdatePreview();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the depth changes.
        /// </summary>
        private void OnDepthChanged(object sender, EventArgs e)
        {
            // Same flow as OnWidthChanged, but without Ctrl only SizeY changes.
            if (!eventsEnabled)
                return;

            // Depth data
            var value = depthSlider.Value;

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update dimensions
                boxSettings.SizeX = value;
                boxSettings.SizeY = value;
                boxSettings.SizeZ = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update dimension
                boxSettings.SizeY = value;
            }

            // Update the handle positions
            UpdateHandleDistances();

            // Redraw
            UpdatePreview();
            document.Views.Redraw();
        }

        /// <summary>
        /// Triggered when the width segments change.
        /// </summary>
        private void OnSubdWidthChanged(object sender, EventArgs e)
        {
            // The segment handlers keep the same guard and Ctrl pattern but leave the handles
            // alone, because segment counts do not change the box size.
            if (!eventsEnabled)
                return;

            // Width segments data
            var value = Convert.ToInt32(subdWidthSlider.Value);

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update values
                boxSettings.Columns = value;
                // With Ctrl alone, the count goes to columns, rows and layers, so 7 on this slider
                // gives 7 × 7 × 7 segments.
                boxSettings.Rows = value;
                boxSettings.Layers = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update value
                boxSettings.Columns = value;
            }

            // Redraw
            UpdatePreview();
        }

        /// <summary>
        /// Triggered when the height segments change.
        /// </summary>
        private void OnSubdHeightChanged(object sender, EventArgs e)
        {
            // Same pattern as OnSubdWidthChanged, but without Ctrl only Layers changes.
            if (!eventsEnabled)
                return;

            // Height segments data
            var value = Convert.ToInt32(subdHeightSlider.Value);

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update values
                boxSettings.Columns = value;
                boxSettings.Rows = value;
                boxSettings.Layers = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update value
                boxSettings.Layers = value;
            }

            // Redraw
            UpdatePreview();
        }

        /// <summary>
        /// Triggered when the depth segments change.
        /// </summary>
        private void OnSubdDepthChanged(object sender, EventArgs e)
        {
            // Same pattern as OnSubdWidthChanged, but without Ctrl only Rows changes.
            if (!eventsEnabled)
                return;

            // Depth segments data
            var value = Convert.ToInt32(subdDepthSlider.Value);

            // Ctrl pressed?
            if (Control.ModifierKeys == Keys.Control)
            {
                // Update values
                boxSettings.Columns = value;
                boxSettings.Rows = value;
                boxSettings.Layers = value;

                // Update the other sliders
                RefreshSliders();
            }
            else
            {
                // Update value
                boxSettings.Rows = value;
            }

            // Redraw
            UpdatePreview();
        }

        #endregion

        #region Component designer generated code

        /// <summary>
        /// Lays out the six sliders, which are docked to the top of messagePanel. The size sliders
        /// run from 0.001 to 100 with default 8 and decimal display, and the segment sliders run
        /// from 1 to 25 with default 5 and 24 steps. This method also wires each slider's
        /// ValueChanged and the panel's Load event to OnPanelLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.subdDepthSlider = new SliderNumericInput2();
            this.subdHeightSlider = new SliderNumericInput2();
            this.subdWidthSlider = new SliderNumericInput2();
            this.depthSlider = new SliderNumericInput2();
            this.heightSlider = new SliderNumericInput2();
            this.widthSlider = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // titlePanel
            //
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            //
            // messagePanel
            //
            this.messagePanel.Controls.Add(this.subdDepthSlider);
            this.messagePanel.Controls.Add(this.subdHeightSlider);
            this.messagePanel.Controls.Add(this.subdWidthSlider);
            this.messagePanel.Controls.Add(this.depthSlider);
            this.messagePanel.Controls.Add(this.heightSlider);
            this.messagePanel.Controls.Add(this.widthSlider);
            this.messagePanel.Size = new System.Drawing.Size(1846, 323);
            //
            // optionsPanel
            //
            this.optionsPanel.Size = new System.Drawing.Size(1856, 380);
            //
            // buttonPanel
            //
            this.buttonPanel.Location = new System.Drawing.Point(5, 328);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            //
            // subdDepthSlider
            //
            this.subdDepthSlider.UseDecimalFormat = false;
            this.subdDepthSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.subdDepthSlider.Caption = StringResolver.ReadString(2450);
            this.subdDepthSlider.Location = new System.Drawing.Point(5, 267);
            this.subdDepthSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.subdDepthSlider.Max = 25d;
            this.subdDepthSlider.Min = 1d;
            this.subdDepthSlider.Name = StringResolver.ReadString(5459);
            this.subdDepthSlider.Size = new System.Drawing.Size(1836, 51);
            this.subdDepthSlider.StepCount = 24;
            this.subdDepthSlider.TabIndex = 67;
            this.subdDepthSlider.Value = 5d;
            this.subdDepthSlider.ValueChanged += new System.EventHandler(this.OnSubdDepthChanged);
            //
            // subdHeightSlider
            //
            this.subdHeightSlider.UseDecimalFormat = false;
            this.subdHeightSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.subdHeightSlider.Caption = StringResolver.ReadString(2450);
            this.subdHeightSlider.Location = new System.Drawing.Point(5, 219);
            this.subdHeightSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.subdHeightSlider.Max = 25d;
            this.subdHeightSlider.Min = 1d;
            this.subdHeightSlider.Name = StringResolver.ReadString(4644);
            this.subdHeightSlider.Size = new System.Drawing.Size(1836, 48);
            this.subdHeightSlider.StepCount = 24;
            this.subdHeightSlider.TabIndex = 68;
            this.subdHeightSlider.Value = 5d;
            this.subdHeightSlider.ValueChanged += new System.EventHandler(this.OnSubdHeightChanged);
            //
            // subdWidthSlider
            //
            this.subdWidthSlider.UseDecimalFormat = false;
            this.subdWidthSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.subdWidthSlider.Caption = StringResolver.ReadString(2450);
            this.subdWidthSlider.Location = new System.Drawing.Point(5, 167);
            this.subdWidthSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.subdWidthSlider.Max = 25d;
            this.subdWidthSlider.Min = 1d;
            this.subdWidthSlider.Name = StringResolver.ReadString(4617);
            this.subdWidthSlider.Size = new System.Drawing.Size(1836, 52);
            this.subdWidthSlider.StepCount = 24;
            this.subdWidthSlider.TabIndex = 66;
            this.subdWidthSlider.Value = 5d;
            this.subdWidthSlider.ValueChanged += new System.EventHandler(this.OnSubdWidthChanged);
            //
            // depthSlider
            //
            this.depthSlider.UseDecimalFormat = true;
            this.depthSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.depthSlider.Caption = StringResolver.ReadString(2450);
            this.depthSlider.Location = new System.Drawing.Point(5, 113);
            this.depthSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.depthSlider.Max = 100d;
            this.depthSlider.Min = 0.001;
            this.depthSlider.Name = StringResolver.ReadString(5486);
            this.depthSlider.Size = new System.Drawing.Size(1836, 54);
            this.depthSlider.StepCount = 99;
            this.depthSlider.TabIndex = 64;
            this.depthSlider.Value = 8d;
            this.depthSlider.ValueChanged += new System.EventHandler(this.OnDepthChanged);
            //
            // heightSlider
            //
            this.heightSlider.UseDecimalFormat = true;
            this.heightSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.heightSlider.Caption = StringResolver.ReadString(2450);
            this.heightSlider.Location = new System.Drawing.Point(5, 61);
            this.heightSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.heightSlider.Max = 100d;
            this.heightSlider.Min = 0.001;
            this.heightSlider.Name = StringResolver.ReadString(4530);
            this.heightSlider.Size = new System.Drawing.Size(1836, 52);
            this.heightSlider.StepCount = 99;
            this.heightSlider.TabIndex = 65;
            this.heightSlider.Value = 8d;
            this.heightSlider.ValueChanged += new System.EventHandler(this.OnHeightChanged);
            //
            // widthSlider
            //
            this.widthSlider.UseDecimalFormat = true;
            this.widthSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.widthSlider.Caption = StringResolver.ReadString(2450);
            this.widthSlider.Location = new System.Drawing.Point(5, 5);
            this.widthSlider.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.widthSlider.Max = 100d;
            this.widthSlider.Min = 0.001;
            this.widthSlider.Name = StringResolver.ReadString(5507);
            this.widthSlider.Size = new System.Drawing.Size(1836, 56);
            this.widthSlider.StepCount = 99;
            this.widthSlider.TabIndex = 63;
            this.widthSlider.Value = 8d;
            this.widthSlider.ValueChanged += new System.EventHandler(this.OnWidthChanged);
            //
            // ClayBoxPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringResolver.ReadString(5528);
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.OnPanelLoad);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
