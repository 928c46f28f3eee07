using Icons;

namespace RhinoGold.Comandos.Jewellery.Bail
{
    public partial class UserControlBail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBail));
            this.groupPanelMetall = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.selectMetal = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelInternalSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelInternalSize = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelWidthHeight = new System.Windows.Forms.TableLayoutPanel();
            this.pictureWidth = new System.Windows.Forms.PictureBox();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.pitureHeight = new System.Windows.Forms.PictureBox();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.pictureInternalSize = new System.Windows.Forms.PictureBox();
            this.groupPanelProfiles = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelProfiles = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBottomProfile = new System.Windows.Forms.PictureBox();
            this.selectTopProfile = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.pictureTopProfile = new System.Windows.Forms.PictureBox();
            this.selectBailCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.pictureBailCurve = new System.Windows.Forms.PictureBox();
            this.selectBottomProfile = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelView = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelView = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTopView = new DevComponents.DotNetBar.ButtonX();
            this.buttonFrontView = new DevComponents.DotNetBar.ButtonX();
            this.buttonSideView = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelTorusMetal = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelTorus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelTorus = new System.Windows.Forms.TableLayoutPanel();
            this.pictureThickness = new System.Windows.Forms.PictureBox();
            this.pictureRadius = new System.Windows.Forms.PictureBox();
            this.pictureEnable = new System.Windows.Forms.PictureBox();
            this.numericUpDownThickness = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownrRadius = new System.Windows.Forms.NumericUpDown();
            this.switchRound = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupPanelMetall.SuspendLayout();
            this.groupPanelInternalSize.SuspendLayout();
            this.tableLayoutPanelInternalSize.SuspendLayout();
            this.tableLayoutPanelWidthHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitureHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInternalSize)).BeginInit();
            this.groupPanelProfiles.SuspendLayout();
            this.tableLayoutPanelProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBottomProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTopProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBailCurve)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupPanelView.SuspendLayout();
            this.tableLayoutPanelView.SuspendLayout();
            this.tableLayoutPanelTorusMetal.SuspendLayout();
            this.groupPanelTorus.SuspendLayout();
            this.tableLayoutPanelTorus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownrRadius)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 809);
            this.panel2.Size = new System.Drawing.Size(873, 42);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(873, 791);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelMain);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(873, 791);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(873, 791);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // groupPanelMetall
            // 
            this.groupPanelMetall.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMetall.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMetall.Controls.Add(this.selectMetal);
            this.groupPanelMetall.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMetall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMetall.Location = new System.Drawing.Point(466, 3);
            this.groupPanelMetall.Name = StringTable2.ReadString(168769);
            this.groupPanelMetall.Size = new System.Drawing.Size(381, 134);
            this.groupPanelMetall.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMetall.Style.BackColorGradientAngle = 90;
            this.groupPanelMetall.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMetall.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMetall.Style.BorderBottomWidth = 1;
            this.groupPanelMetall.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMetall.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMetall.Style.BorderLeftWidth = 1;
            this.groupPanelMetall.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMetall.Style.BorderRightWidth = 1;
            this.groupPanelMetall.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMetall.Style.BorderTopWidth = 1;
            this.groupPanelMetall.Style.CornerDiameter = 4;
            this.groupPanelMetall.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMetall.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelMetall.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMetall.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMetall.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMetall.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMetall.TabIndex = 174;
            this.groupPanelMetall.Text = StringTable2.ReadString(4778);
            // 
            // selectMetal
            // 
            this.selectMetal.BackColor = System.Drawing.Color.Transparent;
            this.selectMetal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(220787))));
            this.selectMetal.BailCurve = null;
            this.selectMetal.BaseCurve = null;
            this.selectMetal.ChannelProfile = null;
            this.selectMetal.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectMetal.CustomDisplayText = null;
            this.selectMetal.CustomToolTipBottomLeftText = null;
            this.selectMetal.CustomToolTipBottomRightText = null;
            this.selectMetal.CustomToolTipMainText = null;
            this.selectMetal.CustomToolTipTopLeftText = null;
            this.selectMetal.CustomToolTipTopRightText = null;
            this.selectMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectMetal.Flash = true;
            this.selectMetal.Flip = false;
            this.selectMetal.GemTemplate = null;
            this.selectMetal.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectMetal.HideElements = false;
            this.selectMetal.HideMainButton = false;
            this.selectMetal.ImagePath = null;
            this.selectMetal.IsSelecting = false;
            this.selectMetal.LoadDefaultElement = true;
            this.selectMetal.Location = new System.Drawing.Point(0, 0);
            this.selectMetal.LockElements = false;
            this.selectMetal.Margin = new System.Windows.Forms.Padding(4);
            this.selectMetal.Material = null;
            this.selectMetal.Name = StringTable2.ReadString(220874);
            this.selectMetal.Profile = null;
            this.selectMetal.QuantityInterval = false;
            this.selectMetal.QuantityToSelect = 0u;
            this.selectMetal.Required = true;
            this.selectMetal.RhinoMold = false;
            this.selectMetal.SecondRing = null;
            this.selectMetal.ShankCurve = null;
            this.selectMetal.ShowAddButton = false;
            this.selectMetal.ShowFlipButton = false;
            this.selectMetal.ShowTextInViewport = true;
            this.selectMetal.SideCurve = null;
            this.selectMetal.SignetTopCurve = null;
            this.selectMetal.Size = new System.Drawing.Size(375, 113);
            this.selectMetal.SubObjectSelection = false;
            this.selectMetal.TabIndex = 158;
            this.selectMetal.Texture = null;
            this.selectMetal.WorkAsButton = false;
            // 
            // groupPanelInternalSize
            // 
            this.groupPanelInternalSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelInternalSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelInternalSize.Controls.Add(this.tableLayoutPanelInternalSize);
            this.groupPanelInternalSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelInternalSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelInternalSize.Location = new System.Drawing.Point(3, 221);
            this.groupPanelInternalSize.Name = StringTable2.ReadString(6325);
            this.groupPanelInternalSize.Size = new System.Drawing.Size(850, 99);
            this.groupPanelInternalSize.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelInternalSize.Style.BackColorGradientAngle = 90;
            this.groupPanelInternalSize.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelInternalSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInternalSize.Style.BorderBottomWidth = 1;
            this.groupPanelInternalSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelInternalSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInternalSize.Style.BorderLeftWidth = 1;
            this.groupPanelInternalSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInternalSize.Style.BorderRightWidth = 1;
            this.groupPanelInternalSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelInternalSize.Style.BorderTopWidth = 1;
            this.groupPanelInternalSize.Style.CornerDiameter = 4;
            this.groupPanelInternalSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelInternalSize.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelInternalSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelInternalSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelInternalSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInternalSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelInternalSize.TabIndex = 172;
            this.groupPanelInternalSize.Text = StringTable2.ReadString(220929);
            // 
            // tableLayoutPanelInternalSize
            // 
            this.tableLayoutPanelInternalSize.ColumnCount = 2;
            this.tableLayoutPanelInternalSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInternalSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInternalSize.Controls.Add(this.tableLayoutPanelWidthHeight, 1, 0);
            this.tableLayoutPanelInternalSize.Controls.Add(this.pictureInternalSize, 0, 0);
            this.tableLayoutPanelInternalSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInternalSize.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInternalSize.Name = StringTable2.ReadString(47065);
            this.tableLayoutPanelInternalSize.RowCount = 1;
            this.tableLayoutPanelInternalSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInternalSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelInternalSize.Size = new System.Drawing.Size(844, 78);
            this.tableLayoutPanelInternalSize.TabIndex = 187;
            // 
            // tableLayoutPanelWidthHeight
            // 
            this.tableLayoutPanelWidthHeight.ColumnCount = 2;
            this.tableLayoutPanelWidthHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelWidthHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWidthHeight.Controls.Add(this.pictureWidth, 0, 0);
            this.tableLayoutPanelWidthHeight.Controls.Add(this.numericUpDownHeight, 1, 1);
            this.tableLayoutPanelWidthHeight.Controls.Add(this.pitureHeight, 0, 1);
            this.tableLayoutPanelWidthHeight.Controls.Add(this.numericUpDownWidth, 1, 0);
            this.tableLayoutPanelWidthHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWidthHeight.Location = new System.Drawing.Point(425, 3);
            this.tableLayoutPanelWidthHeight.Name = StringTable2.ReadString(45746);
            this.tableLayoutPanelWidthHeight.RowCount = 2;
            this.tableLayoutPanelWidthHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelWidthHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelWidthHeight.Size = new System.Drawing.Size(416, 72);
            this.tableLayoutPanelWidthHeight.TabIndex = 186;
            // 
            // pictureWidth
            // 
            this.pictureWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureWidth.Location = new System.Drawing.Point(3, 3);
            this.pictureWidth.Name = StringTable2.ReadString(110380);
            this.pictureWidth.Size = new System.Drawing.Size(34, 30);
            this.pictureWidth.TabIndex = 185;
            this.pictureWidth.TabStop = false;
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.DecimalPlaces = 2;
            this.numericUpDownHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownHeight.Location = new System.Drawing.Point(43, 46);
            this.numericUpDownHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownHeight.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownHeight.Name = StringTable2.ReadString(48816);
            this.numericUpDownHeight.Size = new System.Drawing.Size(370, 20);
            this.numericUpDownHeight.TabIndex = 5;
            this.numericUpDownHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownHeight.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownHeight.ValueChanged += new System.EventHandler(this.OnHeightValueChanged);
            // 
            // pitureHeight
            // 
            this.pitureHeight.BackColor = System.Drawing.Color.Transparent;
            this.pitureHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitureHeight.Location = new System.Drawing.Point(3, 39);
            this.pitureHeight.Name = StringTable2.ReadString(140885);
            this.pitureHeight.Size = new System.Drawing.Size(34, 30);
            this.pitureHeight.TabIndex = 184;
            this.pitureHeight.TabStop = false;
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.DecimalPlaces = 2;
            this.numericUpDownWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownWidth.Location = new System.Drawing.Point(43, 10);
            this.numericUpDownWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownWidth.Name = StringTable2.ReadString(181344);
            this.numericUpDownWidth.Size = new System.Drawing.Size(370, 20);
            this.numericUpDownWidth.TabIndex = 3;
            this.numericUpDownWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWidth.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownWidth.ValueChanged += new System.EventHandler(this.OnWidthValueChanged);
            // 
            // pictureInternalSize
            // 
            this.pictureInternalSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureInternalSize.BackColor = System.Drawing.Color.Transparent;
            this.pictureInternalSize.Image = RhinoGold.Properties.Resources.IMA_BAIL_INTERNAL;
            this.pictureInternalSize.Location = new System.Drawing.Point(295, 3);
            this.pictureInternalSize.Name = StringTable2.ReadString(32404);
            this.pictureInternalSize.Size = new System.Drawing.Size(124, 72);
            this.pictureInternalSize.TabIndex = 0;
            this.pictureInternalSize.TabStop = false;
            // 
            // groupPanelProfiles
            // 
            this.groupPanelProfiles.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelProfiles.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelProfiles.Controls.Add(this.tableLayoutPanelProfiles);
            this.groupPanelProfiles.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelProfiles.Location = new System.Drawing.Point(3, 3);
            this.groupPanelProfiles.Name = StringTable2.ReadString(6449);
            this.groupPanelProfiles.Size = new System.Drawing.Size(850, 142);
            this.groupPanelProfiles.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelProfiles.Style.BackColorGradientAngle = 90;
            this.groupPanelProfiles.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelProfiles.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProfiles.Style.BorderBottomWidth = 1;
            this.groupPanelProfiles.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelProfiles.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProfiles.Style.BorderLeftWidth = 1;
            this.groupPanelProfiles.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProfiles.Style.BorderRightWidth = 1;
            this.groupPanelProfiles.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelProfiles.Style.BorderTopWidth = 1;
            this.groupPanelProfiles.Style.CornerDiameter = 4;
            this.groupPanelProfiles.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelProfiles.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelProfiles.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelProfiles.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelProfiles.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProfiles.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelProfiles.TabIndex = 171;
            this.groupPanelProfiles.Text = StringTable2.ReadString(7611);
            // 
            // tableLayoutPanelProfiles
            // 
            this.tableLayoutPanelProfiles.ColumnCount = 3;
            this.tableLayoutPanelProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanelProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelProfiles.Controls.Add(this.pictureBottomProfile, 2, 0);
            this.tableLayoutPanelProfiles.Controls.Add(this.selectTopProfile, 1, 1);
            this.tableLayoutPanelProfiles.Controls.Add(this.pictureTopProfile, 1, 0);
            this.tableLayoutPanelProfiles.Controls.Add(this.selectBailCurve, 0, 1);
            this.tableLayoutPanelProfiles.Controls.Add(this.pictureBailCurve, 0, 0);
            this.tableLayoutPanelProfiles.Controls.Add(this.selectBottomProfile, 2, 1);
            this.tableLayoutPanelProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProfiles.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProfiles.Name = StringTable2.ReadString(45711);
            this.tableLayoutPanelProfiles.RowCount = 2;
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProfiles.Size = new System.Drawing.Size(844, 121);
            this.tableLayoutPanelProfiles.TabIndex = 186;
            // 
            // pictureBottomProfile
            // 
            this.pictureBottomProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBottomProfile.BackColor = System.Drawing.Color.Transparent;
            this.pictureBottomProfile.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(220956))));
            this.pictureBottomProfile.Location = new System.Drawing.Point(687, 3);
            this.pictureBottomProfile.Name = StringTable2.ReadString(220995);
            this.pictureBottomProfile.Size = new System.Drawing.Size(32, 32);
            this.pictureBottomProfile.TabIndex = 188;
            this.pictureBottomProfile.TabStop = false;
            // 
            // selectTopProfile
            // 
            this.selectTopProfile.BackColor = System.Drawing.Color.Transparent;
            this.selectTopProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221022))));
            this.selectTopProfile.BailCurve = null;
            this.selectTopProfile.BaseCurve = null;
            this.selectTopProfile.ChannelProfile = null;
            this.selectTopProfile.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectTopProfile.CustomDisplayText = null;
            this.selectTopProfile.CustomToolTipBottomLeftText = null;
            this.selectTopProfile.CustomToolTipBottomRightText = null;
            this.selectTopProfile.CustomToolTipMainText = null;
            this.selectTopProfile.CustomToolTipTopLeftText = null;
            this.selectTopProfile.CustomToolTipTopRightText = null;
            this.selectTopProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectTopProfile.Flash = true;
            this.selectTopProfile.Flip = false;
            this.selectTopProfile.GemTemplate = null;
            this.selectTopProfile.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectTopProfile.HideElements = false;
            this.selectTopProfile.HideMainButton = true;
            this.selectTopProfile.ImagePath = null;
            this.selectTopProfile.IsSelecting = false;
            this.selectTopProfile.LoadDefaultElement = true;
            this.selectTopProfile.Location = new System.Drawing.Point(285, 42);
            this.selectTopProfile.LockElements = false;
            this.selectTopProfile.Margin = new System.Windows.Forms.Padding(4);
            this.selectTopProfile.Material = null;
            this.selectTopProfile.Name = StringTable2.ReadString(221103);
            this.selectTopProfile.Profile = null;
            this.selectTopProfile.QuantityInterval = false;
            this.selectTopProfile.QuantityToSelect = 0u;
            this.selectTopProfile.Required = true;
            this.selectTopProfile.RhinoMold = false;
            this.selectTopProfile.SecondRing = null;
            this.selectTopProfile.ShankCurve = null;
            this.selectTopProfile.ShowAddButton = false;
            this.selectTopProfile.ShowFlipButton = false;
            this.selectTopProfile.ShowTextInViewport = true;
            this.selectTopProfile.SideCurve = null;
            this.selectTopProfile.SignetTopCurve = null;
            this.selectTopProfile.Size = new System.Drawing.Size(273, 75);
            this.selectTopProfile.SubObjectSelection = false;
            this.selectTopProfile.TabIndex = 159;
            this.selectTopProfile.Texture = null;
            this.selectTopProfile.WorkAsButton = false;
            // 
            // pictureTopProfile
            // 
            this.pictureTopProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureTopProfile.BackColor = System.Drawing.Color.Transparent;
            this.pictureTopProfile.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221152))));
            this.pictureTopProfile.Location = new System.Drawing.Point(405, 3);
            this.pictureTopProfile.Name = StringTable2.ReadString(221191);
            this.pictureTopProfile.Size = new System.Drawing.Size(32, 32);
            this.pictureTopProfile.TabIndex = 187;
            this.pictureTopProfile.TabStop = false;
            // 
            // selectBailCurve
            // 
            this.selectBailCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectBailCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221218))));
            this.selectBailCurve.BailCurve = null;
            this.selectBailCurve.BaseCurve = null;
            this.selectBailCurve.ChannelProfile = null;
            this.selectBailCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectBailCurve.CustomDisplayText = null;
            this.selectBailCurve.CustomToolTipBottomLeftText = null;
            this.selectBailCurve.CustomToolTipBottomRightText = null;
            this.selectBailCurve.CustomToolTipMainText = null;
            this.selectBailCurve.CustomToolTipTopLeftText = null;
            this.selectBailCurve.CustomToolTipTopRightText = null;
            this.selectBailCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectBailCurve.Flash = true;
            this.selectBailCurve.Flip = false;
            this.selectBailCurve.GemTemplate = null;
            this.selectBailCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BailCurve;
            this.selectBailCurve.HideElements = false;
            this.selectBailCurve.HideMainButton = true;
            this.selectBailCurve.ImagePath = null;
            this.selectBailCurve.IsSelecting = false;
            this.selectBailCurve.LoadDefaultElement = true;
            this.selectBailCurve.Location = new System.Drawing.Point(4, 42);
            this.selectBailCurve.LockElements = false;
            this.selectBailCurve.Margin = new System.Windows.Forms.Padding(4);
            this.selectBailCurve.Material = null;
            this.selectBailCurve.Name = StringTable2.ReadString(221281);
            this.selectBailCurve.Profile = null;
            this.selectBailCurve.QuantityInterval = false;
            this.selectBailCurve.QuantityToSelect = 0u;
            this.selectBailCurve.Required = true;
            this.selectBailCurve.RhinoMold = false;
            this.selectBailCurve.SecondRing = null;
            this.selectBailCurve.ShankCurve = null;
            this.selectBailCurve.ShowAddButton = false;
            this.selectBailCurve.ShowFlipButton = false;
            this.selectBailCurve.ShowTextInViewport = true;
            this.selectBailCurve.SideCurve = null;
            this.selectBailCurve.SignetTopCurve = null;
            this.selectBailCurve.Size = new System.Drawing.Size(273, 75);
            this.selectBailCurve.SubObjectSelection = false;
            this.selectBailCurve.TabIndex = 162;
            this.selectBailCurve.Texture = null;
            this.selectBailCurve.WorkAsButton = false;
            // 
            // pictureBailCurve
            // 
            this.pictureBailCurve.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBailCurve.BackColor = System.Drawing.Color.Transparent;
            this.pictureBailCurve.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221312))));
            this.pictureBailCurve.Location = new System.Drawing.Point(124, 3);
            this.pictureBailCurve.Name = StringTable2.ReadString(221353);
            this.pictureBailCurve.Size = new System.Drawing.Size(32, 32);
            this.pictureBailCurve.TabIndex = 186;
            this.pictureBailCurve.TabStop = false;
            // 
            // selectBottomProfile
            // 
            this.selectBottomProfile.BackColor = System.Drawing.Color.Transparent;
            this.selectBottomProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(159123))));
            this.selectBottomProfile.BailCurve = null;
            this.selectBottomProfile.BaseCurve = null;
            this.selectBottomProfile.ChannelProfile = null;
            this.selectBottomProfile.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectBottomProfile.CustomDisplayText = null;
            this.selectBottomProfile.CustomToolTipBottomLeftText = null;
            this.selectBottomProfile.CustomToolTipBottomRightText = null;
            this.selectBottomProfile.CustomToolTipMainText = null;
            this.selectBottomProfile.CustomToolTipTopLeftText = null;
            this.selectBottomProfile.CustomToolTipTopRightText = null;
            this.selectBottomProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectBottomProfile.Flash = true;
            this.selectBottomProfile.Flip = false;
            this.selectBottomProfile.GemTemplate = null;
            this.selectBottomProfile.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.selectBottomProfile.HideElements = false;
            this.selectBottomProfile.HideMainButton = true;
            this.selectBottomProfile.ImagePath = null;
            this.selectBottomProfile.IsSelecting = false;
            this.selectBottomProfile.LoadDefaultElement = true;
            this.selectBottomProfile.Location = new System.Drawing.Point(566, 42);
            this.selectBottomProfile.LockElements = false;
            this.selectBottomProfile.Margin = new System.Windows.Forms.Padding(4);
            this.selectBottomProfile.Material = null;
            this.selectBottomProfile.Name = StringTable2.ReadString(159210);
            this.selectBottomProfile.Profile = null;
            this.selectBottomProfile.QuantityInterval = false;
            this.selectBottomProfile.QuantityToSelect = 0u;
            this.selectBottomProfile.Required = true;
            this.selectBottomProfile.RhinoMold = false;
            this.selectBottomProfile.SecondRing = null;
            this.selectBottomProfile.ShankCurve = null;
            this.selectBottomProfile.ShowAddButton = false;
            this.selectBottomProfile.ShowFlipButton = false;
            this.selectBottomProfile.ShowTextInViewport = true;
            this.selectBottomProfile.SideCurve = null;
            this.selectBottomProfile.SignetTopCurve = null;
            this.selectBottomProfile.Size = new System.Drawing.Size(274, 75);
            this.selectBottomProfile.SubObjectSelection = false;
            this.selectBottomProfile.TabIndex = 160;
            this.selectBottomProfile.Texture = null;
            this.selectBottomProfile.WorkAsButton = false;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelView, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTorusMetal, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelProfiles, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelInternalSize, 0, 2);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = StringTable2.ReadString(35717);
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(856, 490);
            this.tableLayoutPanelMain.TabIndex = 176;
            // 
            // groupPanelView
            // 
            this.groupPanelView.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelView.Controls.Add(this.tableLayoutPanelView);
            this.groupPanelView.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelView.Location = new System.Drawing.Point(3, 151);
            this.groupPanelView.Name = StringTable2.ReadString(168811);
            this.groupPanelView.Size = new System.Drawing.Size(850, 64);
            this.groupPanelView.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelView.Style.BackColorGradientAngle = 90;
            this.groupPanelView.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelView.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelView.Style.BorderBottomWidth = 1;
            this.groupPanelView.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelView.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelView.Style.BorderLeftWidth = 1;
            this.groupPanelView.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelView.Style.BorderRightWidth = 1;
            this.groupPanelView.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelView.Style.BorderTopWidth = 1;
            this.groupPanelView.Style.CornerDiameter = 4;
            this.groupPanelView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelView.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelView.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelView.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelView.TabIndex = 177;
            this.groupPanelView.Text = StringTable2.ReadString(221382);
            // 
            // tableLayoutPanelView
            // 
            this.tableLayoutPanelView.ColumnCount = 3;
            this.tableLayoutPanelView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelView.Controls.Add(this.buttonTopView, 0, 0);
            this.tableLayoutPanelView.Controls.Add(this.buttonFrontView, 1, 0);
            this.tableLayoutPanelView.Controls.Add(this.buttonSideView, 2, 0);
            this.tableLayoutPanelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelView.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelView.Name = StringTable2.ReadString(47298);
            this.tableLayoutPanelView.RowCount = 1;
            this.tableLayoutPanelView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelView.Size = new System.Drawing.Size(844, 43);
            this.tableLayoutPanelView.TabIndex = 0;
            // 
            // buttonTopView
            // 
            this.buttonTopView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTopView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonTopView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTopView.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221393))));
            this.buttonTopView.Location = new System.Drawing.Point(3, 3);
            this.buttonTopView.Name = StringTable2.ReadString(123953);
            this.buttonTopView.Size = new System.Drawing.Size(275, 37);
            this.buttonTopView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonTopView.TabIndex = 0;
            this.buttonTopView.Click += new System.EventHandler(this.ViewButton_Click);
            // 
            // buttonFrontView
            // 
            this.buttonFrontView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonFrontView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonFrontView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFrontView.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221426))));
            this.buttonFrontView.Location = new System.Drawing.Point(284, 3);
            this.buttonFrontView.Name = StringTable2.ReadString(123997);
            this.buttonFrontView.Size = new System.Drawing.Size(275, 37);
            this.buttonFrontView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonFrontView.TabIndex = 0;
            this.buttonFrontView.Click += new System.EventHandler(this.ViewButton_Click);
            // 
            // buttonSideView
            // 
            this.buttonSideView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSideView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonSideView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSideView.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(221463))));
            this.buttonSideView.Location = new System.Drawing.Point(565, 3);
            this.buttonSideView.Name = StringTable2.ReadString(123974);
            this.buttonSideView.Size = new System.Drawing.Size(276, 37);
            this.buttonSideView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSideView.TabIndex = 0;
            this.buttonSideView.Click += new System.EventHandler(this.ViewButton_Click);
            // 
            // tableLayoutPanelTorusMetal
            // 
            this.tableLayoutPanelTorusMetal.ColumnCount = 2;
            this.tableLayoutPanelTorusMetal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.54546F));
            this.tableLayoutPanelTorusMetal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.45454F));
            this.tableLayoutPanelTorusMetal.Controls.Add(this.groupPanelTorus, 0, 0);
            this.tableLayoutPanelTorusMetal.Controls.Add(this.groupPanelMetall, 1, 0);
            this.tableLayoutPanelTorusMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTorusMetal.Location = new System.Drawing.Point(3, 326);
            this.tableLayoutPanelTorusMetal.Name = StringTable2.ReadString(47030);
            this.tableLayoutPanelTorusMetal.RowCount = 1;
            this.tableLayoutPanelTorusMetal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTorusMetal.Size = new System.Drawing.Size(850, 140);
            this.tableLayoutPanelTorusMetal.TabIndex = 176;
            // 
            // groupPanelTorus
            // 
            this.groupPanelTorus.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTorus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTorus.Controls.Add(this.tableLayoutPanelTorus);
            this.groupPanelTorus.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTorus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTorus.Location = new System.Drawing.Point(3, 3);
            this.groupPanelTorus.Name = StringTable2.ReadString(6171);
            this.groupPanelTorus.Size = new System.Drawing.Size(457, 134);
            this.groupPanelTorus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTorus.Style.BackColorGradientAngle = 90;
            this.groupPanelTorus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTorus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTorus.Style.BorderBottomWidth = 1;
            this.groupPanelTorus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTorus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTorus.Style.BorderLeftWidth = 1;
            this.groupPanelTorus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTorus.Style.BorderRightWidth = 1;
            this.groupPanelTorus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTorus.Style.BorderTopWidth = 1;
            this.groupPanelTorus.Style.CornerDiameter = 4;
            this.groupPanelTorus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTorus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTorus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTorus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTorus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTorus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTorus.TabIndex = 173;
            this.groupPanelTorus.Text = StringTable2.ReadString(221498);
            // 
            // tableLayoutPanelTorus
            // 
            this.tableLayoutPanelTorus.ColumnCount = 2;
            this.tableLayoutPanelTorus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelTorus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTorus.Controls.Add(this.pictureThickness, 0, 2);
            this.tableLayoutPanelTorus.Controls.Add(this.pictureRadius, 0, 1);
            this.tableLayoutPanelTorus.Controls.Add(this.pictureEnable, 0, 0);
            this.tableLayoutPanelTorus.Controls.Add(this.numericUpDownThickness, 1, 2);
            this.tableLayoutPanelTorus.Controls.Add(this.numericUpDownrRadius, 1, 1);
            this.tableLayoutPanelTorus.Controls.Add(this.switchRound, 1, 0);
            this.tableLayoutPanelTorus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTorus.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTorus.Name = StringTable2.ReadString(47368);
            this.tableLayoutPanelTorus.RowCount = 4;
            this.tableLayoutPanelTorus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelTorus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelTorus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelTorus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTorus.Size = new System.Drawing.Size(451, 113);
            this.tableLayoutPanelTorus.TabIndex = 175;
            // 
            // pictureThickness
            // 
            this.pictureThickness.BackColor = System.Drawing.Color.Transparent;
            this.pictureThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureThickness.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(218775))));
            this.pictureThickness.Location = new System.Drawing.Point(3, 79);
            this.pictureThickness.Name = StringTable2.ReadString(182206);
            this.pictureThickness.Size = new System.Drawing.Size(32, 32);
            this.pictureThickness.TabIndex = 189;
            this.pictureThickness.TabStop = false;
            // 
            // pictureRadius
            // 
            this.pictureRadius.BackColor = System.Drawing.Color.Transparent;
            this.pictureRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureRadius.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(162774))));
            this.pictureRadius.Location = new System.Drawing.Point(3, 41);
            this.pictureRadius.Name = StringTable2.ReadString(162819);
            this.pictureRadius.Size = new System.Drawing.Size(32, 32);
            this.pictureRadius.TabIndex = 187;
            this.pictureRadius.TabStop = false;
            // 
            // pictureEnable
            // 
            this.pictureEnable.BackColor = System.Drawing.Color.Transparent;
            this.pictureEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEnable.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(193795))));
            this.pictureEnable.Location = new System.Drawing.Point(3, 3);
            this.pictureEnable.Name = StringTable2.ReadString(193840);
            this.pictureEnable.Size = new System.Drawing.Size(32, 32);
            this.pictureEnable.TabIndex = 188;
            this.pictureEnable.TabStop = false;
            // 
            // numericUpDownThickness
            // 
            this.numericUpDownThickness.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownThickness.DecimalPlaces = 2;
            this.numericUpDownThickness.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownThickness.Location = new System.Drawing.Point(41, 85);
            this.numericUpDownThickness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.numericUpDownThickness.Name = StringTable2.ReadString(221509);
            this.numericUpDownThickness.Size = new System.Drawing.Size(407, 20);
            this.numericUpDownThickness.TabIndex = 3;
            this.numericUpDownThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownThickness.ValueChanged += new System.EventHandler(this.OnThicknessValueChanged);
            // 
            // numericUpDownrRadius
            // 
            this.numericUpDownrRadius.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownrRadius.DecimalPlaces = 2;
            this.numericUpDownrRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownrRadius.Location = new System.Drawing.Point(41, 47);
            this.numericUpDownrRadius.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.numericUpDownrRadius.Name = StringTable2.ReadString(221552);
            this.numericUpDownrRadius.Size = new System.Drawing.Size(407, 20);
            this.numericUpDownrRadius.TabIndex = 1;
            this.numericUpDownrRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownrRadius.ValueChanged += new System.EventHandler(this.OnRadiusValueChanged);
            // 
            // switchRound
            // 
            this.switchRound.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchRound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchRound.Location = new System.Drawing.Point(41, 9);
            this.switchRound.Name = StringTable2.ReadString(221589);
            this.switchRound.Size = new System.Drawing.Size(65, 20);
            this.switchRound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchRound.TabIndex = 5;
            this.switchRound.ValueChanged += new System.EventHandler(this.SwitchRound_ValueChanged);
            // 
            // UserControlBail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = StringTable2.ReadString(221624);
            this.Size = new System.Drawing.Size(873, 851);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupPanelMetall.ResumeLayout(false);
            this.groupPanelInternalSize.ResumeLayout(false);
            this.tableLayoutPanelInternalSize.ResumeLayout(false);
            this.tableLayoutPanelWidthHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitureHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInternalSize)).EndInit();
            this.groupPanelProfiles.ResumeLayout(false);
            this.tableLayoutPanelProfiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBottomProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTopProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBailCurve)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupPanelView.ResumeLayout(false);
            this.tableLayoutPanelView.ResumeLayout(false);
            this.tableLayoutPanelTorusMetal.ResumeLayout(false);
            this.groupPanelTorus.ResumeLayout(false);
            this.tableLayoutPanelTorus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownrRadius)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMetall;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectMetal;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelInternalSize;
        private System.Windows.Forms.PictureBox pictureWidth;
        private System.Windows.Forms.PictureBox pitureHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.PictureBox pictureInternalSize;
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelProfiles;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTorus;
        private DevComponents.DotNetBar.Controls.SwitchButton switchRound;
        private System.Windows.Forms.NumericUpDown numericUpDownThickness;
        private System.Windows.Forms.NumericUpDown numericUpDownrRadius;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProfiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInternalSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWidthHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTorus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTorusMetal;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectTopProfile;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectBailCurve;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectBottomProfile;
        private System.Windows.Forms.PictureBox pictureThickness;
        private System.Windows.Forms.PictureBox pictureEnable;
        private System.Windows.Forms.PictureBox pictureRadius;
        private System.Windows.Forms.PictureBox pictureBottomProfile;
        private System.Windows.Forms.PictureBox pictureTopProfile;
        private System.Windows.Forms.PictureBox pictureBailCurve;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelView;
        private DevComponents.DotNetBar.ButtonX buttonTopView;
        private DevComponents.DotNetBar.ButtonX buttonFrontView;
        private DevComponents.DotNetBar.ButtonX buttonSideView;
    }
}
