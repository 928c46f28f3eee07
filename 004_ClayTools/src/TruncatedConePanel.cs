/*
 * Builds and previews a truncated cone of clay in a Rhino document from one shared settings
 * object, which the sliders, the two cap panels and four on-screen handles all edit. On load the
 * base plane comes from the active viewport's construction plane, the sliders and settings are
 * reconciled, a first preview is built, and only then are the handles created; RefreshHandles,
 * SetHandles(false) and the handle events all use the handle fields, so they depend on that load
 * step. Slider and cap events copy the controls into settings, rebuild the preview and move the
 * handles, while handle events write settings and push them back into the sliders. ClosePanel
 * applies the result to the document and disables the handles.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using DevComponents.DotNetBar;
using ClayKernel;

namespace ClayTools {
   public partial class TruncatedConePanel : ClayDialogPanel {
      /// <summary>
      /// Every preview is rebuilt from this settings object, not from the controls, so a value
      /// counts only once it has been copied here.
      /// </summary>
      readonly RhinoDoc rhinoDoc;
      readonly PanelSettings settings;
      /// <summary>
      /// While false, slider-driven updates in ApplyDimensions and ApplySubdivisions return at
      /// once; SyncControlsWithSettings clears it while it assigns slider values.
      /// </summary>
      bool updateEnabled;

      /// <summary>
      /// These stay null until SetHandles(true) runs from OnPanelLoad.
      /// </summary>
      DistanceHandle bottomRadiusHandle;
      DistanceHandle heightHandle;
      PlaneHandle planeHandle;
      DistanceHandle topRadiusHandle;
      IContainer components;

      /// Constructor
      public TruncatedConePanel (RhinoDoc doc, PanelSettings panelSettings) {
         InitializeComponent ();

         helpTopic = StringResolver.ReadString (4794);

         rhinoDoc = doc;
         settings = panelSettings;

         updateEnabled = true;

         // Mirroring and inverting are switched off whatever the incoming settings held.
         settings.IsMirrored = false;
         settings.IsInverted = false;

         // Repeats holds the top cap's division mode and Multiplier the bottom cap's;
         // ReadSettingsFromControls writes them back the same way.
         topCapPanel.SetDivisionMode (settings.Repeats);
         bottomCapPanel.SetDivisionMode (settings.Multiplier);
         Utils.SliderColorTable.ColorTable ();
      }

      protected override void OnInitialize () {
         SetTitle (LocalizationGlobal.Localization.Localize.sClayoo_Cone_Truncated);

         topCapPanel.CapCheckBox.Text = LocalizationGlobal.Localization.Localize.Cap_Top;
         bottomCapPanel.CapCheckBox.Text = LocalizationGlobal.Localization.Localize.Cap_Bottom;

         heightSlider.Caption = LocalizationGlobal.Localization.Localize.sHeight;
         topRadiusSlider.Caption = LocalizationGlobal.Localization.Localize.Top_Radius;
         bottomRadiusSlider.Caption = LocalizationGlobal.Localization.Localize.sBot_Radius;
         rowsSlider.Caption = LocalizationGlobal.Localization.Localize.sSubd_Height;
         columnsSlider.Caption = LocalizationGlobal.Localization.Localize.sSubd_Width;
      }

      public override void ClosePanel (bool update) {
         // Handles are disabled after the document is updated; SetHandles(false) needs the handles
         // that OnPanelLoad created.
         ApplyToDocument (update, LocalizationGlobal.Localization.Localize._ClayTruncatedCone, null);

         SetHandles (false);
         rhinoDoc.Views.Redraw ();
      }

      /// <summary>
      /// Width holds the bottom radius and Thickness the top radius. Convert.ToInt32 rounds a
      /// double to the nearest integer, with halves going to the even one, so 4.5 becomes 4.
      /// </summary>
      void ReadSettingsFromControls () {
         settings.Columns = Convert.ToInt32 (columnsSlider.Value);
         settings.Rows = Convert.ToInt32 (rowsSlider.Value);

         settings.Width = Convert.ToDouble (bottomRadiusSlider.Value);
         settings.Thickness = Convert.ToDouble (topRadiusSlider.Value);
         settings.Height = Convert.ToDouble (heightSlider.Value);

         settings.Repeats = topCapPanel.GetDivisionMode ();
         settings.Multiplier = bottomCapPanel.GetDivisionMode ();
      }
      
      void WriteSettingsToControls () {
         // A radius of 0.01 or less leaves its slider untouched, so a handle dragged to 0.005
         // keeps the slider at its previous value; height, columns and rows are written
         // unconditionally.
         if (settings.Width > 0.01f) {//It must be more than 0.01
            bottomRadiusSlider.Value = Convert.ToDouble (settings.Width);
         }
         if (settings.Thickness > 0.01f) {//It must be more than 0.01
            topRadiusSlider.Value = Convert.ToDouble (settings.Thickness);
         }
         heightSlider.Value = Convert.ToDouble (settings.Height);
         columnsSlider.Value = Convert.ToDouble (settings.Columns);
         rowsSlider.Value = Convert.ToDouble (settings.Rows);
      }

      void UpdatePreview () {
         // A new builder and clay object are made from the current settings on every call.
         Clay clay = new SpiralClayBuilder (settings).GetClay ();
         SetClayObject (clay, null);
      }

      void SyncControlsWithSettings () {
         // The flag is cleared so value changes made here do not trigger a preview rebuild midway;
         // it is set again at the end.
         updateEnabled = false;
         // Only values strictly below the slider's Max are copied. With Width 120 and Max 100, the
         // bottom slider keeps its current value (5 from the designer), and the
         // ReadSettingsFromControls call that follows in OnPanelLoad then replaces Width with 5.
         if (settings.Thickness < topRadiusSlider.Max) {
            topRadiusSlider.Value = settings.Thickness;
         }
         if (settings.Width < bottomRadiusSlider.Max) {
            bottomRadiusSlider.Value = settings.Width;
         }
         if (settings.Height < heightSlider.Max) {
            heightSlider.Value = settings.Height;
         }

         columnsSlider.Value = settings.Columns;
         rowsSlider.Value = settings.Rows;

         updateEnabled = true;
      }

      /// <summary> Refesh dimension sizes </summary>
      void ApplyDimensions () {
         if (!updateEnabled) {
            return;
         }
         ReadSettingsFromControls ();
         UpdatePreview ();

         RefreshHandles ();
         rhinoDoc.Views.Redraw ();
      }

      void ApplySubdivisions (double value) {
         if (!updateEnabled) {
            return;
         }
         int count = Convert.ToInt32 (value);
         // The test is exact equality, so Ctrl alone counts but Ctrl+Shift does not. Moving
         // columns to 8 with Ctrl held sets rows to 8 as well; the settings are written into both
         // sliders before being read back, so the two stay equal.
         if (ModifierKeys == Keys.Control) {
            settings.Columns = count;
            settings.Rows = count;
            WriteSettingsToControls ();
         }
         ReadSettingsFromControls ();
         UpdatePreview ();
         RefreshHandles ();
         rhinoDoc.Views.Redraw ();
      }

      /// <summary> Moves the handles to the current dimensions </summary>
      void RefreshHandles () {
         bottomRadiusHandle.Distance = settings.Width;
         heightHandle.Distance = settings.Height;
         // The top radius handle lies on a plane whose normal is the base Y axis, lifted by Height
         // along the base Z axis: with the origin at (0,0,0), Z up and Height 5, its origin is
         // (0,0,5).
         Rhino.Geometry.Plane refPlaneHeight = new Rhino.Geometry.Plane(settings.BasePlane.Origin, settings.BasePlane.YAxis);
         refPlaneHeight.Translate(settings.BasePlane.ZAxis * settings.Height);
         topRadiusHandle.SetPlane (refPlaneHeight);

         topRadiusHandle.Distance = settings.Thickness;

         rhinoDoc.Views.Redraw ();
      }

      void SetHandles (bool createHandles) {
         if (createHandles) {
            // Plane(origin, normal) is used here, so the bottom radius handle's plane has the base
            // X axis as its normal.
            Rhino.Geometry.Plane refPlaneWidth = new Rhino.Geometry.Plane(settings.BasePlane.Origin, settings.BasePlane.XAxis);
            Rhino.Geometry.Plane refPlaneHeight = new Rhino.Geometry.Plane(settings.BasePlane.Origin, settings.BasePlane.YAxis);
            bool translateHeight = refPlaneHeight.Translate(settings.BasePlane.ZAxis * settings.Height);

            planeHandle = new PlaneHandle(settings.BasePlane);
            planeHandle.OriginChanged += new EventHandler(OnBasePlaneChanged);
            planeHandle.Enabled = true;

            bottomRadiusHandle = new DistanceHandle(refPlaneWidth, DistanceHandle.DistanceMode.Radius) { Distance = settings.Width };
            bottomRadiusHandle.PointPicked += new EventHandler(OnBottomRadiusHandleChanged);
            bottomRadiusHandle.DistanceChanged += new EventHandler(OnBottomRadiusHandleChanged);
            bottomRadiusHandle.Enabled = true;

            topRadiusHandle = new DistanceHandle(refPlaneHeight, DistanceHandle.DistanceMode.Radius) { Distance = settings.Thickness };
            topRadiusHandle.PointPicked += new EventHandler(OnTopRadiusHandleChanged);
            topRadiusHandle.DistanceChanged += new EventHandler(OnTopRadiusHandleChanged);
            topRadiusHandle.Enabled = true;

            // The height handle works on the base plane itself, with no radius mode.
            heightHandle = new DistanceHandle(settings.BasePlane, DistanceHandle.DistanceMode.None) { Distance = settings.Height };
            heightHandle.PointPicked += new EventHandler(OnHeightHandleChanged);
            heightHandle.DistanceChanged += new EventHandler(OnHeightHandleChanged);
            heightHandle.Enabled = true;
         }
         else {
            // The handles are only disabled here, not discarded.
            planeHandle.Enabled = false;

            bottomRadiusHandle.Enabled = false;
            topRadiusHandle.Enabled = false;
            heightHandle.Enabled = false;
         }
      }

      void OnTopRadiusHandleChanged (object sender, EventArgs e) {//preview
         // Thickness stores the top radius.
         settings.Thickness = topRadiusHandle.Distance;

         WriteSettingsToControls ();
         UpdatePreview ();
         rhinoDoc.Views.Redraw ();
      }

      void OnBottomRadiusHandleChanged (object sender, System.EventArgs e) {//preview
         settings.Width = bottomRadiusHandle.Distance;

         WriteSettingsToControls ();
         UpdatePreview ();
         rhinoDoc.Views.Redraw ();
      }

      void OnBasePlaneChanged (object sender, EventArgs e) {//preview
         // The height and bottom handles follow the new origin, while the top handle's origin is
         // raised by Height along the new Z axis.
         settings.BasePlane = planeHandle.HandlePlane;
         Point3d origin = settings.BasePlane.Origin;
         heightHandle.SetOrigin (origin);
         bottomRadiusHandle.SetOrigin (origin);
         origin.Transform (Rhino.Geometry.Transform.Translation (settings.BasePlane.ZAxis * settings.Height));
         topRadiusHandle.SetOrigin (origin);

         UpdatePreview ();
         rhinoDoc.Views.Redraw ();
      }

      void OnHeightHandleChanged (object sender, EventArgs e) {//preview
         settings.Height = heightHandle.Distance;
         // A height change moves the top radius handle's plane, and the stored top radius is then
         // applied to it again.
         Rhino.Geometry.Plane refPlaneHeight = new Rhino.Geometry.Plane(settings.BasePlane.Origin, settings.BasePlane.YAxis);
         refPlaneHeight.Translate(settings.BasePlane.ZAxis * settings.Height);
         topRadiusHandle.SetPlane (refPlaneHeight);

         topRadiusHandle.Distance = settings.Thickness;

         WriteSettingsToControls ();
         UpdatePreview ();

         rhinoDoc.Views.Redraw ();
      }

      void OnPanelLoad (object sender, EventArgs e) {//preview
         // Each time the panel loads, the base plane is reset to the active view's construction
         // plane.
         settings.BasePlane = rhinoDoc.Views.ActiveView.ActiveViewport.ConstructionPlane ();

         SyncControlsWithSettings ();
         // Reading the sliders back after the sync makes settings match what they show, including
         // values that SyncControlsWithSettings left unchanged because they were out of range.
         ReadSettingsFromControls ();
         UpdatePreview ();

         // The handles are created from the reconciled settings, after the first preview exists.
         SetHandles (true);
         rhinoDoc.Views.Redraw ();
      }

      void OnCapChanged (object sender, EventArgs e) {//preview
         // Unlike the slider path, this handler has no updateEnabled check.
         ReadSettingsFromControls ();
         UpdatePreview ();
         RefreshHandles ();
      }

      void OnColumnsChanged (object sender, EventArgs e) {
         // Both subdivision sliders go through ApplySubdivisions, each passing its own value.
         ApplySubdivisions (columnsSlider.Value);
      }

      void OnRowsChanged (object sender, EventArgs e) {
         ApplySubdivisions (rowsSlider.Value);
      }

      void OnDimensionSliderChanged (object sender, EventArgs e) {
         ApplyDimensions ();
      }

      #region dispose
      /// <summary> Clean up any resources being used.</summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose (bool disposing) {
         // components is disposed only on an explicit dispose and only if it was ever assigned.
         if (disposing && (components != null)) {
            components.Dispose ();
         }
         base.Dispose (disposing);
      }
      #endregion

   }
}
