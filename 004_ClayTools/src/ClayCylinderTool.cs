/*
 * Edits a cylinder of clay: a shared FrameSettings record holds the base plane, the radius (kept
 * in Depth), the height, the two division counts and the two cap modes. Sliders, cap panels and
 * three viewport handles (a plane gizmo plus radius and height distance handles) all write into
 * that record. After each edit, UpdateGeomentry rebuilds the clay through CylinderClayBuilder and
 * the views are redrawn. The panel's Load event runs Cy_OnViewportChanged, which seeds the record
 * from the active construction plane and creates the handles. The changeValue and changeViewport
 * flags mute handlers while the code itself writes to controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using ClayKernel;
using Rhino.Geometry;
using LocalizationGlobal.Localization;

namespace ClayTools
{
	public class ClayCylinderTool : ClayDialogPanel
	{
		readonly RhinoDoc rhinoDoc;
		readonly FrameSettings cylinder;

		/// <summary>
		/// While false, the slider handlers return at once, so values the code pushes into sliders
		/// are not read back as user edits.
		/// </summary>
		private bool changeValue;
		/// <summary>
		/// While true, UpdateGeomentry skips the rebuild.
		/// </summary>
		private bool changeViewport;

		PlaneHandle cylinderGizmo;
		DistanceHandle dragSourceRadius;
		DistanceHandle dragSourceHeight;
		List<Polyline> linesContours;

		public ClayCylinderTool()
		{
			this.InitializeComponent();
			helpTopic = CommandIds.CreateGizmoCylinderID;

			// changeValue turns true only after cylinder exists, so any slider event raised inside
			// InitializeComponent exits before touching the null record.
			cylinder = new FrameSettings();
			rhinoDoc = RhinoDoc.ActiveDoc;
			changeValue = true;

			Utils.SliderColorTable.ColorTable();
		}
		
		protected override void OnInitialize()
		{
			this.SetTitle(Localize.sClayoo_Cylinder);
			this.checkboxBottomCap.CapCheckBox.Text = Localize.Cap_Bottom;
			this.checkboxTopCap.CapCheckBox.Text = Localize.Cap_Top;
			
			this.rdcircleRadius.Caption = Localize.Radius;
			this.rdcircleHeihgt.Caption = Localize.sHeight;
			this.rdcircleRadiusDiv.Caption = Localize.sRadius_div;
			this.rdcircleHeightDiv.Caption = Localize.sHeight_div;
		}
		
		void Cy_OnPlaneChanged(object sender, EventArgs e)
		{
			cylinder.BasePlane = cylinderGizmo.HandlePlane;
			UpdateGeomentry();

			// The handles measure from the base origin, so they are moved along with the gizmo.
			dragSourceRadius.SetOrigin(cylinder.BasePlane.Origin);
			dragSourceHeight.SetOrigin(cylinder.BasePlane.Origin);
			rhinoDoc.Views.Redraw();
		}

		void OnHeightPointPicked(object sender, EventArgs e)
		{
			cylinder.Height = dragSourceHeight.Distance;
			UpdateUIValues();
			UpdateGeomentry();

			rhinoDoc.Views.Redraw();
		}

		void OnRadiusPointPicked(object sender, EventArgs e)
		{
			cylinder.Depth = dragSourceRadius.Distance;
			UpdateUIValues();
			UpdateGeomentry();

			rhinoDoc.Views.Redraw();
		}

		void OnHeightDistanceChanged(object sender, EventArgs e)
		{
			cylinder.Height = dragSourceHeight.Distance;
			UpdateUIValues();
			UpdateGeomentry();

			rhinoDoc.Views.Redraw();

		}

		void OnRadiusDistanceChanged(object sender, EventArgs e)
		{
			cylinder.Depth = dragSourceRadius.Distance;
			UpdateUIValues();
			UpdateGeomentry();

			rhinoDoc.Views.Redraw();
		}

		void Cy_OnViewportChanged(object sender, EventArgs e)
		{
			cylinder.BasePlane = rhinoDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
			UpdateHeight();

			// Clearing the caps may raise DivisionsChanged; the flag keeps that from building clay
			// before the sliders are read back.
			changeViewport = true;

			checkboxBottomCap.CapCheckBox.Checked = false;
			checkboxTopCap.CapCheckBox.Checked = false;

			changeViewport = false;

			// The record now takes radius, height and divisions from the sliders, not the other
			// way round.
			UpdateValues();
			UpdateGeomentry();
			ShowOrHideSolidPoints(true);


			UpdateUIValues();
			rhinoDoc.Views.Redraw();
		}

		void Cy_OnCapChecked(object sender, EventArgs e)
		{
			cylinder.Multiplier = checkboxBottomCap.GetDivisionMode();
			cylinder.Repeats = checkboxTopCap.GetDivisionMode();

			UpdateGeomentry();
		}

		void Radius_ValueChanged(object sender, EventArgs e)
		{
			DataNormalize(rdcircleRadius);
		}

		void Height_ValueChanged(object sender, EventArgs e)
		{
			DataNormalize(rdcircleHeihgt);
		}

		void RdcircleRadiusDiv_ValueChanged(object sender, EventArgs e)
		{
			NormalizeData(rdcircleRadiusDiv);
		}

		void RdcircleHeightDiv_ValueChanged(object sender, EventArgs e)
		{
			NormalizeData(rdcircleHeightDiv);
		}
		
		/// <summary>
		/// Hands the flag to ApplyToDocument, then hides the handles; they are only disabled, not
		/// released.
		/// </summary>
		public override void ClosePanel(bool onoff)
		{
			ApplyToDocument(onoff, Localize._ClayCylinder, null);
			ShowOrHideSolidPoints(false);
		}

		/// <summary>
		/// A slider's Max grows to fit a larger handle value. For example, dragging the radius
		/// handle to 150 with Max 100 sets Max to 150 before Value is set to 150.
		/// </summary>
		void UpdateUIValues()
		{
			changeValue = false;
			if (rdcircleRadius.Max <= cylinder.Depth)
				rdcircleRadius.Max = cylinder.Depth;
			if (rdcircleHeihgt.Max <= cylinder.Height)
				rdcircleHeihgt.Max = cylinder.Height;

			rdcircleRadius.Value = cylinder.Depth;
			rdcircleHeihgt.Value = cylinder.Height;

			rdcircleRadiusDiv.Value = cylinder.Columns;
			rdcircleHeightDiv.Value = cylinder.Rows;
			changeValue = true;
		}

		void UpdateValues()
		{
			cylinder.Columns = Convert.ToInt32(rdcircleRadiusDiv.Value);
			cylinder.Rows = Convert.ToInt32(rdcircleHeightDiv.Value);
			cylinder.Depth = rdcircleRadius.Value;
			cylinder.Height = rdcircleHeihgt.Value;
		}

		/// <summary>
		/// Pushes the record into the sliders with handlers muted; radius and height end up rounded
		/// to whole numbers.
		/// </summary>
		void UpdateHeight()
		{
			changeValue = false;
			if (cylinder.Depth < rdcircleRadius.Max)
				rdcircleRadius.Value = cylinder.Depth;
			if (cylinder.Height < rdcircleHeihgt.Max)
				rdcircleHeihgt.Value = cylinder.Height;

			rdcircleHeihgt.Value = Convert.ToInt32(cylinder.Height);
			rdcircleRadius.Value = Convert.ToInt32(cylinder.Depth);

			rdcircleRadiusDiv.Value = cylinder.Columns;
			rdcircleHeightDiv.Value = cylinder.Rows;
			changeValue = true;
		}

		/// <summary>
		/// The handles are null until ShowOrHideSolidPoints(true) has run, hence the checks.
		/// </summary>
		void UpdatePosition()
		{
			if (dragSourceRadius != null) dragSourceRadius.Distance = cylinder.Depth;
			if (dragSourceHeight != null) dragSourceHeight.Distance = cylinder.Height;
		}

		void UpdateGeomentry()
		{
			if (changeViewport == true)
				return;

			var clay = new CylinderClayBuilder(cylinder).GetClay();
			SetClayObject(clay, null);
		}

		/// <summary>
		/// Each call with true builds fresh handles and subscribes their events; false only
		/// disables the handles that exist.
		/// </summary>
		private void ShowOrHideSolidPoints(bool onoff)
		{
			if (onoff)
			{
				// Plane(origin, vector) takes the vector as its normal, so the radius handle works
				// on a plane normal to the base X axis and the height handle on one normal to the
				// base Z axis.
				var pln = new Plane(cylinder.BasePlane.Origin, cylinder.BasePlane.XAxis);
				var refPlane = new Plane(cylinder.BasePlane.Origin, cylinder.BasePlane.ZAxis);

				cylinderGizmo = new PlaneHandle(cylinder.BasePlane);
				cylinderGizmo.OriginChanged += new EventHandler(Cy_OnPlaneChanged);
				cylinderGizmo.Enabled = true;

				dragSourceRadius = new DistanceHandle(pln, DistanceHandle.DistanceMode.Radius){Distance = cylinder.Depth};
				dragSourceRadius.PointPicked += new EventHandler(OnRadiusPointPicked);
				dragSourceRadius.DistanceChanged += new EventHandler(OnRadiusDistanceChanged);
				dragSourceRadius.Enabled = true;

				dragSourceHeight = new DistanceHandle(refPlane, DistanceHandle.DistanceMode.None){Distance = cylinder.Height};
				dragSourceHeight.PointPicked += new EventHandler(OnHeightPointPicked);
				dragSourceHeight.DistanceChanged += new EventHandler(OnHeightDistanceChanged);
				dragSourceHeight.Enabled = true;
			}
			else
			{
if (cylinderGizmo != null){cylinderGizmo.Enabled = onoff;}
if (dragSourceRadius != null){dragSourceRadius.Enabled = onoff;}
if (dragSourceHeight != null){dragSourceHeight.Enabled = onoff;}
			}
		}

		/// <summary>
		/// Holding Ctrl applies one value to both division counts; for example, Ctrl while the
		/// radial slider reads 8 makes Columns and Rows both 8.
		/// </summary>
		void NormalizeData(SliderNumericInput2 slider)
		{
			if (!changeValue)
				return;
			
			int val = Convert.ToInt32(slider.Value);
			if (Control.ModifierKeys == Keys.Control) {
				cylinder.Columns = val;
				cylinder.Rows = val;
				// The sliders must show the shared value before UpdateValues reads them back, or
				// the other slider's old count would overwrite it.
				UpdateUIValues();
			}

			UpdateValues();
			UpdateGeomentry();
			rhinoDoc.Views.Redraw();
		}

		/// <summary>
		/// Same as NormalizeData, but for radius and height; with Ctrl held, both take the moved
		/// slider's value.
		/// </summary>
		void DataNormalize(SliderNumericInput2 slider)
		{
			if (!changeValue)
				return;

			double val = slider.Value;
			if (Control.ModifierKeys == Keys.Control) {
				cylinder.Depth = val;
				cylinder.Height = val;
				UpdateUIValues();
			}

			UpdateValues();
			// Moves the handles to match the new radius and height.
			UpdatePosition();
			UpdateGeomentry();

			rhinoDoc.Views.Redraw();
		}


		#region windows
		/// <summary>
		/// Restore whatever resources are being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.rdcircleRadius = new SliderNumericInput2();
			this.rdcircleHeihgt = new SliderNumericInput2();
			this.rdcircleRadiusDiv = new SliderNumericInput2();
			this.rdcircleHeightDiv = new SliderNumericInput2();
			this.checkboxBottomCap = new FaceDivisionsPanel();
			this.checkboxTopCap = new FaceDivisionsPanel();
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
			this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
			this.titlePanel.Style.GradientAngle = 90;
			// 
			// messagePanel
			// 
			this.messagePanel.Controls.Add(this.checkboxTopCap);
			this.messagePanel.Controls.Add(this.checkboxBottomCap);
			this.messagePanel.Controls.Add(this.rdcircleRadius);
			this.messagePanel.Controls.Add(this.rdcircleHeihgt);
			this.messagePanel.Controls.Add(this.rdcircleRadiusDiv);
			this.messagePanel.Controls.Add(this.rdcircleHeightDiv);
			this.messagePanel.Size = new System.Drawing.Size(1846, 344);
			// 
			// optionsPanel
			// 
			this.optionsPanel.Size = new System.Drawing.Size(1856, 401);
			// 
			// buttonPanel
			// 
			this.buttonPanel.Location = new System.Drawing.Point(5, 349);
			this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
			// 
			// rdcircleRadius
			// 
			this.rdcircleRadius.UseDecimalFormat = true;
			this.rdcircleRadius.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdcircleRadius.Caption = "Radius";
			this.rdcircleRadius.Location = new System.Drawing.Point(5, 155);
			this.rdcircleRadius.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rdcircleRadius.Max = 100D;
			this.rdcircleRadius.Min = 0.001;
			this.rdcircleRadius.Name = "rdcircleRadius";
			this.rdcircleRadius.Size = new System.Drawing.Size(1836, 54);
			this.rdcircleRadius.StepCount = 99;
			this.rdcircleRadius.TabIndex = 84;
			this.rdcircleRadius.Value = 5;
			this.rdcircleRadius.ValueChanged += new System.EventHandler(this.Radius_ValueChanged);
			// 
			// rdcircleHeihgt
			// 
			this.rdcircleHeihgt.UseDecimalFormat = true;
			this.rdcircleHeihgt.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdcircleHeihgt.Caption = "Height";
			this.rdcircleHeihgt.Location = new System.Drawing.Point(5, 107);
			this.rdcircleHeihgt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rdcircleHeihgt.Max = 100D;
			this.rdcircleHeihgt.Min = 0.001;
			this.rdcircleHeihgt.Name = "rdcircleHeihgt";
			this.rdcircleHeihgt.Size = new System.Drawing.Size(1836, 48);
			this.rdcircleHeihgt.StepCount = 99;
			this.rdcircleHeihgt.TabIndex = 85;
			this.rdcircleHeihgt.Value = 5;
			this.rdcircleHeihgt.ValueChanged += new System.EventHandler(this.Height_ValueChanged);
			// 
			// rdcircleRadiusDiv
			// 
			this.rdcircleRadiusDiv.UseDecimalFormat = false;
			this.rdcircleRadiusDiv.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdcircleRadiusDiv.Caption = "细分(径向)";
			this.rdcircleRadiusDiv.Location = new System.Drawing.Point(5, 55);
			this.rdcircleRadiusDiv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rdcircleRadiusDiv.Max = 25D;
			this.rdcircleRadiusDiv.Min = 2D;
			this.rdcircleRadiusDiv.Name = "rdcircleRadiusDiv";
			this.rdcircleRadiusDiv.Size = new System.Drawing.Size(1836, 52);
			this.rdcircleRadiusDiv.StepCount = 22;
			this.rdcircleRadiusDiv.TabIndex = 86;
			this.rdcircleRadiusDiv.Value = 5;
			this.rdcircleRadiusDiv.ValueChanged += new System.EventHandler(this.RdcircleRadiusDiv_ValueChanged);
			// 
			// rdcircleHeightDiv
			// 
			this.rdcircleHeightDiv.UseDecimalFormat = false;
			this.rdcircleHeightDiv.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdcircleHeightDiv.Caption = "细分(轴向)";
			this.rdcircleHeightDiv.Location = new System.Drawing.Point(5, 5);
			this.rdcircleHeightDiv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rdcircleHeightDiv.Max = 25D;
			this.rdcircleHeightDiv.Min = 1D;
			this.rdcircleHeightDiv.Name = "rdcircleHeightDiv";
			this.rdcircleHeightDiv.Size = new System.Drawing.Size(1836, 50);
			this.rdcircleHeightDiv.StepCount = 22;
			this.rdcircleHeightDiv.TabIndex = 87;
			this.rdcircleHeightDiv.Value = 5;
			this.rdcircleHeightDiv.ValueChanged += new System.EventHandler(this.RdcircleHeightDiv_ValueChanged);
			// 
			// checkboxBottomCap
			// 
			this.checkboxBottomCap.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkboxBottomCap.Location = new System.Drawing.Point(5, 209);
			this.checkboxBottomCap.Name = "checkboxBottomCap";
			this.checkboxBottomCap.Size = new System.Drawing.Size(1836, 65);
			this.checkboxBottomCap.TabIndex = 88;
			this.checkboxBottomCap.DivisionsChanged += new System.EventHandler(this.Cy_OnCapChecked);
			// 
			// checkboxTopCap
			// 
			this.checkboxTopCap.Dock = System.Windows.Forms.DockStyle.Top;
			this.checkboxTopCap.Location = new System.Drawing.Point(5, 274);
			this.checkboxTopCap.Name = "checkboxTopCap";
			this.checkboxTopCap.Size = new System.Drawing.Size(1836, 65);
			this.checkboxTopCap.TabIndex = 89;
			this.checkboxTopCap.DivisionsChanged += new System.EventHandler(this.Cy_OnCapChecked);
			// 
			// ClayCylinderTool
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CylinderCanvas";
			this.Size = new System.Drawing.Size(1856, 879);
			this.Load += new System.EventHandler(this.Cy_OnViewportChanged);
			this.messagePanel.ResumeLayout(false);
			this.optionsPanel.ResumeLayout(false);
			this.optionsPanel.PerformLayout();
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion


		/// <summary>
		/// Created and wired in InitializeComponent.
		/// </summary>
		FaceDivisionsPanel checkboxBottomCap;
		FaceDivisionsPanel checkboxTopCap;

		SliderNumericInput2 rdcircleRadius;
		SliderNumericInput2 rdcircleHeihgt;
		SliderNumericInput2 rdcircleRadiusDiv;
		SliderNumericInput2 rdcircleHeightDiv;

	}

}
