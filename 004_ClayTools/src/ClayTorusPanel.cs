/*
 * A Rhino dialog panel for editing a torus-shaped clay object, using four sliders and three
 * on-screen handles that all read and write one shared StrokeSettings object. LineWidth serves as
 * the tube thickness, Spacing as the ring radius, and PointCount and StepCount as the segment and
 * face counts. Slider and handle handlers keep LineWidth from exceeding Spacing, then refresh the
 * other controls and rebuild the preview through TorusClayBuilder. Handles are created on Load and
 * disabled in ClosePanel.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using LocalizationGlobal.Localization;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;
using ClayKernel;
namespace ClayTools
{
	public class ClayTorusPanel : ClayDialogPanel
	{

		#region constructors

		/// <summary>
		/// The settings object passed in is kept and written by every handler, so its values after
		/// closing reflect the last edits.
		/// </summary>
		public ClayTorusPanel(RhinoDoc doc, StrokeSettings settings)
		{
			InitializeComponent();
			helpTopic = StringResolver.ReadString(5845);
			this.doc = doc;
			eventsEnabled = true;
			this.settings = settings;
			Utils.SliderColorTable.ColorTable();

		}

		#endregion
		#region overrides

		protected override void OnInitialize()
		{
			SetTitle(Localize.sClayoo_Torus);
			thicknessSlider.Caption = Localize.sThickness;
			radiusSlider.Caption = Localize.Radius;
			segmentsSlider.Caption = Localize.sSegments;
			facesSlider.Caption = Localize.sFaces_Per_Segment;

		}

		#endregion

		#region event handlers

		/// <summary>
		/// Order matters: UpdateSliders pushes settings into the sliders, and ReadSliders pulls
		/// them back as rounded counts. The handles must exist before UpdateHandles, which skips
		/// null handles.
		/// </summary>
		void ClayTorusPanel_Load(object sender, System.EventArgs e)
		{
			UpdateSliders();
			ReadSliders();
			originCircle = new Circle(settings.ConstructionPlane.Origin, settings.Spacing);
			UpdatePreview();
			ShowHandles(true);
			UpdateHandles();
			thicknessSlider.Value = Convert.ToDouble(settings.LineWidth);
			radiusSlider.Value = settings.Spacing;
			thicknessSlider.Value = settings.LineWidth;
			segmentsSlider.Value = settings.PointCount;
			facesSlider.Value = settings.StepCount;
		}

		void ClayTorusPanel_Leave(object sender, System.EventArgs e)
		{
			RhinoApp.ReleaseMouseCapture();
		}

		/// <summary>
		/// The thickness handle is re-anchored on the ring, at origin plus plane X axis times
		/// Spacing, so it follows the moved plane.
		/// </summary>
		void PlaneHandle_OriginChanged(object sender, System.EventArgs e)
		{
			// Moving Origion Point
			settings.ConstructionPlane = planeHandle.HandlePlane;
			// Update origin circle
			originCircle.Center = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.XAxis).Origin;
			originCircle.Radius = radiusHandle.Distance;
			UpdatePreview();
			// Update thick slider
			Point3d pt = new Point3d(settings.ConstructionPlane.Origin);
			pt.Transform(Rhino.Geometry.Transform.Translation(settings.ConstructionPlane.XAxis * settings.Spacing));
			thicknessHandle.SetOrigin(pt);
			// Update Rad slider
			DistanceHandle bf = radiusHandle;
			bf.SetOrigin(settings.ConstructionPlane.Origin);
			doc.Views.Redraw();
		}

		/// <summary>
		/// Example: with radius 4, dragging the thickness to 5 resets LineWidth and the handle to
		/// 4, so the tube never exceeds the ring radius.
		/// </summary>
		void ThicknessHandle_PointPicked(object sender, System.EventArgs e)
		{
			// Thickness
			if (thicknessHandle.Distance > radiusHandle.Distance)
			{
				// Reset region with same value
				settings.LineWidth = settings.Spacing;
				// Set value..
				thicknessHandle.Distance = settings.LineWidth;
			}
			settings.LineWidth = thicknessHandle.Distance;
			UpdateSliders();
			UpdatePreview();
		}

		/// <summary>
		/// Example: with thickness 1.6, picking a radius of 1 raises Spacing to 1.6.
		/// </summary>
		void RadiusHandle_PointPicked(object sender, System.EventArgs e)
		{
			// Radius
			if (radiusHandle.Distance < thicknessHandle.Distance)
			{
				// Reset region with same value
				settings.Spacing = settings.LineWidth;
				// Set value..
				radiusHandle.Distance = settings.Spacing;
			}
			// originCircle is updated before UpdateHandles so the circle and handles agree on the
			// new radius.
			settings.Spacing = radiusHandle.Distance;
			originCircle.Radius = radiusHandle.Distance;

			UpdateHandles();
			UpdateSliders();
			UpdatePreview();
		}

		/// <summary>
		/// While dragging, this mirrors the handle distance into the slider; settings are only
		/// written directly by the PointPicked handler.
		/// </summary>
		void ThicknessHandle_DistanceChanged(object sender, System.EventArgs e)
		{
			// Move Slider Updated (LineWidth change)
			thicknessSlider.Value = Convert.ToDouble(thicknessHandle.Distance);
			UpdateHandles();
			doc.Views.Redraw();
		}

		void RadiusHandle_DistanceChanged(object sender, System.EventArgs e)
		{
			radiusSlider.Value = Convert.ToDouble(radiusHandle.Distance);
			UpdateHandles();
			doc.Views.Redraw();
		}

		/// <summary>
		/// ApplyToDocument decides from apply whether the preview is kept. The handles are only
		/// disabled afterwards, which relies on Load having created them.
		/// </summary>
		public override void ClosePanel(bool apply)
		{
			ApplyToDocument(apply, Localize._ClayTorus, null);
			ShowHandles(false);
			doc.Views.Redraw();
		}
		#endregion

		#region soft event handlers

		/// <summary>
		/// eventsEnabled is cleared so the slider writes below do not re-enter the ValueChanged
		/// handlers. Max is only ever raised: for example, Spacing 150 with Max 100 lifts Max to
		/// 150 before the value is set.
		/// </summary>
		void UpdateSliders()
		{
			eventsEnabled = false;
			// Ensure max is set properly before we try to set the value either.
			if (thicknessSlider.Max <= settings.LineWidth)
				thicknessSlider.Max = settings.LineWidth;
			// Ensure max is set properly before we try to set the value either.
			if (radiusSlider.Max <= settings.Spacing)
				radiusSlider.Max = settings.Spacing;
			thicknessSlider.Value = settings.LineWidth;
			radiusSlider.Value = settings.Spacing;
			segmentsSlider.Value = Convert.ToDouble(settings.PointCount);
			facesSlider.Value = Convert.ToDouble(settings.StepCount);
			eventsEnabled = true;
		}

		/// <summary>
		/// Convert.ToInt32 rounds to the nearest integer with ties to even, so a slider value of
		/// 12.5 gives 12.
		/// </summary>
		void ReadSliders()
		{
			settings.PointCount = Convert.ToInt32(segmentsSlider.Value);
			settings.StepCount = Convert.ToInt32(facesSlider.Value);
			settings.LineWidth = Convert.ToDouble(thicknessSlider.Value);
			settings.Spacing = Convert.ToDouble(radiusSlider.Value);
		}

		/// <summary>
		/// Example: with Spacing 4, a slider value of 5 stores 4. UpdateSliders then writes 4 back,
		/// so the slider shows the clamped value.
		/// </summary>
		void ThicknessSlider_ValueChanged(object sender, System.EventArgs e)
		{
			if (eventsEnabled == false)
				return;
			double d = thicknessSlider.Value;
			if (d <= settings.Spacing)
			{
				settings.LineWidth = d;
			}
			else
			{
				settings.LineWidth = settings.Spacing;
			}
			UpdateSliders();
			UpdateHandles();
			UpdatePreview();
		}

		/// <summary>
		/// Values below LineWidth are raised to LineWidth. A value equal to LineWidth is accepted.
		/// </summary>
		void RadiusSlider_ValueChanged(object sender, System.EventArgs e)
		{
			if (eventsEnabled == false)
				return;
			double d = radiusSlider.Value;
			if (d >= settings.LineWidth)
			{
				settings.Spacing = d;
			}
			else
			{
				settings.Spacing = settings.LineWidth;
			}
			UpdateSliders();
			UpdateHandles();
			// This reads radiusHandle.Distance after UpdateHandles has copied Spacing into it.
			originCircle.Radius = radiusHandle.Distance;
			UpdatePreview();
		}

		void SegmentsSlider_ValueChanged(object sender, System.EventArgs e)
		{
			if (eventsEnabled == false)
				return;
			// The cast truncates toward zero, unlike the rounding in ReadSliders.
			int c = (int)segmentsSlider.Value;
			// With Ctrl held, both counts take this value, and UpdateSliders moves the faces
			// slider to match.
			if (Control.ModifierKeys == Keys.Control)
			{
				settings.PointCount = c;
				settings.StepCount = c;
				UpdateSliders();
			}
			else
			{
				settings.PointCount = c;
			}
			UpdatePreview();
		}

		void FacesSlider_ValueChanged(object sender, System.EventArgs e)
		{
			if (eventsEnabled == false)
				return;
			int c = (int)facesSlider.Value;
			// With Ctrl held, the segments slider is synchronized to this value as well.
			if (Control.ModifierKeys == Keys.Control)
			{
				settings.PointCount = c;
				settings.StepCount = c;
				UpdateSliders();
			}
			else
			{
				settings.StepCount = c;
			}
			UpdatePreview();
		}

		#endregion

		/// <summary>
		/// The preview is skipped only when the radius is smaller than the thickness; equal values
		/// still build. SetClayObject replaces the current preview with the new clay.
		/// </summary>
		private void UpdatePreview()
		{
			// Update preview....
			if (settings.Spacing - settings.LineWidth < 0)
				return;
			TorusClayBuilder ca = new TorusClayBuilder(settings);
			ClayKernel.Clay clay = ca.GetClay();
			SetClayObject(clay, null);
		}

		void ShowHandles(bool show)
		{
			#region Create controls
			if (show)
			{
				// Each plane passes through the construction origin, with its normal set to one of
				// the construction axes.
				Plane BoundingBoxX = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.XAxis);
				Plane BoundingBoxY = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.YAxis);
				Plane BoundingBoxZ = new Plane(settings.ConstructionPlane.Origin, settings.ConstructionPlane.ZAxis);
				planeHandle = new PlaneHandle(settings.ConstructionPlane);
				planeHandle.OriginChanged += new System.EventHandler(PlaneHandle_OriginChanged);
				planeHandle.Enabled = true;
				thicknessHandle = new DistanceHandle(BoundingBoxZ, DistanceHandle.DistanceMode.None)
				{
					// Assign initial value
					Distance = settings.LineWidth
				};
				thicknessHandle.PointPicked += new System.EventHandler(ThicknessHandle_PointPicked);
				thicknessHandle.DistanceChanged += new System.EventHandler(ThicknessHandle_DistanceChanged);
				thicknessHandle.Enabled = true;
				thicknessHandle.SetOrigin(BoundingBoxX.Origin + new Point3d(1, 0, 0) * settings.Spacing);
				radiusHandle = new DistanceHandle(BoundingBoxY, DistanceHandle.DistanceMode.None)
				{
					Distance = settings.Spacing
				};
				radiusHandle.PointPicked += new System.EventHandler(RadiusHandle_PointPicked);
				radiusHandle.DistanceChanged += new System.EventHandler(RadiusHandle_DistanceChanged);
				radiusHandle.Enabled = true;
			}
			#endregion
			#region Remove controls
			else
			{
				// This branch assumes the handles were already created by an earlier
				// ShowHandles(true).
				planeHandle.Enabled = false;
				thicknessHandle.Enabled = false;
				radiusHandle.Enabled = false;
			}
			#endregion
		}

		/// <summary>
		/// The null checks let this run before the handles exist. Example: origin (0,0,0), X axis
		/// (1,0,0) and Spacing 4 put the thickness handle at (4,0,0).
		/// </summary>
		void UpdateHandles()
		{
			// Update moving slider if it exists...
			if (thicknessHandle != null)
			{
				thicknessHandle.Distance = settings.LineWidth;
				Point3d pt = new Point3d(settings.ConstructionPlane.Origin);
				pt.Transform(Rhino.Geometry.Transform.Translation(settings.ConstructionPlane.XAxis * settings.Spacing));
				thicknessHandle.SetOrigin(pt);
			}
			if (radiusHandle != null)
			{
				radiusHandle.Distance = settings.Spacing;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Component Designer Generated Code
		/// </summary>
		void InitializeComponent()
		{
			this.radiusSlider = new SliderNumericInput2();
			this.thicknessSlider = new SliderNumericInput2();
			this.facesSlider = new SliderNumericInput2();
			this.segmentsSlider = new SliderNumericInput2();
			this.messagePanel.SuspendLayout();
			this.optionsPanel.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// titlePanel
			// 
			this.titlePanel.Size = new System.Drawing.Size(1856, 19);
			this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
			this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
			this.titlePanel.Style.GradientAngle = 90;
			// 
			// messagePanel
			// 
			this.messagePanel.Controls.Add(this.facesSlider);
			this.messagePanel.Controls.Add(this.segmentsSlider);
			this.messagePanel.Controls.Add(this.radiusSlider);
			this.messagePanel.Controls.Add(this.thicknessSlider);
			this.messagePanel.Size = new System.Drawing.Size(1846, 203);
			// 
			// optionsPanel
			// 
			this.optionsPanel.Size = new System.Drawing.Size(1856, 260);
			// 
			// buttonPanel
			// 
			this.buttonPanel.Location = new System.Drawing.Point(5, 208);
			this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
			// 
			// radiusSlider
			// 
			this.radiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.radiusSlider.UseDecimalFormat = true;
			this.radiusSlider.Caption = StringResolver.ReadString(2450);
			this.radiusSlider.Location = new System.Drawing.Point(5, 53);
			this.radiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.radiusSlider.Max = 100D;
			this.radiusSlider.Min = 0.001D;
			this.radiusSlider.Name = StringResolver.ReadString(5670);
			this.radiusSlider.Size = new System.Drawing.Size(1836, 46);
			this.radiusSlider.StepCount = 100;
			this.radiusSlider.TabIndex = 273;
			this.radiusSlider.Value = 4D;
			this.radiusSlider.ValueChanged += new System.EventHandler(this.RadiusSlider_ValueChanged);
			// 
			// thicknessSlider
			// 
			this.thicknessSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.thicknessSlider.UseDecimalFormat = true;
			this.thicknessSlider.Caption = StringResolver.ReadString(2450);
			this.thicknessSlider.Location = new System.Drawing.Point(5, 5);
			this.thicknessSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.thicknessSlider.Max = 100D;
			this.thicknessSlider.Min = 0.001D;
			this.thicknessSlider.Name = StringResolver.ReadString(5699);
			this.thicknessSlider.Size = new System.Drawing.Size(1836, 48);
			this.thicknessSlider.StepCount = 100;
			this.thicknessSlider.TabIndex = 272;
			this.thicknessSlider.Value = 1.6D;
			this.thicknessSlider.ValueChanged += new System.EventHandler(this.ThicknessSlider_ValueChanged);
			// 
			// facesSlider
			// 
			this.facesSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.facesSlider.UseDecimalFormat = false;
			this.facesSlider.Caption = StringResolver.ReadString(2450);
			this.facesSlider.Location = new System.Drawing.Point(5, 148);
			this.facesSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.facesSlider.Max = 25D;
			this.facesSlider.Min = 2D;
			this.facesSlider.Name = StringResolver.ReadString(5728);
			this.facesSlider.Size = new System.Drawing.Size(1836, 50);
			this.facesSlider.StepCount = 22;
			this.facesSlider.TabIndex = 275;
			this.facesSlider.Value = 8D;
			this.facesSlider.ValueChanged += new System.EventHandler(this.FacesSlider_ValueChanged);
			// 
			// segmentsSlider
			// 
			this.segmentsSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.segmentsSlider.UseDecimalFormat = false;
			this.segmentsSlider.Caption = StringResolver.ReadString(2450);
			this.segmentsSlider.Location = new System.Drawing.Point(5, 99);
			this.segmentsSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.segmentsSlider.Max = 25D;
			this.segmentsSlider.Min = 3D;
			this.segmentsSlider.Name = StringResolver.ReadString(5767);
			this.segmentsSlider.Size = new System.Drawing.Size(1836, 49);
			this.segmentsSlider.StepCount = 22;
			this.segmentsSlider.TabIndex = 274;
			this.segmentsSlider.Value = 12D;
			this.segmentsSlider.ValueChanged += new System.EventHandler(this.SegmentsSlider_ValueChanged);
			// 
			// ClayTorusPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = StringResolver.ReadString(5794);
			this.Size = new System.Drawing.Size(1856, 879);
			this.Load += new System.EventHandler(this.ClayTorusPanel_Load);
			this.Leave += new System.EventHandler(this.ClayTorusPanel_Leave);
			this.messagePanel.ResumeLayout(false);
			this.optionsPanel.ResumeLayout(false);
			this.optionsPanel.PerformLayout();
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		PlaneHandle planeHandle;
		DistanceHandle thicknessHandle;
		DistanceHandle radiusHandle;
		/// <summary>
		/// Keeps the torus origin and ring radius, updated from the plane and radius handles.
		/// </summary>
		Circle originCircle;
		private System.ComponentModel.IContainer components;

		#region variables
		readonly RhinoDoc doc;
		/// <summary>
		/// Set to false only inside UpdateSliders, to block feedback from programmatic slider
		/// writes.
		/// </summary>
		bool eventsEnabled;
		readonly StrokeSettings settings;
		private SliderNumericInput2 radiusSlider;
		private SliderNumericInput2 thicknessSlider;
		private SliderNumericInput2 facesSlider;
		private SliderNumericInput2 segmentsSlider;
		#endregion

	}
}
