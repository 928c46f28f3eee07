/*
 * A panel that builds a clay object from the rail curve held by a RailRebuilder and keeps its
 * sliders, checkboxes, cap panel and a distance gumball in step with that node. The constructor
 * picks symmetric or single-curve defaults from the rail's segment count, builds a first preview,
 * then copies the node's values into the controls. A user change goes through
 * HandleSettingChanged: ExtractSettings writes the controls into the node, then ExecuteClayo
 * rebuilds the clay. When code writes to the controls, it does so between SafeEvents(false) and
 * SafeEvents(true), so those writes do not start rebuilds.
 */
using System;
using DevComponents.DotNetBar.Controls;
using LocalizationGlobal.Localization;
using Rhino;

namespace ClayTools
{
  public class ClayByCurvePanel : ClayDialogPanel
  {
    readonly RailRebuilder node;
    /// <summary>
    /// Stays null until the Load handler creates it; ApplyNewAxisSettings checks for this.
    /// </summary>
    DistanceGumball draggerFlipPlane;

    #region DESIGNER

    System.ComponentModel.IContainer components;
    CheckBoxX symmetryBox;
    CheckBoxX creaseEnd;
    CheckBoxX creaseStart;
    SliderNumericInput2 loftDegree;
    SliderNumericInput2 divisions;
    SliderNumericInput2 distance;
    System.Windows.Forms.Panel panel3;
    System.Windows.Forms.Panel panel2;
    FaceDivisionsPanel capBox;

    #endregion

    #region Constructor/Init functions

    public ClayByCurvePanel(Rhino.RhinoDoc sdoc, RailRebuilder cn)
    {
      InitializeComponent();
      node = cn;

      // More than one segment means a joined rail. It becomes symmetric, with one point and a step
      // equal to the segment count; a rail of 3 segments gives Step 3.
      var l = node.DuplicateRail.DuplicateSegments();
      if( l.Length > 1 )
      {
        node.IsSymmetric = true;

        SafeEvents(false);
        node.PointCount = 1;
        node.Step = l.Length;
        SafeEvents(true);
      }
      else // single curve
      {
        SafeEvents(false);
        node.IsSymmetric = false;

        // A rail with more than two control points needs at least 2 divisions along the curve,
        // while a 2-point line may keep the designer minimum of 1.
        if (node.Rail.ToNurbsCurve().Points.Count > 2)
        {
          loftDegree.Min = 2.0;
        }

        SafeEvents(true);
      }

      // The clay is built from the node's current values first, and then the controls are made to
      // mirror the node.
      ExecuteClayo();
      InitializeCustomControlSettings();

      helpTopic = ClayHelp.createByCurveHtml;
    }

    /// <summary>
    /// The caption of loftDegree set here is replaced on Load for rails with several segments.
    /// </summary>
    protected override void OnInitialize()
    {
      SetTitle(Localize.sClayoo_Create_By_Curve);
      divisions.Caption = Localize.Divisions;
      loftDegree.Caption = Localize.Div_Along_Curve;
      distance.Caption = Localize.Distance;
      symmetryBox.Text = Localize.sSymmetry;
      creaseStart.Text = Localize.Crease_Start;
      creaseEnd.Text = Localize.Crease_End;
      capBox.CapCheckBox.Text = Localize.Cap;
    }

    #endregion

    #region Initialization

    #region Dialog Event Handlers

    void HandleCreateInitialize(object sender, System.EventArgs e)
    {
      // Caps apply only to closed rails.
      capBox.Enabled = node.Rail.IsClosed;

      if (node.DuplicateRail.DuplicateSegments().Length > 1)
      {
        loftDegree.Caption = Localize.Div_Seg_;
        loftDegree.Value = 1.0;
      }

      InitializeDragger(true);

      RhinoDoc.ActiveDoc.Views.Redraw();
    }

    void HandleSettingChanged(object sender, System.EventArgs e)
    {
      ExtractSettings();
      ExecuteClayo();
    }

    /// <summary>
    /// The gumball is disabled before the result is applied or reverted.
    /// </summary>
    public override void ClosePanel(bool revert)
    {
      InitializeDragger(false);
      ApplyToDocument(revert, Localize._ClayCreateByCurve, null);
    }

    #endregion

    #region General
    /// <summary>
    /// The crease boxes only mean something when the cap is on. With the cap off they are cleared
    /// before being read, so the node gets false for both.
    /// </summary>
    void ExtractSettings()
    {
      if (!capBox.CapCheckBox.Checked)
      {
        creaseEnd.Enabled = false;
        creaseEnd.Checked = false;

        creaseStart.Enabled = false;
        creaseStart.Checked = false;
      }
      else
      {
        creaseEnd.Enabled = true;
        creaseStart.Enabled = true;
      }

      node.SelectedIndex = capBox.GetDivisionMode();
      node.IsInverted = creaseEnd.Checked;
      node.ShouldRebuild = creaseStart.Checked;
      node.Tolerance = Convert.ToDouble(distance.Value);
      node.Degree = Convert.ToInt32(divisions.Value);
      node.PointCount = Convert.ToInt32(loftDegree.Value);
      node.IsTrimmed = symmetryBox.Checked;
    }

    /// <summary>
    /// The same cap rule is applied again after loading, because the node may hold crease flags
    /// that are true while the cap is off.
    /// </summary>
    void InitializeCustomControlSettings()
    {
      SafeEvents(false);
      
      capBox.SetDivisionMode(node.SelectedIndex);
      creaseEnd.Checked = node.IsInverted;
      creaseStart.Checked = node.ShouldRebuild;
      distance.Value = node.Tolerance;
      divisions.Value = node.Degree;
      loftDegree.Value = node.PointCount;
      symmetryBox.Checked = node.IsTrimmed;

      if (!capBox.CapCheckBox.Checked)
      {
        creaseEnd.Checked = false;
        creaseEnd.Enabled = false;

        creaseStart.Checked = false;
        creaseStart.Enabled = false;
      }
      else
      {
        creaseEnd.Enabled = true;
        creaseStart.Enabled = true;
      }

      SafeEvents(true);
    }

    #endregion

    #region Dialog
    /// <summary>
    /// This attaches or detaches the cap, checkbox and slider ValueChanged handlers.
    /// </summary>
    void SafeEvents(bool setup)
    {
      if (setup)
      {
        capBox.DivisionsChanged += HandleSettingChanged;
        symmetryBox.CheckedChanged += HandleSettingChanged;
        creaseEnd.CheckedChanged += HandleSettingChanged;
        creaseStart.CheckedChanged += HandleSettingChanged;
        loftDegree.ValueChanged += HandleCommonSettingChanged;
        divisions.ValueChanged += HandleCommonSettingChanged;
        distance.ValueChanged += HandleCommonSettingChanged;
      }
      else
      {
        capBox.DivisionsChanged -= HandleSettingChanged;
        symmetryBox.CheckedChanged -= HandleSettingChanged;
        creaseEnd.CheckedChanged -= HandleSettingChanged;
        creaseStart.CheckedChanged -= HandleSettingChanged;
        loftDegree.ValueChanged -= HandleCommonSettingChanged;
        divisions.ValueChanged -= HandleCommonSettingChanged;
        distance.ValueChanged -= HandleCommonSettingChanged;
      }
    }
    void ExecuteClayo()
    {
      // A distance of exactly zero, which the -100 to 100 slider can reach, skips the rebuild and
      // leaves the previous clay object shown.
      if (node.Tolerance == 0.0) return;

      ClayKernel.Clay clay = new ClayBuilder(node).GetBuiltClay();
      SetClayObject(clay, null);
    }

    #endregion
    #endregion

    #region Dragger
    /// <summary>
    /// Copies the node distance to the gumball so the slider and the gumball agree.
    /// </summary>
    void ApplyNewAxisSettings()
    {
      if (draggerFlipPlane != null)
      {
        draggerFlipPlane.Distance = node.Tolerance;
      }
      RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
    }

    void InitializeDragger(bool setup)
    {
      if (setup)
      {
        // The gumball sits at the rail's start point, points along the base plane normal, and
        // starts at the node's distance.
        draggerFlipPlane = new DistanceGumball(node.Rail.PointAtStart, node.BasePlane.Normal);
        draggerFlipPlane.PointPicked += new EventHandler(axisDragger_FlipChanged);
        draggerFlipPlane.DistanceChanged += new EventHandler(axisDragger_DistanceChanged);
        draggerFlipPlane.Distance = node.Tolerance;
        draggerFlipPlane.Enabled = true;
      }
      else
      {
        draggerFlipPlane.Enabled = false;
      }
    }

    /// <summary>
    /// The distance is read only when a point is picked, in axisDragger_FlipChanged.
    /// </summary>
    void axisDragger_DistanceChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Copies the picked distance into the node, rebuilds the clay, and refreshes the controls. Any
    /// exception is discarded.
    /// </summary>
    void axisDragger_FlipChanged(object sender, EventArgs e)
    {
      try
      {
        node.Tolerance = draggerFlipPlane.Distance;
        ExecuteClayo();
        InitializeCustomControlSettings();
      }
      catch (Exception){}
    }

    #endregion

    /// <summary>
    /// A slider change does everything a checkbox change does and also moves the gumball. The null
    /// arguments are fine because HandleSettingChanged does not read them.
    /// </summary>
    void HandleCommonSettingChanged(object sender, System.EventArgs e)
    {
      HandleSettingChanged(null, null);
      ApplyNewAxisSettings();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer Code

    /// <summary>
    /// Slider ranges: loftDegree runs 1 to 25 (default 2), divisions 1 to 25 (default 3), and
    /// distance -100 to 100 (default 1). OnInitialize overwrites the captions, and the Load event
    /// runs HandleCreateInitialize.
    /// </summary>
    void InitializeComponent()
    {
      this.symmetryBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.creaseEnd = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.creaseStart = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.loftDegree = new ClayTools.SliderNumericInput2();
      this.divisions = new ClayTools.SliderNumericInput2();
      this.distance = new ClayTools.SliderNumericInput2();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.capBox = new ClayTools.FaceDivisionsPanel();
      this.messagePanel.SuspendLayout();
      this.optionsPanel.SuspendLayout();
      this.buttonPanel.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // titlePanel
      // 
      this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
      this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
      this.titlePanel.Size = new System.Drawing.Size(1102, 29);
      // 
      // titlePanel.Style
      // 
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
      this.messagePanel.Controls.Add(this.panel3);
      this.messagePanel.Controls.Add(this.panel2);
      this.messagePanel.Controls.Add(this.capBox);
      this.messagePanel.Controls.Add(this.loftDegree);
      this.messagePanel.Controls.Add(this.divisions);
      this.messagePanel.Controls.Add(this.distance);
      this.messagePanel.Size = new System.Drawing.Size(1092, 272);
      // 
      // optionsPanel
      // 
      this.optionsPanel.Location = new System.Drawing.Point(0, 29);
      this.optionsPanel.Size = new System.Drawing.Size(1102, 329);
      // 
      // buttonPanel
      // 
      this.buttonPanel.Location = new System.Drawing.Point(5, 277);
      this.buttonPanel.Size = new System.Drawing.Size(1092, 47);
      // 
      // symmetryBox
      // 
      // 
      // 
      // 
      this.symmetryBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.symmetryBox.Location = new System.Drawing.Point(3, 0);
      this.symmetryBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.symmetryBox.Name = "symmetryBox";
      this.symmetryBox.Size = new System.Drawing.Size(85, 24);
      this.symmetryBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.symmetryBox.TabIndex = 5;
      this.symmetryBox.Text = "Symmetry";
      this.symmetryBox.CheckedChanged += new System.EventHandler(this.HandleSettingChanged);
      // 
      // creaseEnd
      // 
      this.creaseEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.creaseEnd.Location = new System.Drawing.Point(111, 0);
      this.creaseEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.creaseEnd.Name = "creaseEnd";
      this.creaseEnd.Size = new System.Drawing.Size(85, 24);
      this.creaseEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.creaseEnd.TabIndex = 7;
      this.creaseEnd.Text = "Crease End";
      this.creaseEnd.CheckedChanged += new System.EventHandler(this.HandleSettingChanged);
      // 
      // creaseStart
      // 
      this.creaseStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.creaseStart.Location = new System.Drawing.Point(3, 0);
      this.creaseStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.creaseStart.Name = "creaseStart";
      this.creaseStart.Size = new System.Drawing.Size(100, 24);
      this.creaseStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.creaseStart.TabIndex = 6;
      this.creaseStart.Text = "Crease Start";
      this.creaseStart.CheckedChanged += new System.EventHandler(this.HandleSettingChanged);
      // 
      // loftDegree
      // 
      this.loftDegree.UseDecimalFormat = false;
      this.loftDegree.Dock = System.Windows.Forms.DockStyle.Top;
      this.loftDegree.Caption = "Div along curve";
      this.loftDegree.Location = new System.Drawing.Point(5, 104);
      this.loftDegree.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
      this.loftDegree.Max = 25D;
      this.loftDegree.Min = 1D;
      this.loftDegree.Name = "loftDegree";
      this.loftDegree.Size = new System.Drawing.Size(1082, 49);
      this.loftDegree.StepCount = 22;
      this.loftDegree.TabIndex = 271;
      this.loftDegree.Value = 2D;
      this.loftDegree.ValueChanged += new System.EventHandler(this.HandleCommonSettingChanged);
      // 
      // divisions
      // 
      this.divisions.UseDecimalFormat = false;
      this.divisions.Dock = System.Windows.Forms.DockStyle.Top;
      this.divisions.Caption = "Div along curve";
      this.divisions.Location = new System.Drawing.Point(5, 53);
      this.divisions.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
      this.divisions.Max = 25D;
      this.divisions.Min = 1D;
      this.divisions.Name = "divisions";
      this.divisions.Size = new System.Drawing.Size(1082, 51);
      this.divisions.StepCount = 22;
      this.divisions.TabIndex = 270;
      this.divisions.Value = 3D;
      this.divisions.ValueChanged += new System.EventHandler(this.HandleCommonSettingChanged);
      // 
      // distance
      // 
      this.distance.UseDecimalFormat = true;
      this.distance.Dock = System.Windows.Forms.DockStyle.Top;
      this.distance.Caption = "Div along curve";
      this.distance.Location = new System.Drawing.Point(5, 5);
      this.distance.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
      this.distance.Max = 100D;
      this.distance.Min = -100D;
      this.distance.Name = "distance";
      this.distance.Size = new System.Drawing.Size(1082, 48);
      this.distance.StepCount = 100;
      this.distance.TabIndex = 269;
      this.distance.Value = 1D;
      this.distance.ValueChanged += new System.EventHandler(this.HandleCommonSettingChanged);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.creaseStart);
      this.panel3.Controls.Add(this.creaseEnd);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(5, 243);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(1082, 24);
      this.panel3.TabIndex = 13;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.symmetryBox);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(5, 218);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1082, 25);
      this.panel2.TabIndex = 0;
      // 
      // capBox
      // 
      this.capBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.capBox.Location = new System.Drawing.Point(5, 153);
      this.capBox.Name = "capBox";
      this.capBox.Size = new System.Drawing.Size(1082, 65);
      this.capBox.TabIndex = 6;
      this.capBox.DivisionsChanged += new System.EventHandler(this.HandleSettingChanged);
      // 
      // ClayByCurvePanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
      this.Name = "ClayCreateByCurve";
      this.Size = new System.Drawing.Size(1102, 788);
      this.Load += new System.EventHandler(this.HandleCreateInitialize);
      this.messagePanel.ResumeLayout(false);
      this.optionsPanel.ResumeLayout(false);
      this.optionsPanel.PerformLayout();
      this.buttonPanel.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
