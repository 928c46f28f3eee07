namespace RhinoGold.Comandos.Transform.MoveOnSurface {
   partial class MoveOnSurfaceControl {

      /// <summary>Required designer variable.</summary>
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveOnSurfaceControl));
         this.eFacesStoneSelection = new global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
         this.eTargetObjectSelection = new global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
         this.btnDelete = new DevComponents.DotNetBar.Controls.SwitchButton();
         this.lblDeleteOriginal = new DevComponents.DotNetBar.LabelX();
         this.btnHelp = new DevComponents.DotNetBar.ButtonX();
         this.btnCancel = new DevComponents.DotNetBar.ButtonX();
         this.btnCancelParams = new DevComponents.DotNetBar.ButtonX();
         this.slider = new DevComponents.DotNetBar.Controls.Slider();
         this.lblSlider = new DevComponents.DotNetBar.LabelX();
         this.lblObjects = new DevComponents.DotNetBar.LabelX();
         this.lblSelectPointOnSurface = new DevComponents.DotNetBar.LabelX();
         this.btnMove = new DevComponents.DotNetBar.ButtonX();
         this.panelGrid = new DevComponents.DotNetBar.Controls.GroupPanel();
         this.tableLayoutParameters = new System.Windows.Forms.TableLayoutPanel();
         this.panelDeleteOriginal = new System.Windows.Forms.Panel();
         this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
         this.tableLayoutSelection = new System.Windows.Forms.TableLayoutPanel();
         this.panelButtons = new System.Windows.Forms.Panel();
         this.lineSeparator = new DevComponents.DotNetBar.Controls.Line();
         this.panelGrid.SuspendLayout();
         this.tableLayoutParameters.SuspendLayout();
         this.panelDeleteOriginal.SuspendLayout();
         this.tableLayoutMain.SuspendLayout();
         this.tableLayoutSelection.SuspendLayout();
         this.panelButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // eFacesStoneSelection
         // 
         this.eFacesStoneSelection.BackColor = System.Drawing.Color.Transparent;
         this.eFacesStoneSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eFacesStoneSelection.BackgroundImage")));
         this.eFacesStoneSelection.BailCurve = null;
         this.eFacesStoneSelection.BaseCurve = null;
         this.eFacesStoneSelection.ChannelProfile = null;
         this.eFacesStoneSelection.CurveType = global::RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
         this.eFacesStoneSelection.CustomDisplayText = null;
         this.eFacesStoneSelection.CustomToolTipBottomLeftText = null;
         this.eFacesStoneSelection.CustomToolTipBottomRightText = null;
         this.eFacesStoneSelection.CustomToolTipMainText = null;
         this.eFacesStoneSelection.CustomToolTipTopLeftText = null;
         this.eFacesStoneSelection.CustomToolTipTopRightText = null;
         this.eFacesStoneSelection.Dock = System.Windows.Forms.DockStyle.Fill;
         this.eFacesStoneSelection.Flash = true;
         this.eFacesStoneSelection.Flip = false;
         this.eFacesStoneSelection.GemTemplate = null;
         this.eFacesStoneSelection.GeometryType = global::RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
         this.eFacesStoneSelection.HideElements = false;
         this.eFacesStoneSelection.HideMainButton = false;
         this.eFacesStoneSelection.ImagePath = null;
         this.eFacesStoneSelection.IsSelecting = false;
         this.eFacesStoneSelection.LoadDefaultElement = true;
         this.eFacesStoneSelection.Location = new System.Drawing.Point(3, 23);
         this.eFacesStoneSelection.LockElements = false;
         this.eFacesStoneSelection.Material = null;
         this.eFacesStoneSelection.Name = "eFacesStoneSelection";
         this.eFacesStoneSelection.Profile = null;
         this.eFacesStoneSelection.QuantityInterval = false;
         this.eFacesStoneSelection.QuantityToSelect = ((uint)(0u));
         this.eFacesStoneSelection.Required = true;
         this.eFacesStoneSelection.RhinoMold = false;
         this.eFacesStoneSelection.SecondRing = null;
         this.eFacesStoneSelection.ShankCurve = null;
         this.eFacesStoneSelection.ShowFlipButton = false;
         this.eFacesStoneSelection.ShowTextInViewport = true;
         this.eFacesStoneSelection.SideCurve = null;
         this.eFacesStoneSelection.SignetTopCurve = null;
         this.eFacesStoneSelection.Size = new System.Drawing.Size(553, 77);
         this.eFacesStoneSelection.SubObjectSelection = false;
         this.eFacesStoneSelection.TabIndex = 9;
         this.eFacesStoneSelection.Texture = null;
         this.eFacesStoneSelection.WorkAsButton = false;
         this.eFacesStoneSelection.SelectedGeometry += new System.EventHandler<global::RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.eFacesStoneSelection_SelectedGeometry);
         // 
         // eTargetObjectSelection
         // 
         this.eTargetObjectSelection.BackColor = System.Drawing.Color.Transparent;
         this.eTargetObjectSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eTargetObjectSelection.BackgroundImage")));
         this.eTargetObjectSelection.BailCurve = null;
         this.eTargetObjectSelection.BaseCurve = null;
         this.eTargetObjectSelection.ChannelProfile = null;
         this.eTargetObjectSelection.CurveType = global::RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
         this.eTargetObjectSelection.CustomDisplayText = null;
         this.eTargetObjectSelection.CustomToolTipBottomLeftText = null;
         this.eTargetObjectSelection.CustomToolTipBottomRightText = null;
         this.eTargetObjectSelection.CustomToolTipMainText = null;
         this.eTargetObjectSelection.CustomToolTipTopLeftText = null;
         this.eTargetObjectSelection.CustomToolTipTopRightText = null;
         this.eTargetObjectSelection.Dock = System.Windows.Forms.DockStyle.Fill;
         this.eTargetObjectSelection.Flash = true;
         this.eTargetObjectSelection.Flip = false;
         this.eTargetObjectSelection.GemTemplate = null;
         this.eTargetObjectSelection.GeometryType = global::RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
         this.eTargetObjectSelection.HideElements = false;
         this.eTargetObjectSelection.HideMainButton = false;
         this.eTargetObjectSelection.ImagePath = null;
         this.eTargetObjectSelection.IsSelecting = false;
         this.eTargetObjectSelection.LoadDefaultElement = true;
         this.eTargetObjectSelection.Location = new System.Drawing.Point(562, 23);
         this.eTargetObjectSelection.LockElements = false;
         this.eTargetObjectSelection.Material = null;
         this.eTargetObjectSelection.Name = "eTargetObjectSelection";
         this.eTargetObjectSelection.Profile = null;
         this.eTargetObjectSelection.QuantityInterval = false;
         this.eTargetObjectSelection.QuantityToSelect = ((uint)(0u));
         this.eTargetObjectSelection.Required = true;
         this.eTargetObjectSelection.RhinoMold = false;
         this.eTargetObjectSelection.SecondRing = null;
         this.eTargetObjectSelection.ShankCurve = null;
         this.eTargetObjectSelection.ShowFlipButton = false;
         this.eTargetObjectSelection.ShowTextInViewport = true;
         this.eTargetObjectSelection.SideCurve = null;
         this.eTargetObjectSelection.SignetTopCurve = null;
         this.eTargetObjectSelection.Size = new System.Drawing.Size(554, 77);
         this.eTargetObjectSelection.SubObjectSelection = false;
         this.eTargetObjectSelection.TabIndex = 10;
         this.eTargetObjectSelection.Texture = null;
         this.eTargetObjectSelection.WorkAsButton = false;
         this.eTargetObjectSelection.SelectedGeometry += new System.EventHandler<global::RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.eFacesStoneSelection_SelectedGeometry);
         // 
         // btnDelete
         // 
         this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.btnDelete.BackColor = System.Drawing.Color.Transparent;
         this.btnDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.btnDelete.Location = new System.Drawing.Point(1035, 16);
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Size = new System.Drawing.Size(65, 20);
         this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.btnDelete.TabIndex = 11;
         this.btnDelete.Value = true;
         this.btnDelete.ValueObject = "Y";
         // 
         // lblDeleteOriginal
         // 
         this.lblDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
         this.lblDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.lblDeleteOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblDeleteOriginal.Location = new System.Drawing.Point(0, 0);
         this.lblDeleteOriginal.Name = "lblDeleteOriginal";
         this.lblDeleteOriginal.Size = new System.Drawing.Size(200, 47);
         this.lblDeleteOriginal.TabIndex = 12;
         this.lblDeleteOriginal.Text = "Delete Original";
         // 
         // btnHelp
         // 
         this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
         this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
         this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
         this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
         this.btnHelp.Location = new System.Drawing.Point(56, 0);
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.Size = new System.Drawing.Size(28, 36);
         this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.btnHelp.TabIndex = 117;
         this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
         this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
         this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
         this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
         this.btnCancel.Location = new System.Drawing.Point(28, 0);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(28, 36);
         this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.btnCancel.TabIndex = 116;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // btnCancelParams
         // 
         this.btnCancelParams.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
         this.btnCancelParams.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
         this.btnCancelParams.Dock = System.Windows.Forms.DockStyle.Left;
         this.btnCancelParams.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelParams.Image")));
         this.btnCancelParams.Location = new System.Drawing.Point(0, 0);
         this.btnCancelParams.Name = "btnCancelParams";
         this.btnCancelParams.Size = new System.Drawing.Size(28, 36);
         this.btnCancelParams.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.btnCancelParams.TabIndex = 115;
         this.btnCancelParams.Click += new System.EventHandler(this.btnCancelParams_Click);
         // 
         // slider
         // 
         this.slider.BackColor = System.Drawing.Color.Transparent;
         this.slider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.slider.Dock = System.Windows.Forms.DockStyle.Fill;
         this.slider.Enabled = false;
         this.slider.LabelVisible = false;
         this.slider.Location = new System.Drawing.Point(519, 3);
         this.slider.Name = "slider";
         this.slider.Size = new System.Drawing.Size(510, 47);
         this.slider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.slider.TabIndex = 118;
         this.slider.Value = 0;
         this.slider.Visible = false;
         // 
         // lblSlider
         // 
         this.lblSlider.BackColor = System.Drawing.Color.Transparent;
         this.lblSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.lblSlider.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblSlider.Enabled = false;
         this.lblSlider.Location = new System.Drawing.Point(0, 0);
         this.lblSlider.Name = "lblSlider";
         this.lblSlider.Size = new System.Drawing.Size(200, 47);
         this.lblSlider.TabIndex = 119;
         this.lblSlider.Text = "Value";
         this.lblSlider.Visible = false;
         // 
         // lblObjects
         // 
         this.lblObjects.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.lblObjects.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblObjects.Location = new System.Drawing.Point(3, 3);
         this.lblObjects.Name = "lblObjects";
         this.lblObjects.Size = new System.Drawing.Size(553, 14);
         this.lblObjects.TabIndex = 120;
         this.lblObjects.Text = "Objects";
         this.lblObjects.TextAlignment = System.Drawing.StringAlignment.Center;
         // 
         // lblSelectPointOnSurface
         // 
         this.lblSelectPointOnSurface.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.lblSelectPointOnSurface.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblSelectPointOnSurface.Location = new System.Drawing.Point(562, 3);
         this.lblSelectPointOnSurface.Name = "lblSelectPointOnSurface";
         this.lblSelectPointOnSurface.Size = new System.Drawing.Size(554, 14);
         this.lblSelectPointOnSurface.TabIndex = 121;
         this.lblSelectPointOnSurface.Text = "Orient on Object";
         this.lblSelectPointOnSurface.TextAlignment = System.Drawing.StringAlignment.Center;
         // 
         // btnMove
         // 
         this.btnMove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
         this.btnMove.BackColor = System.Drawing.Color.Transparent;
         this.btnMove.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
         this.btnMove.Dock = System.Windows.Forms.DockStyle.Left;
         this.btnMove.Image = global::RhinoGold.Properties.Resources.preview;
         this.btnMove.Location = new System.Drawing.Point(92, 0);
         this.btnMove.Name = "btnMove";
         this.btnMove.Size = new System.Drawing.Size(33, 36);
         this.btnMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.btnMove.TabIndex = 125;
         this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
         // 
         // panelGrid
         // 
         this.panelGrid.CanvasColor = System.Drawing.SystemColors.Control;
         this.panelGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
         this.panelGrid.Controls.Add(this.tableLayoutParameters);
         this.panelGrid.DisabledBackColor = System.Drawing.Color.Empty;
         this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelGrid.Location = new System.Drawing.Point(3, 112);
         this.panelGrid.Name = "panelGrid";
         this.panelGrid.Size = new System.Drawing.Size(1119, 74);
         this.panelGrid.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
         this.panelGrid.Style.BackColorGradientAngle = 90;
         this.panelGrid.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
         this.panelGrid.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.panelGrid.Style.BorderBottomWidth = 1;
         this.panelGrid.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.panelGrid.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.panelGrid.Style.BorderLeftWidth = 1;
         this.panelGrid.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.panelGrid.Style.BorderRightWidth = 1;
         this.panelGrid.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.panelGrid.Style.BorderTopWidth = 1;
         this.panelGrid.Style.CornerDiameter = 4;
         this.panelGrid.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
         this.panelGrid.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
         this.panelGrid.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.panelGrid.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
         this.panelGrid.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.panelGrid.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
         this.panelGrid.TabIndex = 126;
         this.panelGrid.Text = "Parameters";
         // 
         // tableLayoutParameters
         // 
         this.tableLayoutParameters.ColumnCount = 3;
         this.tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
         this.tableLayoutParameters.Controls.Add(this.panelDeleteOriginal, 0, 0);
         this.tableLayoutParameters.Controls.Add(this.slider, 1, 0);
         this.tableLayoutParameters.Controls.Add(this.btnDelete, 2, 0);
         this.tableLayoutParameters.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutParameters.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutParameters.Name = "tableLayoutParameters";
         this.tableLayoutParameters.RowCount = 1;
         this.tableLayoutParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutParameters.Size = new System.Drawing.Size(1113, 53);
         this.tableLayoutParameters.TabIndex = 130;
         // 
         // panelDeleteOriginal
         // 
         this.panelDeleteOriginal.Controls.Add(this.lblSlider);
         this.panelDeleteOriginal.Controls.Add(this.lblDeleteOriginal);
         this.panelDeleteOriginal.Location = new System.Drawing.Point(3, 3);
         this.panelDeleteOriginal.Name = "panelDeleteOriginal";
         this.panelDeleteOriginal.Size = new System.Drawing.Size(200, 47);
         this.panelDeleteOriginal.TabIndex = 120;
         // 
         // tableLayoutMain
         // 
         this.tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
         this.tableLayoutMain.ColumnCount = 1;
         this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutMain.Controls.Add(this.tableLayoutSelection, 0, 0);
         this.tableLayoutMain.Controls.Add(this.panelGrid, 0, 1);
         this.tableLayoutMain.Controls.Add(this.panelButtons, 0, 2);
         this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutMain.Location = new System.Drawing.Point(0, 19);
         this.tableLayoutMain.Name = "tableLayoutMain";
         this.tableLayoutMain.RowCount = 4;
         this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
         this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
         this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
         this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
         this.tableLayoutMain.Size = new System.Drawing.Size(1125, 802);
         this.tableLayoutMain.TabIndex = 127;
         // 
         // tableLayoutSelection
         // 
         this.tableLayoutSelection.BackColor = System.Drawing.Color.Transparent;
         this.tableLayoutSelection.ColumnCount = 2;
         this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutSelection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutSelection.Controls.Add(this.lblObjects, 0, 0);
         this.tableLayoutSelection.Controls.Add(this.lblSelectPointOnSurface, 1, 0);
         this.tableLayoutSelection.Controls.Add(this.eFacesStoneSelection, 0, 1);
         this.tableLayoutSelection.Controls.Add(this.eTargetObjectSelection, 1, 1);
         this.tableLayoutSelection.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutSelection.Location = new System.Drawing.Point(3, 3);
         this.tableLayoutSelection.Name = "tableLayoutSelection";
         this.tableLayoutSelection.RowCount = 2;
         this.tableLayoutSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutSelection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutSelection.Size = new System.Drawing.Size(1119, 103);
         this.tableLayoutSelection.TabIndex = 128;
         // 
         // panelButtons
         // 
         this.panelButtons.Controls.Add(this.btnMove);
         this.panelButtons.Controls.Add(this.lineSeparator);
         this.panelButtons.Controls.Add(this.btnHelp);
         this.panelButtons.Controls.Add(this.btnCancel);
         this.panelButtons.Controls.Add(this.btnCancelParams);
         this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelButtons.Location = new System.Drawing.Point(3, 192);
         this.panelButtons.Name = "panelButtons";
         this.panelButtons.Size = new System.Drawing.Size(1119, 36);
         this.panelButtons.TabIndex = 129;
         // 
         // lineSeparator
         // 
         this.lineSeparator.Dock = System.Windows.Forms.DockStyle.Left;
         this.lineSeparator.ForeColor = System.Drawing.Color.Silver;
         this.lineSeparator.Location = new System.Drawing.Point(84, 0);
         this.lineSeparator.Name = "lineSeparator";
         this.lineSeparator.Size = new System.Drawing.Size(8, 36);
         this.lineSeparator.TabIndex = 126;
         this.lineSeparator.Text = "lineSeparator";
         this.lineSeparator.VerticalLine = true;
         // 
         // MoveOnSurfaceControl
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.tableLayoutMain);
         this.Name = "MoveOnSurfaceControl";
         this.Size = new System.Drawing.Size(1125, 821);
         this.Load += new System.EventHandler(this.MoveOnSurfaceControl_Load);
         this.Controls.SetChildIndex(this.tableLayoutMain, 0);
         this.panelGrid.ResumeLayout(false);
         this.tableLayoutParameters.ResumeLayout(false);
         this.panelDeleteOriginal.ResumeLayout(false);
         this.tableLayoutMain.ResumeLayout(false);
         this.tableLayoutSelection.ResumeLayout(false);
         this.panelButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      private global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry eFacesStoneSelection;
      private global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry eTargetObjectSelection;
      private DevComponents.DotNetBar.Controls.SwitchButton btnDelete;
      private DevComponents.DotNetBar.LabelX lblDeleteOriginal;
      private DevComponents.DotNetBar.ButtonX btnHelp;
      private DevComponents.DotNetBar.ButtonX btnCancel;
      private DevComponents.DotNetBar.ButtonX btnCancelParams;
      private DevComponents.DotNetBar.Controls.Slider slider;
      private DevComponents.DotNetBar.LabelX lblSlider;
      private DevComponents.DotNetBar.LabelX lblObjects;
      private DevComponents.DotNetBar.LabelX lblSelectPointOnSurface;
      private DevComponents.DotNetBar.ButtonX btnMove;
      private DevComponents.DotNetBar.Controls.GroupPanel panelGrid;
      private System.Windows.Forms.TableLayoutPanel tableLayoutParameters;
      private System.Windows.Forms.Panel panelDeleteOriginal;
      private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
      private System.Windows.Forms.TableLayoutPanel tableLayoutSelection;
      private System.Windows.Forms.Panel panelButtons;
      private DevComponents.DotNetBar.Controls.Line lineSeparator;
   }
}
