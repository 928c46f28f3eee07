/*
 * Drives a dialog panel that edits the settings for a clay cone: sliders, three on-screen handles
 * and a divisions panel all write into one shared ShellSettings object, and each change rebuilds a
 * preview from it through RingClayBuilder. On load, the base plane is taken from the active
 * viewport's construction plane. Settings are then pushed to the sliders and read straight back,
 * and the preview and handles appear. Slider edits flow through settings to the handles via
 * RefreshFromSliders, while handle edits flow through settings to the sliders via
 * SyncSlidersFromSettings. The updatesEnabled flag stops those slider writes from looping back.
 * Closing passes the apply flag to ApplyToDocument and disables the handles.
 */
using System.Windows.Forms;
using Rhino.Geometry;
using ClayKernel;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Utils;
using System;
namespace ClayTools {
   public class ClayConeEditor: ClayDialogPanel {

      private readonly RhinoDoc doc;
      private readonly ShellSettings settings;
      /// <summary>
      /// Cleared while code writes slider values, so every slider ValueChanged path, including the
      /// columns and rows path, returns early instead of reading half-updated sliders back into
      /// settings and rebuilding the preview.
      /// </summary>
      private bool updatesEnabled;
      /// <summary>
      /// Created afresh by each ShowHandles(true) and null until then, so ShowHandles(false) and
      /// UpdateHandleDistances depend on the Load handler having run first.
      /// </summary>
      private DistanceHandle radiusHandle;
      private DistanceHandle heightHandle;
      private PlaneHandle planeHandle;

      public ClayConeEditor(RhinoDoc rhinoDoc, ShellSettings shellSettings) {
         InitializeComponent();
         updatesEnabled = true;
         this.doc = rhinoDoc;
         this.settings = shellSettings;
         SliderColorTable.ColorTable();
         this.helpTopic = "Generate a Cone";
      }

      
      protected override void OnInitialize() {
          SetTitle(Localize.sClayoo_Cone);
          this.radiusSlider.Caption = Localize.Radius;
          this.heightSlider.Caption = Localize.sHeight;
          this.columnsSlider.Caption = Localize.sSubd_Width;
          this.rowsSlider.Caption = Localize.sSubd_Height;
      }

      private void ClayConeEditor_Load(object sender, EventArgs e) {
         // The cone is placed on whatever construction plane the active viewport has when the
         // panel opens; the plane handle can move it later.
         this.settings.BasePlane = this.doc.Views.ActiveView.ActiveViewport.ConstructionPlane();
         this.LoadSettingsToSliders();
         // Reading the sliders straight back stores the clamped values, turns columns and rows
         // into whole numbers and picks up the divisions panel's current mode before the first
         // preview is built.
         this.ReadSlidersToSettings();
         this.UpdatePreview();
         this.ShowHandles(true);
         this.doc.Views.Redraw();
      }

      private void LoadSettingsToSliders() {
         this.updatesEnabled = false;
         if (settings.Depth < this.radiusSlider.Max) {
            this.radiusSlider.Value = settings.Depth;
         }
         if (settings.Height < this.heightSlider.Max) {
            this.heightSlider.Value = settings.Height;
         }
         // Values above Max are clamped to Max (100 for both sliders); values up to Max are
         // kept as they are, so a depth of 5.6 shows as 5.6.
         if (settings.Depth > this.radiusSlider.Max) {
            this.radiusSlider.Value = this.radiusSlider.Max;
         } else {
            this.radiusSlider.Value = settings.Depth;
         }
         if (settings.Height > this.heightSlider.Max) {
            this.heightSlider.Value = this.heightSlider.Max;
         } else {
            this.heightSlider.Value = settings.Height;
         }
         columnsSlider.Value = settings.Columns;
         rowsSlider.Value = settings.Rows;
         this.columnsSlider.Value = settings.Columns;
         this.rowsSlider.Value = settings.Rows;
         this.updatesEnabled = true;
      }
      
      

      public override void ClosePanel(bool apply) {
         // The handles are still enabled while ApplyToDocument runs and are disabled only
         // afterwards.
         this.ApplyToDocument(apply, Localize._ClayCone, null);
         this.ShowHandles(false);
      }

      private void ReadSlidersToSettings() {
         // Convert.ToInt32 rounds a double to the nearest whole number with ties going to the even
         // one, so a slider value of 4.5 stores 4 and 5.5 stores 6.
         settings.Columns = Convert.ToInt32(columnsSlider.Value);
         settings.Rows = Convert.ToInt32(rowsSlider.Value);
         settings.Depth = Convert.ToDouble(radiusSlider.Value);
         settings.Height = Convert.ToDouble(heightSlider.Value);
         settings.Repeats = divisionsPanel.GetDivisionMode();
      }

      private void SyncSlidersFromSettings() {
         this.updatesEnabled = false;
         // Net effect after the later assignments: the radius slider ends at settings.Depth
         // whenever Depth exceeds 0.01, otherwise at the clamped, rounded value from here; the
         // height slider ends at settings.Height. A handle dragged to a radius of 3.7 therefore
         // shows 3.7, not 4.
         if (settings.Depth > this.radiusSlider.Max) {
            this.radiusSlider.Value = this.radiusSlider.Max;
         } else {
            this.radiusSlider.Value = Convert.ToInt32(settings.Depth);
         }
         if (settings.Height > this.heightSlider.Max) {
            this.heightSlider.Value = this.heightSlider.Max;
         } else {
            this.heightSlider.Value = Convert.ToInt32(settings.Height);
         }
         if (settings.Depth > 0.01f) {
            this.radiusSlider.Value = settings.Depth;
         }
         this.heightSlider.Value = settings.Height;
         this.columnsSlider.Value = settings.Columns;
         this.rowsSlider.Value = settings.Rows;
         this.updatesEnabled = true;
      }

      private void UpdatePreview() {
         // Rebuilds the whole preview solid from the current settings; redrawing the views is left
         // to the caller.
         Clay clay = new RingClayBuilder(settings).GetClay();
         this.SetClayObject(clay, null);
      }

      private void OnDivisionSliderChanged(double value) {
         if (!updatesEnabled) {
            return;
         }
         int divisions = Convert.ToInt32(value);
         // Holding Ctrl while moving either divisions slider sets columns and rows together.
         // Dragging columns to 8 stores 8 for both and mirrors it onto the rows slider with
         // updates off. RefreshFromSliders then reads both back as 8.
         if (Control.ModifierKeys == Keys.Control) {
            this.settings.Columns = divisions;
            this.settings.Rows = divisions;
            this.SyncSlidersFromSettings();
         }
         this.RefreshFromSliders();
      }

      private void ShowHandles(bool show) {
         if (show) {
            // Plane(origin, normal) uses the base plane's X axis as the normal, so the radius
            // handle works in the plane across that axis, while the height handle uses the base
            // plane itself.
            Plane plane = new Plane(settings.BasePlane.Origin, settings.BasePlane.XAxis);
            this.planeHandle = new PlaneHandle(settings.BasePlane);
            this.planeHandle.OriginChanged += new EventHandler(this.PlaneHandle_OriginChanged);
            this.planeHandle.Enabled = true;
            this.radiusHandle = new DistanceHandle(plane, DistanceHandle.DistanceMode.Radius) {
               Distance = settings.Depth
            };
            this.radiusHandle.PointPicked += new EventHandler(this.RadiusHandle_PointPicked);
            this.radiusHandle.DistanceChanged += new EventHandler(this.RadiusHandle_DistanceChanged);
            this.radiusHandle.Enabled = true;
            this.heightHandle = new DistanceHandle(settings.BasePlane, DistanceHandle.DistanceMode.None) {
               Distance = settings.Height
            };
            this.heightHandle.PointPicked += new EventHandler(this.HeightHandle_PointPicked);
            this.heightHandle.DistanceChanged += new EventHandler(this.HeightHandle_DistanceChanged);
            this.heightHandle.Enabled = true;
            return;
         }
         // Hiding only disables the handles; the next ShowHandles(true) replaces them with new
         // instances carrying new subscriptions.
         this.planeHandle.Enabled = false;
         this.radiusHandle.Enabled = false;
         this.heightHandle.Enabled = false;
      }

      private void HeightHandle_DistanceChanged(object sender, EventArgs e) {
         this.settings.Height = this.heightHandle.Distance;
         // Echoes each new height to the Rhino command line.
         RhinoApp.WriteLine(this.heightHandle.Distance.ToString());
         this.SyncSlidersFromSettings();
         this.UpdatePreview();
      }

      private void RadiusHandle_DistanceChanged(object sender, EventArgs e) {
         this.settings.Depth = this.radiusHandle.Distance;
         this.SyncSlidersFromSettings();
         this.UpdatePreview();
      }

      private void UpdateHandleDistances() {
         // Keeps the handles in step with slider edits; handle edits go the other way through
         // SyncSlidersFromSettings.
         this.radiusHandle.Distance = settings.Depth;
         this.heightHandle.Distance = settings.Height;
      }

      private void PlaneHandle_OriginChanged(object sender, EventArgs e) {
         this.settings.BasePlane = this.planeHandle.HandlePlane;
         // Both distance handles are moved to the new origin so they measure from the cone's new
         // base.
         this.radiusHandle.SetOrigin(settings.BasePlane.Origin);
         this.heightHandle.SetOrigin(settings.BasePlane.Origin);
         this.UpdatePreview();
         this.doc.Views.Redraw();
      }

      private void HeightHandle_PointPicked(object sender, EventArgs e) {
         this.settings.Height = this.heightHandle.Distance;
         this.SyncSlidersFromSettings();
         this.UpdatePreview();
         RhinoDoc.ActiveDoc.Views.Redraw();
      }

      private void RadiusHandle_PointPicked(object sender, EventArgs e) {
         this.settings.Depth = this.radiusHandle.Distance;
         this.SyncSlidersFromSettings();
         this.UpdatePreview();
      }

      private void DivisionsPanel_DivisionsChanged(object sender, EventArgs e) {
         // A change of division mode rereads every slider too, so the preview reflects the whole
         // panel state.
         this.ReadSlidersToSettings();
         this.UpdatePreview();
      }

      private void RadiusSlider_ValueChanged(object sender, EventArgs e) {
         if (!updatesEnabled) {
            return;
         }
         RefreshFromSliders();
      }

      private void HeightSlider_ValueChanged(object sender, EventArgs e) {
         if (!updatesEnabled) {
            return;
         }
         RefreshFromSliders();
      }

      private void ColumnsSlider_ValueChanged(object sender, EventArgs e) {
         OnDivisionSliderChanged(columnsSlider.Value);
      }

      private void RowsSlider_ValueChanged(object sender, EventArgs e) {
         OnDivisionSliderChanged(rowsSlider.Value);
      }

      private void RefreshFromSliders() {
         this.ReadSlidersToSettings();
         this.UpdatePreview();
         this.UpdateHandleDistances();
         this.doc.Views.Redraw();
      }
      /// <summary>
      /// All five controls dock to the top and are laid out in reverse order of Add. The radius
      /// slider, added last, therefore sits on top, followed by height, columns, rows and the
      /// divisions panel. The placeholder captions are replaced by localized text in OnInitialize.
      /// Ranges are 0.001 to 100 for radius and height, 2 to 25 for columns and 1 to 25 for rows.
      /// </summary>
      private void InitializeComponent() {
         this.radiusSlider = new SliderNumericInput2();
         this.columnsSlider = new SliderNumericInput2();
         this.heightSlider = new SliderNumericInput2();
         this.rowsSlider = new SliderNumericInput2();
         this.divisionsPanel = new FaceDivisionsPanel();
         this.messagePanel.SuspendLayout();
         this.optionsPanel.SuspendLayout();
         this.buttonPanel.SuspendLayout();
         base.SuspendLayout();
         this.titlePanel.Size = new global::System.Drawing.Size(1856, 19);
         this.titlePanel.Style.Alignment = global::System.Drawing.StringAlignment.Center;
         this.titlePanel.Style.BackColor1.Color = global::System.Drawing.Color.FromArgb(227, 239, 255);
         this.titlePanel.Style.BackColor2.Color = global::System.Drawing.SystemColors.ActiveCaptionText;
         this.titlePanel.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
         this.titlePanel.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.titlePanel.Style.ForeColor.Color = global::System.Drawing.Color.White;
         this.titlePanel.Style.GradientAngle = 90;
         this.messagePanel.Controls.Add(this.divisionsPanel);
         this.messagePanel.Controls.Add(this.rowsSlider);
         this.messagePanel.Controls.Add(this.columnsSlider);
         this.messagePanel.Controls.Add(this.heightSlider);
         this.messagePanel.Controls.Add(this.radiusSlider);
         this.messagePanel.Size = new global::System.Drawing.Size(1846, 268);
         this.optionsPanel.Size = new global::System.Drawing.Size(1856, 325);
         this.buttonPanel.Location = new global::System.Drawing.Point(5, 273);
         this.buttonPanel.Size = new global::System.Drawing.Size(1846, 47);
         this.radiusSlider.UseDecimalFormat = true;
         this.radiusSlider.Dock = global::System.Windows.Forms.DockStyle.Top;
         this.radiusSlider.Caption = "Radius";
         this.radiusSlider.Location = new global::System.Drawing.Point(5, 5);
         this.radiusSlider.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
         this.radiusSlider.Max = 100.0;
         this.radiusSlider.Min = 0.001;
         this.radiusSlider.Name = "mSlider";
         this.radiusSlider.Size = new global::System.Drawing.Size(1836, 46);
         this.radiusSlider.StepCount = 99;
         this.radiusSlider.TabIndex = 63;
         this.radiusSlider.Value = 5.0;
         this.radiusSlider.ValueChanged += new global::System.EventHandler(this.RadiusSlider_ValueChanged);
         this.columnsSlider.UseDecimalFormat = false;
         this.columnsSlider.Dock = global::System.Windows.Forms.DockStyle.Top;
         this.columnsSlider.Caption = "Radius";
         this.columnsSlider.Location = new global::System.Drawing.Point(5, 97);
         this.columnsSlider.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
         this.columnsSlider.Max = 25.0;
         this.columnsSlider.Min = 2.0;
         this.columnsSlider.Name = "mRadiusSlider";
         this.columnsSlider.Size = new global::System.Drawing.Size(1836, 48);
         this.columnsSlider.StepCount = 22;
         this.columnsSlider.TabIndex = 64;
         this.columnsSlider.Value = 5.0;
         this.columnsSlider.ValueChanged += new global::System.EventHandler(this.ColumnsSlider_ValueChanged);
         this.heightSlider.UseDecimalFormat = true;
         this.heightSlider.Dock = global::System.Windows.Forms.DockStyle.Top;
         this.heightSlider.Caption = "Radius";
         this.heightSlider.Location = new global::System.Drawing.Point(5, 51);
         this.heightSlider.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
         this.heightSlider.Max = 100.0;
         this.heightSlider.Min = 0.001;
         this.heightSlider.Name = "mHeightSlider";
         this.heightSlider.Size = new global::System.Drawing.Size(1836, 46);
         this.heightSlider.StepCount = 99;
         this.heightSlider.TabIndex = 65;
         this.heightSlider.Value = 5.0;
         this.heightSlider.ValueChanged += new global::System.EventHandler(this.HeightSlider_ValueChanged);
         this.rowsSlider.UseDecimalFormat = false;
         this.rowsSlider.Dock = global::System.Windows.Forms.DockStyle.Top;
         this.rowsSlider.Caption = "Radius";
         this.rowsSlider.Location = new global::System.Drawing.Point(5, 145);
         this.rowsSlider.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
         this.rowsSlider.Max = 25.0;
         this.rowsSlider.Min = 1.0;
         this.rowsSlider.Name = "mSubd_HeightSlider";
         this.rowsSlider.Size = new global::System.Drawing.Size(1836, 53);
         this.rowsSlider.StepCount = 22;
         this.rowsSlider.TabIndex = 66;
         this.rowsSlider.Value = 5.0;
         this.rowsSlider.ValueChanged += new global::System.EventHandler(this.RowsSlider_ValueChanged);
         this.divisionsPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
         this.divisionsPanel.Location = new global::System.Drawing.Point(5, 198);
         this.divisionsPanel.Name = "DirectionPlaneListBoxControl";
         this.divisionsPanel.Size = new global::System.Drawing.Size(1836, 65);
         this.divisionsPanel.TabIndex = 12;
         this.divisionsPanel.DivisionsChanged += new global::System.EventHandler(this.DivisionsPanel_DivisionsChanged);
         base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
         base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
         base.Name = "ClayConeUI";
         base.Size = new global::System.Drawing.Size(1856, 879);
         base.Load += new global::System.EventHandler(this.ClayConeEditor_Load);
         this.messagePanel.ResumeLayout(false);
         this.optionsPanel.ResumeLayout(false);
         this.optionsPanel.PerformLayout();
         this.buttonPanel.ResumeLayout(false);
         base.ResumeLayout(false);
         base.PerformLayout();
      }
      

      protected override void Dispose(bool disposing) {
         if (disposing && this.components != null) {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      private System.ComponentModel.IContainer components;

      private SliderNumericInput2 radiusSlider;

      private SliderNumericInput2 columnsSlider;

      private SliderNumericInput2 heightSlider;
      
      private SliderNumericInput2 rowsSlider;

      /// <summary>
      /// Supplies settings.Repeats through GetDivisionMode; its DivisionsChanged event triggers a
      /// full reread of the sliders and a preview rebuild.
      /// </summary>
      private FaceDivisionsPanel divisionsPanel;
   }
}
