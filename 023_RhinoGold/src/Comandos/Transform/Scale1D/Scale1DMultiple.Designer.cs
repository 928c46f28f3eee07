using System.Linq;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;


using EvroTra.Geometry;
using EvroTra.Tools;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Transform.Scale1D
{
  public class Scale1DMultiple : MainRhinoGoldUserControl
  {
    #region "Declarations"
    private EvroTra.Geometry.Scale1DMultiple m_oScale1DMultiple;
    private bool uFactorhanging;
    private IContainer components;
    private SelectGeometry SelectObjects;
    private SelectGeometry SelectReferenceObject;
    private NumericUpDown UD_Factor;
    private LabelX LabelX7;
    private LabelX LabelX8;
    private SwitchButton SW_DeleteOriginal;
    private ButtonX B_Help;
    private ButtonX B_Cancel;
    private ButtonX B_OK;
    private GroupPanel GrPanel6;
    private TableLayoutPanel gradientPanel2;
    private TableLayoutPanel m_VLayout;
    private TableLayoutPanel TableLayoutPanel18;
    private Panel Panel1;
    #endregion "Declarations"

    #region "Constructor"
    public Scale1DMultiple()
    {
      InitializeComponent();

      SetTopic(Localize.sScale1DMultiple);

      GrPanel6.Text = Localize.sParameters;
      LabelX7.Text = Localize.sScale_factor;
      LabelX8.Text = Localize.sDelete_Original;

      SelectObjects.CustomDisplayText = Localize.sSelectObjectstoScale;
      SelectObjects.CustomToolTipMainText = Localize.sSelectObjectstoScale;
      SelectReferenceObject.CustomDisplayText = Localize.sSelectReferenceObject;
      SelectReferenceObject.CustomToolTipMainText = Localize.sSelectReferenceObject;

      var T = new System.Windows.Forms.ToolTip();
      T.AutoPopDelay = 5000;
      T.InitialDelay = 500;
      T.ReshowDelay = 500;
      T.ShowAlways = true;

      T.SetToolTip(this.B_OK, Localize.sOK);
      T.SetToolTip(this.B_Help, Localize.sHelp);
      T.SetToolTip(this.B_Cancel, Localize.sCancel);
    }
    #endregion "Constructor"

    #region "Commands"
    public override void KillControl(bool addToDoc = true)
    {
      SelectObjects.UnlockObjects();
      SelectReferenceObject.UnlockObjects();

      if (addToDoc)
      {
        var UndoRecordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sScale_1D_Multiple);

        if (m_oScale1DMultiple != null)
        {
          if (m_oScale1DMultiple.Objects != null)
          {
            if (m_oScale1DMultiple.Transforms.Any())
            {
              if (SelectObjects.RhinoObjects.Any())
              {
                for (var i = 0; i < m_oScale1DMultiple.Objects.Count(); i++)
                {
                  //Adding the rhino objects to the document
                  if (i < m_oScale1DMultiple.Transforms.Count)
                  {
                    var newObjectID = RhinoDoc.ActiveDoc.Objects.Transform(m_oScale1DMultiple.Objects[i], m_oScale1DMultiple.Transforms[i], SW_DeleteOriginal.Value);
                  }
                }
              }
            }
          }
          var EndUndoRecordSerialNumber = RhinoDoc.ActiveDoc.EndUndoRecord(UndoRecordSerialNumber);
        }
      }

      SelectObjects.Dispose();
      SelectReferenceObject.Dispose();

      m_oScale1DMultiple.Dispose();

      Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox2;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents1;
      Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
      base.KillControl(addToDoc);
    }
    #endregion "Commands"

    #region "Events"
    //Loading the control
    void OnLoad(object sender, EventArgs e)
    {
      //Creating the object
      m_oScale1DMultiple = new EvroTra.Geometry.Scale1DMultiple();

      SelectObjects.LoadRhinoPreSelectedGeometry();

      Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox2;
      Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents1;
      Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;

      //Subscribing to the events
      m_oScale1DMultiple.OnChangeFactor += m_oShank_OnChangeFactor;
    }
    //Selecting the objects to scale
    void SelectObjects_SelectedGeometry(object sender, GeometryArgs e)
    {
      m_oScale1DMultiple.Objects = SelectObjects.ObjectsID;
    }
    //Selecting the center reference object
    void SelectReferenceObject_SelectedGeometry(object sender, GeometryArgs e)
    {
      if (SelectReferenceObject.ObjectsID.Count > 0)
      {
        m_oScale1DMultiple.ObjectToOrient = SelectReferenceObject.ObjectsID[0];
      }
    }
    //Changing the factor
    void UD_Angle_ValueChanged(object sender, EventArgs e)
    {
      if (uFactorhanging)
      {
        return;
      }
      m_oScale1DMultiple.Factor = Convert.ToDouble(UD_Factor.Value);
    }
    //Closing the command without error
    private void B_OK_Click(object sender, EventArgs e)
    {
      KillControl();
    }
    //Closing the command with error
    void B_Cancel_Click(object sender, EventArgs e)
    {
      KillControl(false);
    }
    //setting the Factor up down property
    void m_oShank_OnChangeFactor(object sender, EventArgs e)
    {
      uFactorhanging = true;
      try
      {
        UD_Factor.Value = Convert.ToDecimal(m_oScale1DMultiple.Factor);
      }
      finally
      {
        uFactorhanging = false;
      }
    }
    //Run the preview
    void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
    {
      if (m_oScale1DMultiple == null)
      {
        return;
      }
      if (m_oScale1DMultiple.Transforms == null || !m_oScale1DMultiple.Transforms.Any())
      {
        return;
      }

      if (SelectObjects.RhinoObjects != null && SelectObjects.RhinoObjects.Any())
      {
        for (var i = 0; i < SelectObjects.RhinoObjects.Count; i++)
        {
          if (i < m_oScale1DMultiple.Transforms.Count)
          {
            var oRhino = SelectObjects.RhinoObjects[i];
            e.Display.DrawObject(oRhino, m_oScale1DMultiple.Transforms[i]);
          }
        }
      }
    }
    //Calculate the bounding box
    private void OnCalculateBoundingBoxZoomExtents1(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (m_oScale1DMultiple == null)
      {
        return;
      }
      if (m_oScale1DMultiple.Transforms == null || !m_oScale1DMultiple.Transforms.Any())
      {
        return;
      }

      if (SelectObjects.RhinoObjects != null)
      {
        if (SelectObjects.RhinoObjects.Any())
        {
          for (var i = 0; i < SelectObjects.RhinoObjects.Count; i++)
          {
            if (i < m_oScale1DMultiple.Transforms.Count)
            {
              var oBBox = SelectObjects.RhinoObjects[i].Geometry.GetBoundingBox(false);
              var test = oBBox.Transform(m_oScale1DMultiple.Transforms[i]);
              e.IncludeBoundingBox(oBBox);
            }
          }
        }
      }
    }
    private void OnCalculateBoundingBox2(object sender, CalculateBoundingBoxEventArgs e)
    {
      if (m_oScale1DMultiple == null)
      {
        return;
      }
      if (m_oScale1DMultiple.Transforms == null || !m_oScale1DMultiple.Transforms.Any())
      {
        return;
      }

      if (SelectObjects.RhinoObjects != null)
      {
        if (SelectObjects.RhinoObjects.Any())
        {
          for (var i = 0; i < SelectObjects.RhinoObjects.Count; i++)
          {
            if (i < m_oScale1DMultiple.Transforms.Count)
            {
              var oBBox = SelectObjects.RhinoObjects[i].Geometry.GetBoundingBox(false);
              var test = oBBox.Transform(m_oScale1DMultiple.Transforms[i]);
              e.IncludeBoundingBox(oBBox);
            }
          }
        }
      }
    }
    //Opening the help
    void B_Help_Click(object sender, EventArgs e)
    {
      EvroTra.Tools.Help.RunHelp("Scale1DMultiple");
    }
    //Applying the factor with the intro key
    void UD_Angle_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        UD_Angle_ValueChanged(sender, null);
      }
    }
    #endregion "Events"

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region "Component Designer generated code"

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scale1DMultiple));
      this.SelectObjects = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
      this.SelectReferenceObject = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
      this.UD_Factor = new System.Windows.Forms.NumericUpDown();
      this.LabelX7 = new DevComponents.DotNetBar.LabelX();
      this.LabelX8 = new DevComponents.DotNetBar.LabelX();
      this.SW_DeleteOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
      this.B_Help = new DevComponents.DotNetBar.ButtonX();
      this.B_Cancel = new DevComponents.DotNetBar.ButtonX();
      this.B_OK = new DevComponents.DotNetBar.ButtonX();
      this.GrPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.gradientPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.m_VLayout = new System.Windows.Forms.TableLayoutPanel();
      this.TableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
      this.Panel1 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.UD_Factor)).BeginInit();
      this.GrPanel6.SuspendLayout();
      this.gradientPanel2.SuspendLayout();
      this.m_VLayout.SuspendLayout();
      this.TableLayoutPanel18.SuspendLayout();
      this.Panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // SelectObjects
      // 
      this.SelectObjects.BackColor = System.Drawing.Color.Transparent;
      this.SelectObjects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectObjects.BackgroundImage")));
      this.SelectObjects.BailCurve = null;
      this.SelectObjects.BaseCurve = null;
      this.SelectObjects.ChannelProfile = null;
      this.SelectObjects.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
      this.SelectObjects.CustomDisplayText = null;
      this.SelectObjects.CustomToolTipBottomLeftText = null;
      this.SelectObjects.CustomToolTipBottomRightText = null;
      this.SelectObjects.CustomToolTipMainText = null;
      this.SelectObjects.CustomToolTipTopLeftText = null;
      this.SelectObjects.CustomToolTipTopRightText = null;
      this.SelectObjects.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SelectObjects.Flash = true;
      this.SelectObjects.Flip = false;
      this.SelectObjects.GemTemplate = null;
      this.SelectObjects.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
      this.SelectObjects.HideElements = false;
      this.SelectObjects.HideMainButton = false;
      this.SelectObjects.ImagePath = null;
      this.SelectObjects.IsSelecting = false;
      this.SelectObjects.LoadDefaultElement = true;
      this.SelectObjects.Location = new System.Drawing.Point(3, 3);
      this.SelectObjects.LockElements = true;
      this.SelectObjects.Material = null;
      this.SelectObjects.Name = "SelectObjects";
      this.SelectObjects.Profile = null;
      this.SelectObjects.QuantityInterval = false;
      this.SelectObjects.QuantityToSelect = ((uint)(0u));
      this.SelectObjects.Required = true;
      this.SelectObjects.RhinoMold = false;
      this.SelectObjects.SecondRing = null;
      this.SelectObjects.ShankCurve = null;
      this.SelectObjects.ShowFlipButton = false;
      this.SelectObjects.ShowTextInViewport = true;
      this.SelectObjects.SideCurve = null;
      this.SelectObjects.SignetTopCurve = null;
      this.SelectObjects.Size = new System.Drawing.Size(553, 73);
      this.SelectObjects.SubObjectSelection = false;
      this.SelectObjects.TabIndex = 0;
      this.SelectObjects.Texture = null;
      this.SelectObjects.WorkAsButton = false;
      this.SelectObjects.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectObjects_SelectedGeometry);
      // 
      // SelectReferenceObject
      // 
      this.SelectReferenceObject.BackColor = System.Drawing.Color.Transparent;
      this.SelectReferenceObject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectReferenceObject.BackgroundImage")));
      this.SelectReferenceObject.BailCurve = null;
      this.SelectReferenceObject.BaseCurve = null;
      this.SelectReferenceObject.ChannelProfile = null;
      this.SelectReferenceObject.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
      this.SelectReferenceObject.CustomDisplayText = null;
      this.SelectReferenceObject.CustomToolTipBottomLeftText = null;
      this.SelectReferenceObject.CustomToolTipBottomRightText = null;
      this.SelectReferenceObject.CustomToolTipMainText = null;
      this.SelectReferenceObject.CustomToolTipTopLeftText = null;
      this.SelectReferenceObject.CustomToolTipTopRightText = null;
      this.SelectReferenceObject.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SelectReferenceObject.Flash = true;
      this.SelectReferenceObject.Flip = false;
      this.SelectReferenceObject.GemTemplate = null;
      this.SelectReferenceObject.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Any;
      this.SelectReferenceObject.HideElements = false;
      this.SelectReferenceObject.HideMainButton = false;
      this.SelectReferenceObject.ImagePath = null;
      this.SelectReferenceObject.IsSelecting = false;
      this.SelectReferenceObject.LoadDefaultElement = true;
      this.SelectReferenceObject.Location = new System.Drawing.Point(562, 3);
      this.SelectReferenceObject.LockElements = true;
      this.SelectReferenceObject.Material = null;
      this.SelectReferenceObject.Name = "SelectReferenceObject";
      this.SelectReferenceObject.Profile = null;
      this.SelectReferenceObject.QuantityInterval = false;
      this.SelectReferenceObject.QuantityToSelect = ((uint)(1u));
      this.SelectReferenceObject.Required = true;
      this.SelectReferenceObject.RhinoMold = false;
      this.SelectReferenceObject.SecondRing = null;
      this.SelectReferenceObject.ShankCurve = null;
      this.SelectReferenceObject.ShowFlipButton = false;
      this.SelectReferenceObject.ShowTextInViewport = true;
      this.SelectReferenceObject.SideCurve = null;
      this.SelectReferenceObject.SignetTopCurve = null;
      this.SelectReferenceObject.Size = new System.Drawing.Size(554, 73);
      this.SelectReferenceObject.SubObjectSelection = false;
      this.SelectReferenceObject.TabIndex = 1;
      this.SelectReferenceObject.Texture = null;
      this.SelectReferenceObject.WorkAsButton = false;
      this.SelectReferenceObject.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectReferenceObject_SelectedGeometry);
      // 
      // UD_Factor
      // 
      this.UD_Factor.DecimalPlaces = 2;
      this.UD_Factor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.UD_Factor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.UD_Factor.Location = new System.Drawing.Point(559, 3);
      this.UD_Factor.Name = "UD_Factor";
      this.UD_Factor.Size = new System.Drawing.Size(551, 20);
      this.UD_Factor.TabIndex = 2;
      this.UD_Factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.UD_Factor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.UD_Factor.ValueChanged += new System.EventHandler(this.UD_Angle_ValueChanged);
      this.UD_Factor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UD_Angle_KeyUp);
      // 
      // LabelX7
      // 
      this.LabelX7.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.LabelX7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LabelX7.Location = new System.Drawing.Point(3, 3);
      this.LabelX7.Name = "LabelX7";
      this.LabelX7.Size = new System.Drawing.Size(550, 25);
      this.LabelX7.TabIndex = 3;
      this.LabelX7.Text = "Scale factor";
      this.LabelX7.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // LabelX8
      // 
      this.LabelX8.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.LabelX8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LabelX8.Location = new System.Drawing.Point(3, 34);
      this.LabelX8.Name = "LabelX8";
      this.LabelX8.Size = new System.Drawing.Size(550, 26);
      this.LabelX8.TabIndex = 4;
      this.LabelX8.Text = "Delete Original Objects";
      this.LabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // SW_DeleteOriginal
      // 
      this.SW_DeleteOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
      // 
      // 
      // 
      this.SW_DeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.SW_DeleteOriginal.Location = new System.Drawing.Point(559, 37);
      this.SW_DeleteOriginal.Name = "SW_DeleteOriginal";
      this.SW_DeleteOriginal.Size = new System.Drawing.Size(65, 20);
      this.SW_DeleteOriginal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
      this.SW_DeleteOriginal.TabIndex = 5;
      this.SW_DeleteOriginal.Value = true;
      this.SW_DeleteOriginal.ValueObject = "Y";
      // 
      // B_Help
      // 
      this.B_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.B_Help.Image = ((System.Drawing.Image)(resources.GetObject("B_Help.Image")));
      this.B_Help.Location = new System.Drawing.Point(70, 3);
      this.B_Help.Name = "B_Help";
      this.B_Help.Size = new System.Drawing.Size(28, 30);
      this.B_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
      this.B_Help.TabIndex = 96;
      this.B_Help.Click += new System.EventHandler(this.B_Help_Click);
      // 
      // B_Cancel
      // 
      this.B_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.B_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("B_Cancel.Image")));
      this.B_Cancel.Location = new System.Drawing.Point(37, 3);
      this.B_Cancel.Name = "B_Cancel";
      this.B_Cancel.Size = new System.Drawing.Size(28, 30);
      this.B_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
      this.B_Cancel.TabIndex = 95;
      this.B_Cancel.Click += new System.EventHandler(this.B_Cancel_Click);
      // 
      // B_OK
      // 
      this.B_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.B_OK.Image = ((System.Drawing.Image)(resources.GetObject("B_OK.Image")));
      this.B_OK.Location = new System.Drawing.Point(3, 3);
      this.B_OK.Name = "B_OK";
      this.B_OK.Size = new System.Drawing.Size(28, 30);
      this.B_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
      this.B_OK.TabIndex = 94;
      this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
      // 
      // GrPanel6
      // 
      this.GrPanel6.CanvasColor = System.Drawing.SystemColors.Control;
      this.GrPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.GrPanel6.Controls.Add(this.gradientPanel2);
      this.GrPanel6.DisabledBackColor = System.Drawing.Color.Empty;
      this.GrPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GrPanel6.Location = new System.Drawing.Point(3, 88);
      this.GrPanel6.Name = "GrPanel6";
      this.GrPanel6.Size = new System.Drawing.Size(1119, 84);
      // 
      // 
      // 
      this.GrPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.GrPanel6.Style.BackColorGradientAngle = 90;
      this.GrPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.GrPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GrPanel6.Style.BorderBottomWidth = 1;
      this.GrPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.GrPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GrPanel6.Style.BorderLeftWidth = 1;
      this.GrPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GrPanel6.Style.BorderRightWidth = 1;
      this.GrPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GrPanel6.Style.BorderTopWidth = 1;
      this.GrPanel6.Style.CornerDiameter = 4;
      this.GrPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.GrPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.GrPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.GrPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.GrPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.GrPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.GrPanel6.TabIndex = 97;
      this.GrPanel6.Text = "Parameters";
      // 
      // gradientPanel2
      // 
      this.gradientPanel2.ColumnCount = 2;
      this.gradientPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.gradientPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.gradientPanel2.Controls.Add(this.LabelX8, 0, 1);
      this.gradientPanel2.Controls.Add(this.SW_DeleteOriginal, 1, 1);
      this.gradientPanel2.Controls.Add(this.LabelX7, 0, 0);
      this.gradientPanel2.Controls.Add(this.UD_Factor, 1, 0);
      this.gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gradientPanel2.Location = new System.Drawing.Point(0, 0);
      this.gradientPanel2.Name = "gradientPanel2";
      this.gradientPanel2.RowCount = 2;
      this.gradientPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.gradientPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.gradientPanel2.Size = new System.Drawing.Size(1113, 63);
      this.gradientPanel2.TabIndex = 99;
      // 
      // m_VLayout
      // 
      this.m_VLayout.BackColor = System.Drawing.Color.Transparent;
      this.m_VLayout.ColumnCount = 1;
      this.m_VLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.m_VLayout.Controls.Add(this.TableLayoutPanel18, 0, 0);
      this.m_VLayout.Controls.Add(this.GrPanel6, 0, 1);
      this.m_VLayout.Controls.Add(this.Panel1, 0, 2);
      this.m_VLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_VLayout.Location = new System.Drawing.Point(0, 19);
      this.m_VLayout.Name = "m_VLayout";
      this.m_VLayout.RowCount = 3;
      this.m_VLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
      this.m_VLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
      this.m_VLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.m_VLayout.Size = new System.Drawing.Size(1125, 802);
      this.m_VLayout.TabIndex = 98;
      // 
      // TableLayoutPanel18
      // 
      this.TableLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
      this.TableLayoutPanel18.ColumnCount = 2;
      this.TableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TableLayoutPanel18.Controls.Add(this.SelectObjects, 0, 0);
      this.TableLayoutPanel18.Controls.Add(this.SelectReferenceObject, 1, 0);
      this.TableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TableLayoutPanel18.Location = new System.Drawing.Point(3, 3);
      this.TableLayoutPanel18.Name = "TableLayoutPanel18";
      this.TableLayoutPanel18.RowCount = 1;
      this.TableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TableLayoutPanel18.Size = new System.Drawing.Size(1119, 79);
      this.TableLayoutPanel18.TabIndex = 99;
      // 
      // Panel1
      // 
      this.Panel1.Controls.Add(this.B_OK);
      this.Panel1.Controls.Add(this.B_Help);
      this.Panel1.Controls.Add(this.B_Cancel);
      this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel1.Location = new System.Drawing.Point(3, 178);
      this.Panel1.Name = "Panel1";
      this.Panel1.Size = new System.Drawing.Size(1119, 621);
      this.Panel1.TabIndex = 100;
      // 
      // Scale1DMultiple
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.m_VLayout);
      this.Name = "Scale1DMultiple";
      this.Size = new System.Drawing.Size(1125, 821);
      this.Load += new System.EventHandler(this.OnLoad);
      this.Controls.SetChildIndex(this.m_VLayout, 0);
      ((System.ComponentModel.ISupportInitialize)(this.UD_Factor)).EndInit();
      this.GrPanel6.ResumeLayout(false);
      this.gradientPanel2.ResumeLayout(false);
      this.m_VLayout.ResumeLayout(false);
      this.TableLayoutPanel18.ResumeLayout(false);
      this.Panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
