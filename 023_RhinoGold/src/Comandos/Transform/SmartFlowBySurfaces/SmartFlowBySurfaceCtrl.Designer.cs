namespace RhinoGold.Comandos.Transform.SmartFlowBySurfaces
{
	partial class SmartFlowBySurfaceCtrl
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartFlowBySurfaceCtrl));
			this.groupPanel_Surfaces = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel_Surfaces = new System.Windows.Forms.TableLayoutPanel();
			this.labelX_Target = new DevComponents.DotNetBar.LabelX();
			this.selectGeometry_Origin = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.labelX_Origin = new DevComponents.DotNetBar.LabelX();
			this.selectGeometry_Target = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.groupPanel_Inputs = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanel_Inputs = new System.Windows.Forms.TableLayoutPanel();
			this.labelX_Rigid = new DevComponents.DotNetBar.LabelX();
			this.selectGeometry_Rigid = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.labelX_Deformable = new DevComponents.DotNetBar.LabelX();
			this.selectGeometry_Deformable = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.buttonX_Help = new DevComponents.DotNetBar.ButtonX();
			this.buttonX_Cancel = new DevComponents.DotNetBar.ButtonX();
			this.buttonX_OK = new DevComponents.DotNetBar.ButtonX();
			this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Buttons = new System.Windows.Forms.TableLayoutPanel();
			this.groupPanel_Surfaces.SuspendLayout();
			this.tableLayoutPanel_Surfaces.SuspendLayout();
			this.groupPanel_Inputs.SuspendLayout();
			this.tableLayoutPanel_Inputs.SuspendLayout();
			this.tableLayoutPanel_Main.SuspendLayout();
			this.tableLayoutPanel_Buttons.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPanel_Surfaces
			// 
			this.groupPanel_Surfaces.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel_Surfaces.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel_Surfaces.Controls.Add(this.tableLayoutPanel_Surfaces);
			this.groupPanel_Surfaces.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel_Surfaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel_Surfaces.Location = new System.Drawing.Point(2, 2);
			this.groupPanel_Surfaces.Margin = new System.Windows.Forms.Padding(2);
			this.groupPanel_Surfaces.Name = "groupPanel_Surfaces";
			this.groupPanel_Surfaces.Size = new System.Drawing.Size(1121, 122);
			this.groupPanel_Surfaces.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel_Surfaces.Style.BackColorGradientAngle = 90;
			this.groupPanel_Surfaces.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel_Surfaces.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Surfaces.Style.BorderBottomWidth = 1;
			this.groupPanel_Surfaces.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel_Surfaces.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Surfaces.Style.BorderLeftWidth = 1;
			this.groupPanel_Surfaces.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Surfaces.Style.BorderRightWidth = 1;
			this.groupPanel_Surfaces.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Surfaces.Style.BorderTopWidth = 1;
			this.groupPanel_Surfaces.Style.CornerDiameter = 4;
			this.groupPanel_Surfaces.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel_Surfaces.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel_Surfaces.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel_Surfaces.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel_Surfaces.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel_Surfaces.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel_Surfaces.TabIndex = 9;
			this.groupPanel_Surfaces.Text = "Surface";
			// 
			// tableLayoutPanel_Surfaces
			// 
			this.tableLayoutPanel_Surfaces.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel_Surfaces.ColumnCount = 2;
			this.tableLayoutPanel_Surfaces.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_Surfaces.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_Surfaces.Controls.Add(this.labelX_Target, 1, 0);
			this.tableLayoutPanel_Surfaces.Controls.Add(this.selectGeometry_Origin, 0, 1);
			this.tableLayoutPanel_Surfaces.Controls.Add(this.labelX_Origin, 0, 0);
			this.tableLayoutPanel_Surfaces.Controls.Add(this.selectGeometry_Target, 1, 1);
			this.tableLayoutPanel_Surfaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Surfaces.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Surfaces.Name = "tableLayoutPanel_Surfaces";
			this.tableLayoutPanel_Surfaces.RowCount = 2;
			this.tableLayoutPanel_Surfaces.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Surfaces.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Surfaces.Size = new System.Drawing.Size(1115, 101);
			this.tableLayoutPanel_Surfaces.TabIndex = 101;
			// 
			// labelX_Target
			// 
			this.labelX_Target.BackColor = System.Drawing.Color.Transparent;
			this.labelX_Target.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX_Target.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX_Target.Location = new System.Drawing.Point(559, 2);
			this.labelX_Target.Margin = new System.Windows.Forms.Padding(2);
			this.labelX_Target.Name = "labelX_Target";
			this.labelX_Target.Size = new System.Drawing.Size(554, 16);
			this.labelX_Target.TabIndex = 6;
			this.labelX_Target.Text = "Target";
			this.labelX_Target.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// selectGeometry_Origin
			// 
			this.selectGeometry_Origin.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_Origin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Origin.BackgroundImage")));
			this.selectGeometry_Origin.BailCurve = null;
			this.selectGeometry_Origin.BaseCurve = null;
			this.selectGeometry_Origin.ChannelProfile = null;
			this.selectGeometry_Origin.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_Origin.CustomDisplayText = null;
			this.selectGeometry_Origin.CustomToolTipBottomLeftText = null;
			this.selectGeometry_Origin.CustomToolTipBottomRightText = null;
			this.selectGeometry_Origin.CustomToolTipMainText = null;
			this.selectGeometry_Origin.CustomToolTipTopLeftText = null;
			this.selectGeometry_Origin.CustomToolTipTopRightText = null;
			this.selectGeometry_Origin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_Origin.Flash = true;
			this.selectGeometry_Origin.Flip = false;
			this.selectGeometry_Origin.GemTemplate = null;
			this.selectGeometry_Origin.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
			this.selectGeometry_Origin.HideElements = false;
			this.selectGeometry_Origin.HideMainButton = false;
			this.selectGeometry_Origin.ImagePath = null;
			this.selectGeometry_Origin.IsSelecting = false;
			this.selectGeometry_Origin.LoadDefaultElement = true;
			this.selectGeometry_Origin.Location = new System.Drawing.Point(3, 23);
			this.selectGeometry_Origin.LockElements = true;
			this.selectGeometry_Origin.Material = null;
			this.selectGeometry_Origin.Name = "selectGeometry_Origin";
			this.selectGeometry_Origin.Profile = null;
			this.selectGeometry_Origin.QuantityInterval = false;
			this.selectGeometry_Origin.QuantityToSelect = ((uint)(1u));
			this.selectGeometry_Origin.Required = true;
			this.selectGeometry_Origin.RhinoMold = false;
			this.selectGeometry_Origin.SecondRing = null;
			this.selectGeometry_Origin.ShankCurve = null;
			this.selectGeometry_Origin.ShowFlipButton = true;
			this.selectGeometry_Origin.ShowTextInViewport = true;
			this.selectGeometry_Origin.SideCurve = null;
			this.selectGeometry_Origin.SignetTopCurve = null;
			this.selectGeometry_Origin.Size = new System.Drawing.Size(551, 75);
			this.selectGeometry_Origin.SubObjectSelection = false;
			this.selectGeometry_Origin.TabIndex = 0;
			this.selectGeometry_Origin.Texture = null;
			this.selectGeometry_Origin.WorkAsButton = false;
			// 
			// labelX_Origin
			// 
			this.labelX_Origin.BackColor = System.Drawing.Color.Transparent;
			this.labelX_Origin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX_Origin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX_Origin.Location = new System.Drawing.Point(2, 2);
			this.labelX_Origin.Margin = new System.Windows.Forms.Padding(2);
			this.labelX_Origin.Name = "labelX_Origin";
			this.labelX_Origin.Size = new System.Drawing.Size(553, 16);
			this.labelX_Origin.TabIndex = 5;
			this.labelX_Origin.Text = "Origin";
			this.labelX_Origin.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// selectGeometry_Target
			// 
			this.selectGeometry_Target.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_Target.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Target.BackgroundImage")));
			this.selectGeometry_Target.BailCurve = null;
			this.selectGeometry_Target.BaseCurve = null;
			this.selectGeometry_Target.ChannelProfile = null;
			this.selectGeometry_Target.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_Target.CustomDisplayText = null;
			this.selectGeometry_Target.CustomToolTipBottomLeftText = null;
			this.selectGeometry_Target.CustomToolTipBottomRightText = null;
			this.selectGeometry_Target.CustomToolTipMainText = null;
			this.selectGeometry_Target.CustomToolTipTopLeftText = null;
			this.selectGeometry_Target.CustomToolTipTopRightText = null;
			this.selectGeometry_Target.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_Target.Flash = true;
			this.selectGeometry_Target.Flip = false;
			this.selectGeometry_Target.GemTemplate = null;
			this.selectGeometry_Target.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Surface;
			this.selectGeometry_Target.HideElements = false;
			this.selectGeometry_Target.HideMainButton = false;
			this.selectGeometry_Target.ImagePath = null;
			this.selectGeometry_Target.IsSelecting = false;
			this.selectGeometry_Target.LoadDefaultElement = true;
			this.selectGeometry_Target.Location = new System.Drawing.Point(560, 23);
			this.selectGeometry_Target.LockElements = true;
			this.selectGeometry_Target.Material = null;
			this.selectGeometry_Target.Name = "selectGeometry_Target";
			this.selectGeometry_Target.Profile = null;
			this.selectGeometry_Target.QuantityInterval = false;
			this.selectGeometry_Target.QuantityToSelect = ((uint)(1u));
			this.selectGeometry_Target.Required = true;
			this.selectGeometry_Target.RhinoMold = false;
			this.selectGeometry_Target.SecondRing = null;
			this.selectGeometry_Target.ShankCurve = null;
			this.selectGeometry_Target.ShowFlipButton = true;
			this.selectGeometry_Target.ShowTextInViewport = true;
			this.selectGeometry_Target.SideCurve = null;
			this.selectGeometry_Target.SignetTopCurve = null;
			this.selectGeometry_Target.Size = new System.Drawing.Size(552, 75);
			this.selectGeometry_Target.SubObjectSelection = false;
			this.selectGeometry_Target.TabIndex = 1;
			this.selectGeometry_Target.Texture = null;
			this.selectGeometry_Target.WorkAsButton = false;
			// 
			// groupPanel_Inputs
			// 
			this.groupPanel_Inputs.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel_Inputs.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel_Inputs.Controls.Add(this.tableLayoutPanel_Inputs);
			this.groupPanel_Inputs.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel_Inputs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel_Inputs.Location = new System.Drawing.Point(2, 128);
			this.groupPanel_Inputs.Margin = new System.Windows.Forms.Padding(2);
			this.groupPanel_Inputs.Name = "groupPanel_Inputs";
			this.groupPanel_Inputs.Size = new System.Drawing.Size(1121, 122);
			this.groupPanel_Inputs.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel_Inputs.Style.BackColorGradientAngle = 90;
			this.groupPanel_Inputs.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel_Inputs.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Inputs.Style.BorderBottomWidth = 1;
			this.groupPanel_Inputs.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel_Inputs.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Inputs.Style.BorderLeftWidth = 1;
			this.groupPanel_Inputs.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Inputs.Style.BorderRightWidth = 1;
			this.groupPanel_Inputs.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel_Inputs.Style.BorderTopWidth = 1;
			this.groupPanel_Inputs.Style.CornerDiameter = 4;
			this.groupPanel_Inputs.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel_Inputs.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel_Inputs.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel_Inputs.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel_Inputs.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel_Inputs.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel_Inputs.TabIndex = 10;
			this.groupPanel_Inputs.Text = "Objects to Flow";
			// 
			// tableLayoutPanel_Inputs
			// 
			this.tableLayoutPanel_Inputs.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel_Inputs.ColumnCount = 2;
			this.tableLayoutPanel_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_Inputs.Controls.Add(this.labelX_Rigid, 1, 0);
			this.tableLayoutPanel_Inputs.Controls.Add(this.selectGeometry_Rigid, 1, 1);
			this.tableLayoutPanel_Inputs.Controls.Add(this.labelX_Deformable, 0, 0);
			this.tableLayoutPanel_Inputs.Controls.Add(this.selectGeometry_Deformable, 0, 1);
			this.tableLayoutPanel_Inputs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Inputs.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Inputs.Name = "tableLayoutPanel_Inputs";
			this.tableLayoutPanel_Inputs.RowCount = 2;
			this.tableLayoutPanel_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Inputs.Size = new System.Drawing.Size(1115, 101);
			this.tableLayoutPanel_Inputs.TabIndex = 102;
			// 
			// labelX_Rigid
			// 
			this.labelX_Rigid.BackColor = System.Drawing.Color.Transparent;
			this.labelX_Rigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX_Rigid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX_Rigid.Location = new System.Drawing.Point(559, 2);
			this.labelX_Rigid.Margin = new System.Windows.Forms.Padding(2);
			this.labelX_Rigid.Name = "labelX_Rigid";
			this.labelX_Rigid.Size = new System.Drawing.Size(554, 16);
			this.labelX_Rigid.TabIndex = 7;
			this.labelX_Rigid.Text = "Rigid";
			this.labelX_Rigid.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// selectGeometry_Rigid
			// 
			this.selectGeometry_Rigid.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_Rigid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Rigid.BackgroundImage")));
			this.selectGeometry_Rigid.BailCurve = null;
			this.selectGeometry_Rigid.BaseCurve = null;
			this.selectGeometry_Rigid.ChannelProfile = null;
			this.selectGeometry_Rigid.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_Rigid.CustomDisplayText = null;
			this.selectGeometry_Rigid.CustomToolTipBottomLeftText = null;
			this.selectGeometry_Rigid.CustomToolTipBottomRightText = null;
			this.selectGeometry_Rigid.CustomToolTipMainText = null;
			this.selectGeometry_Rigid.CustomToolTipTopLeftText = null;
			this.selectGeometry_Rigid.CustomToolTipTopRightText = null;
			this.selectGeometry_Rigid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_Rigid.Flash = true;
			this.selectGeometry_Rigid.Flip = false;
			this.selectGeometry_Rigid.GemTemplate = null;
			this.selectGeometry_Rigid.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			this.selectGeometry_Rigid.HideElements = false;
			this.selectGeometry_Rigid.HideMainButton = false;
			this.selectGeometry_Rigid.ImagePath = null;
			this.selectGeometry_Rigid.IsSelecting = false;
			this.selectGeometry_Rigid.LoadDefaultElement = true;
			this.selectGeometry_Rigid.Location = new System.Drawing.Point(560, 23);
			this.selectGeometry_Rigid.LockElements = true;
			this.selectGeometry_Rigid.Material = null;
			this.selectGeometry_Rigid.Name = "selectGeometry_Rigid";
			this.selectGeometry_Rigid.Profile = null;
			this.selectGeometry_Rigid.QuantityInterval = false;
			this.selectGeometry_Rigid.QuantityToSelect = ((uint)(0u));
			this.selectGeometry_Rigid.Required = false;
			this.selectGeometry_Rigid.RhinoMold = false;
			this.selectGeometry_Rigid.SecondRing = null;
			this.selectGeometry_Rigid.ShankCurve = null;
			this.selectGeometry_Rigid.ShowFlipButton = false;
			this.selectGeometry_Rigid.ShowTextInViewport = true;
			this.selectGeometry_Rigid.SideCurve = null;
			this.selectGeometry_Rigid.SignetTopCurve = null;
			this.selectGeometry_Rigid.Size = new System.Drawing.Size(552, 75);
			this.selectGeometry_Rigid.SubObjectSelection = false;
			this.selectGeometry_Rigid.TabIndex = 3;
			this.selectGeometry_Rigid.Texture = null;
			this.selectGeometry_Rigid.WorkAsButton = false;
			// 
			// labelX_Deformable
			// 
			this.labelX_Deformable.BackColor = System.Drawing.Color.Transparent;
			this.labelX_Deformable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX_Deformable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelX_Deformable.Location = new System.Drawing.Point(2, 2);
			this.labelX_Deformable.Margin = new System.Windows.Forms.Padding(2);
			this.labelX_Deformable.Name = "labelX_Deformable";
			this.labelX_Deformable.Size = new System.Drawing.Size(553, 16);
			this.labelX_Deformable.TabIndex = 4;
			this.labelX_Deformable.Text = "Deformable";
			this.labelX_Deformable.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// selectGeometry_Deformable
			// 
			this.selectGeometry_Deformable.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometry_Deformable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry_Deformable.BackgroundImage")));
			this.selectGeometry_Deformable.BailCurve = null;
			this.selectGeometry_Deformable.BaseCurve = null;
			this.selectGeometry_Deformable.ChannelProfile = null;
			this.selectGeometry_Deformable.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometry_Deformable.CustomDisplayText = null;
			this.selectGeometry_Deformable.CustomToolTipBottomLeftText = null;
			this.selectGeometry_Deformable.CustomToolTipBottomRightText = null;
			this.selectGeometry_Deformable.CustomToolTipMainText = null;
			this.selectGeometry_Deformable.CustomToolTipTopLeftText = null;
			this.selectGeometry_Deformable.CustomToolTipTopRightText = null;
			this.selectGeometry_Deformable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometry_Deformable.Flash = true;
			this.selectGeometry_Deformable.Flip = false;
			this.selectGeometry_Deformable.GemTemplate = null;
			this.selectGeometry_Deformable.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			this.selectGeometry_Deformable.HideElements = false;
			this.selectGeometry_Deformable.HideMainButton = false;
			this.selectGeometry_Deformable.ImagePath = null;
			this.selectGeometry_Deformable.IsSelecting = false;
			this.selectGeometry_Deformable.LoadDefaultElement = true;
			this.selectGeometry_Deformable.Location = new System.Drawing.Point(3, 23);
			this.selectGeometry_Deformable.LockElements = true;
			this.selectGeometry_Deformable.Material = null;
			this.selectGeometry_Deformable.Name = "selectGeometry_Deformable";
			this.selectGeometry_Deformable.Profile = null;
			this.selectGeometry_Deformable.QuantityInterval = false;
			this.selectGeometry_Deformable.QuantityToSelect = ((uint)(0u));
			this.selectGeometry_Deformable.Required = false;
			this.selectGeometry_Deformable.RhinoMold = false;
			this.selectGeometry_Deformable.SecondRing = null;
			this.selectGeometry_Deformable.ShankCurve = null;
			this.selectGeometry_Deformable.ShowFlipButton = false;
			this.selectGeometry_Deformable.ShowTextInViewport = true;
			this.selectGeometry_Deformable.SideCurve = null;
			this.selectGeometry_Deformable.SignetTopCurve = null;
			this.selectGeometry_Deformable.Size = new System.Drawing.Size(551, 75);
			this.selectGeometry_Deformable.SubObjectSelection = false;
			this.selectGeometry_Deformable.TabIndex = 2;
			this.selectGeometry_Deformable.Texture = null;
			this.selectGeometry_Deformable.WorkAsButton = false;
			// 
			// buttonX_Help
			// 
			this.buttonX_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX_Help.Image = Properties.Resources.help;
			this.buttonX_Help.Location = new System.Drawing.Point(82, 2);
			this.buttonX_Help.Margin = new System.Windows.Forms.Padding(2);
			this.buttonX_Help.Name = "buttonX_Help";
			this.buttonX_Help.Size = new System.Drawing.Size(25, 24);
			this.buttonX_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX_Help.TabIndex = 100;
			this.buttonX_Help.Click += new System.EventHandler(this.buttonX_Help_Click);
			// 
			// buttonX_Cancel
			// 
			this.buttonX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX_Cancel.Image = Properties.Resources.delete;
			this.buttonX_Cancel.Location = new System.Drawing.Point(42, 2);
			this.buttonX_Cancel.Margin = new System.Windows.Forms.Padding(2);
			this.buttonX_Cancel.Name = "buttonX_Cancel";
			this.buttonX_Cancel.Size = new System.Drawing.Size(25, 24);
			this.buttonX_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX_Cancel.TabIndex = 99;
			this.buttonX_Cancel.Click += new System.EventHandler(this.buttonX_Cancel_Click);
			// 
			// buttonX_OK
			// 
			this.buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX_OK.Image = Properties.Resources.ICO_ACCEPT;
			this.buttonX_OK.Location = new System.Drawing.Point(2, 2);
			this.buttonX_OK.Margin = new System.Windows.Forms.Padding(2);
			this.buttonX_OK.Name = "buttonX_OK";
			this.buttonX_OK.Size = new System.Drawing.Size(25, 24);
			this.buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX_OK.TabIndex = 98;
			this.buttonX_OK.Click += new System.EventHandler(this.buttonX_OK_Click);
			// 
			// tableLayoutPanel_Main
			// 
			this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel_Main.ColumnCount = 1;
			this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Buttons, 0, 2);
			this.tableLayoutPanel_Main.Controls.Add(this.groupPanel_Surfaces, 0, 0);
			this.tableLayoutPanel_Main.Controls.Add(this.groupPanel_Inputs, 0, 1);
			this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 19);
			this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
			this.tableLayoutPanel_Main.RowCount = 3;
			this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 126F));
			this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 126F));
			this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1125, 802);
			this.tableLayoutPanel_Main.TabIndex = 101;
			// 
			// tableLayoutPanel_Buttons
			// 
			this.tableLayoutPanel_Buttons.ColumnCount = 3;
			this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel_Buttons.Controls.Add(this.buttonX_OK, 0, 0);
			this.tableLayoutPanel_Buttons.Controls.Add(this.buttonX_Cancel, 1, 0);
			this.tableLayoutPanel_Buttons.Controls.Add(this.buttonX_Help, 2, 0);
			this.tableLayoutPanel_Buttons.Location = new System.Drawing.Point(3, 255);
			this.tableLayoutPanel_Buttons.Name = "tableLayoutPanel_Buttons";
			this.tableLayoutPanel_Buttons.RowCount = 1;
			this.tableLayoutPanel_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Buttons.Size = new System.Drawing.Size(122, 30);
			this.tableLayoutPanel_Buttons.TabIndex = 102;
			// 
			// SmartFlowBySurfaceCtrl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel_Main);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "SmartFlowBySurfaceCtrl";
			this.Size = new System.Drawing.Size(1125, 821);
			this.Controls.SetChildIndex(this.tableLayoutPanel_Main, 0);
			this.groupPanel_Surfaces.ResumeLayout(false);
			this.tableLayoutPanel_Surfaces.ResumeLayout(false);
			this.groupPanel_Inputs.ResumeLayout(false);
			this.tableLayoutPanel_Inputs.ResumeLayout(false);
			this.tableLayoutPanel_Main.ResumeLayout(false);
			this.tableLayoutPanel_Buttons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Surfaces;
		private DevComponents.DotNetBar.LabelX labelX_Target;
		private DevComponents.DotNetBar.LabelX labelX_Origin;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Target;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Origin;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Inputs;
		private DevComponents.DotNetBar.LabelX labelX_Rigid;
		private DevComponents.DotNetBar.LabelX labelX_Deformable;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Rigid;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry_Deformable;
		private DevComponents.DotNetBar.ButtonX buttonX_Help;
		private DevComponents.DotNetBar.ButtonX buttonX_Cancel;
		private DevComponents.DotNetBar.ButtonX buttonX_OK;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Surfaces;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Inputs;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Buttons;
	}
}
