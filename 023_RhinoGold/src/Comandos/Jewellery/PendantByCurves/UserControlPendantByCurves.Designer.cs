namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
    partial class UserControlPendantByCurves
    {
        /// <summary>
        /// The container of the components contained within the parent class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPendantByCurves));
            this.panelCurves = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.nThkUpDown = new System.Windows.Forms.NumericUpDown();
            this.nHeightUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.MaterialSelector = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.labelX1 = new System.Windows.Forms.Label();
            this.holeCurveControl = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.labelX2 = new System.Windows.Forms.Label();
            this.curvesControl1 = new IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.panelBails = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.nBailThkUpDown = new System.Windows.Forms.NumericUpDown();
            this.nInternalRadiusUpDown = new System.Windows.Forms.NumericUpDown();
            this.nbailUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.panelCurves.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nThkUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHeightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.panelBails.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nBailThkUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nInternalRadiusUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbailUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 47);
            this.buttonXSave.Click += new System.EventHandler(this.ButtonPreset_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 549);
            this.panel2.Size = new System.Drawing.Size(1313, 47);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 47);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 47);
            this.buttonXHelp.Click += new System.EventHandler(this.LinkHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1311, 487);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1313, 530);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(1313, 489);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanel2);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1313, 489);
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1313, 489);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 47);
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 47);
            // 
            // panelCurves
            // 
            this.panelCurves.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCurves.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCurves.Controls.Add(this.tableLayoutPanel4);
            this.panelCurves.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCurves.Location = new System.Drawing.Point(5, 147);
            this.panelCurves.Margin = new System.Windows.Forms.Padding(5);
            this.panelCurves.Name = Language.GetString(9407);
            this.panelCurves.Size = new System.Drawing.Size(1301, 214);
            this.panelCurves.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCurves.Style.BackColorGradientAngle = 90;
            this.panelCurves.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCurves.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCurves.Style.BorderBottomWidth = 1;
            this.panelCurves.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCurves.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCurves.Style.BorderLeftWidth = 1;
            this.panelCurves.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCurves.Style.BorderRightWidth = 1;
            this.panelCurves.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCurves.Style.BorderTopWidth = 1;
            this.panelCurves.Style.CornerDiameter = 4;
            this.panelCurves.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelCurves.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelCurves.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCurves.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelCurves.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCurves.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCurves.TabIndex = 166;
            this.panelCurves.Text = Language.GetString(297184);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = Language.GetString(256309);
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1295, 193);
            this.tableLayoutPanel4.TabIndex = 168;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.nThkUpDown, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.nHeightUpDown, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox5, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox6, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 112);
            this.tableLayoutPanel5.Name = Language.GetString(80920);
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1289, 78);
            this.tableLayoutPanel5.TabIndex = 168;
            // 
            // nThkUpDown
            // 
            this.nThkUpDown.DecimalPlaces = 2;
            this.nThkUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nThkUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nThkUpDown.Location = new System.Drawing.Point(41, 48);
            this.nThkUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nThkUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nThkUpDown.Name = Language.GetString(260493);
            this.nThkUpDown.Size = new System.Drawing.Size(1245, 20);
            this.nThkUpDown.TabIndex = 12;
            this.nThkUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nHeightUpDown
            // 
            this.nHeightUpDown.DecimalPlaces = 2;
            this.nHeightUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nHeightUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nHeightUpDown.Location = new System.Drawing.Point(41, 10);
            this.nHeightUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nHeightUpDown.Name = Language.GetString(260526);
            this.nHeightUpDown.Size = new System.Drawing.Size(1245, 20);
            this.nHeightUpDown.TabIndex = 11;
            this.nHeightUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject(Language.GetString(349557))));
            this.pictureBox5.Location = new System.Drawing.Point(3, 3);
            this.pictureBox5.Name = Language.GetString(349602);
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.TabIndex = 170;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject(Language.GetString(333609))));
            this.pictureBox6.Location = new System.Drawing.Point(3, 41);
            this.pictureBox6.Name = Language.GetString(333660);
            this.pictureBox6.Size = new System.Drawing.Size(32, 34);
            this.pictureBox6.TabIndex = 171;
            this.pictureBox6.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.MaterialSelector, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelX1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.holeCurveControl, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelX2, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.curvesControl1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = Language.GetString(256274);
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1289, 103);
            this.tableLayoutPanel6.TabIndex = 16;
            // 
            // MaterialSelector
            // 
            this.MaterialSelector.BackColor = System.Drawing.Color.Transparent;
            this.MaterialSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Language.GetString(347729))));
            this.MaterialSelector.BailCurve = null;
            this.MaterialSelector.BaseCurve = null;
            this.MaterialSelector.ChannelProfile = null;
            this.MaterialSelector.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.MaterialSelector.CustomDisplayText = null;
            this.MaterialSelector.CustomToolTipBottomLeftText = null;
            this.MaterialSelector.CustomToolTipBottomRightText = null;
            this.MaterialSelector.CustomToolTipMainText = null;
            this.MaterialSelector.CustomToolTipTopLeftText = null;
            this.MaterialSelector.CustomToolTipTopRightText = null;
            this.MaterialSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaterialSelector.Flash = true;
            this.MaterialSelector.Flip = false;
            this.MaterialSelector.GemTemplate = null;
            this.MaterialSelector.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.MaterialSelector.HideElements = false;
            this.MaterialSelector.HideMainButton = false;
            this.MaterialSelector.ImagePath = null;
            this.MaterialSelector.IsSelecting = false;
            this.MaterialSelector.LoadDefaultElement = true;
            this.MaterialSelector.Location = new System.Drawing.Point(862, 24);
            this.MaterialSelector.LockElements = false;
            this.MaterialSelector.Margin = new System.Windows.Forms.Padding(4);
            this.MaterialSelector.Material = null;
            this.MaterialSelector.Name = Language.GetString(347790);
            this.MaterialSelector.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.MaterialSelector.Profile = null;
            this.MaterialSelector.QuantityInterval = false;
            this.MaterialSelector.QuantityToSelect = ((uint)(0u));
            this.MaterialSelector.Required = true;
            this.MaterialSelector.RhinoMold = false;
            this.MaterialSelector.SecondRing = null;
            this.MaterialSelector.ShankCurve = null;
            this.MaterialSelector.ShowFlipButton = false;
            this.MaterialSelector.ShowTextInViewport = true;
            this.MaterialSelector.SideCurve = null;
            this.MaterialSelector.SignetTopCurve = null;
            this.MaterialSelector.Size = new System.Drawing.Size(423, 75);
            this.MaterialSelector.SubObjectSelection = false;
            this.MaterialSelector.TabIndex = 13;
            this.MaterialSelector.Texture = null;
            this.MaterialSelector.WorkAsButton = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelX1.Location = new System.Drawing.Point(3, 0);
            this.labelX1.Name = Language.GetString(349635);
            this.labelX1.Size = new System.Drawing.Size(423, 20);
            this.labelX1.TabIndex = 162;
            this.labelX1.Text = Language.GetString(349670);
            this.labelX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // holeCurveControl
            // 
            this.holeCurveControl.BackColor = System.Drawing.Color.Transparent;
            this.holeCurveControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Language.GetString(349683))));
            this.holeCurveControl.BailCurve = null;
            this.holeCurveControl.BaseCurve = null;
            this.holeCurveControl.ChannelProfile = null;
            this.holeCurveControl.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.holeCurveControl.CustomDisplayText = null;
            this.holeCurveControl.CustomToolTipBottomLeftText = null;
            this.holeCurveControl.CustomToolTipBottomRightText = null;
            this.holeCurveControl.CustomToolTipMainText = null;
            this.holeCurveControl.CustomToolTipTopLeftText = null;
            this.holeCurveControl.CustomToolTipTopRightText = null;
            this.holeCurveControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.holeCurveControl.Flash = true;
            this.holeCurveControl.Flip = false;
            this.holeCurveControl.GemTemplate = null;
            this.holeCurveControl.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.holeCurveControl.HideElements = false;
            this.holeCurveControl.HideMainButton = false;
            this.holeCurveControl.ImagePath = null;
            this.holeCurveControl.IsSelecting = false;
            this.holeCurveControl.LoadDefaultElement = true;
            this.holeCurveControl.Location = new System.Drawing.Point(433, 24);
            this.holeCurveControl.LockElements = false;
            this.holeCurveControl.Margin = new System.Windows.Forms.Padding(4);
            this.holeCurveControl.Material = null;
            this.holeCurveControl.Name = Language.GetString(349754);
            this.holeCurveControl.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.holeCurveControl.Profile = null;
            this.holeCurveControl.QuantityInterval = false;
            this.holeCurveControl.QuantityToSelect = ((uint)(0u));
            this.holeCurveControl.Required = false;
            this.holeCurveControl.RhinoMold = false;
            this.holeCurveControl.SecondRing = null;
            this.holeCurveControl.ShankCurve = null;
            this.holeCurveControl.ShowFlipButton = false;
            this.holeCurveControl.ShowTextInViewport = true;
            this.holeCurveControl.SideCurve = null;
            this.holeCurveControl.SignetTopCurve = null;
            this.holeCurveControl.Size = new System.Drawing.Size(421, 75);
            this.holeCurveControl.SubObjectSelection = false;
            this.holeCurveControl.TabIndex = 10;
            this.holeCurveControl.Texture = null;
            this.holeCurveControl.WorkAsButton = false;
            this.holeCurveControl.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.CurvesControl2_SelectedGeometry);
            this.holeCurveControl.DeletedGeometry += new System.EventHandler(this.CurvesControl2_DeletedGeometry);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelX2.Location = new System.Drawing.Point(432, 0);
            this.labelX2.Name = Language.GetString(349793);
            this.labelX2.Size = new System.Drawing.Size(423, 20);
            this.labelX2.TabIndex = 163;
            this.labelX2.Text = Language.GetString(349814);
            this.labelX2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // curvesControl1
            // 
            this.curvesControl1.BackColor = System.Drawing.Color.Transparent;
            this.curvesControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Language.GetString(349825))));
            this.curvesControl1.BailCurve = null;
            this.curvesControl1.BaseCurve = null;
            this.curvesControl1.ChannelProfile = null;
            this.curvesControl1.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.curvesControl1.CustomDisplayText = null;
            this.curvesControl1.CustomToolTipBottomLeftText = null;
            this.curvesControl1.CustomToolTipBottomRightText = null;
            this.curvesControl1.CustomToolTipMainText = null;
            this.curvesControl1.CustomToolTipTopLeftText = null;
            this.curvesControl1.CustomToolTipTopRightText = null;
            this.curvesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curvesControl1.Flash = true;
            this.curvesControl1.Flip = false;
            this.curvesControl1.GemTemplate = null;
            this.curvesControl1.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.curvesControl1.HideElements = false;
            this.curvesControl1.HideMainButton = false;
            this.curvesControl1.ImagePath = null;
            this.curvesControl1.IsSelecting = false;
            this.curvesControl1.LoadDefaultElement = true;
            this.curvesControl1.Location = new System.Drawing.Point(4, 24);
            this.curvesControl1.LockElements = false;
            this.curvesControl1.Margin = new System.Windows.Forms.Padding(4);
            this.curvesControl1.Material = null;
            this.curvesControl1.Name = Language.GetString(349904);
            this.curvesControl1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.curvesControl1.Profile = null;
            this.curvesControl1.QuantityInterval = false;
            this.curvesControl1.QuantityToSelect = ((uint)(0u));
            this.curvesControl1.Required = true;
            this.curvesControl1.RhinoMold = false;
            this.curvesControl1.SecondRing = null;
            this.curvesControl1.ShankCurve = null;
            this.curvesControl1.ShowFlipButton = false;
            this.curvesControl1.ShowTextInViewport = true;
            this.curvesControl1.SideCurve = null;
            this.curvesControl1.SignetTopCurve = null;
            this.curvesControl1.Size = new System.Drawing.Size(421, 75);
            this.curvesControl1.SubObjectSelection = false;
            this.curvesControl1.TabIndex = 9;
            this.curvesControl1.Texture = null;
            this.curvesControl1.WorkAsButton = false;
            this.curvesControl1.SelectedGeometry += new System.EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.CurvesControl1_SelectedGeometry);
            // 
            // panelBails
            // 
            this.panelBails.BackColor = System.Drawing.Color.Transparent;
            this.panelBails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBails.Controls.Add(this.tableLayoutPanel3);
            this.panelBails.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBails.Location = new System.Drawing.Point(5, 5);
            this.panelBails.Margin = new System.Windows.Forms.Padding(5);
            this.panelBails.Name = Language.GetString(9283);
            this.panelBails.Size = new System.Drawing.Size(1301, 132);
            this.panelBails.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBails.Style.BackColorGradientAngle = 90;
            this.panelBails.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBails.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelBails.Style.BorderBottomWidth = 1;
            this.panelBails.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBails.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelBails.Style.BorderLeftWidth = 1;
            this.panelBails.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelBails.Style.BorderRightWidth = 1;
            this.panelBails.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelBails.Style.BorderTopWidth = 1;
            this.panelBails.Style.CornerDiameter = 4;
            this.panelBails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelBails.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelBails.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBails.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelBails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelBails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelBails.TabIndex = 167;
            this.panelBails.Text = Language.GetString(71423);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.nBailThkUpDown, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.nInternalRadiusUpDown, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.nbailUpDown, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox2, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = Language.GetString(258806);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1295, 111);
            this.tableLayoutPanel3.TabIndex = 168;
            // 
            // nBailThkUpDown
            // 
            this.nBailThkUpDown.DecimalPlaces = 2;
            this.nBailThkUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nBailThkUpDown.Enabled = false;
            this.nBailThkUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nBailThkUpDown.Location = new System.Drawing.Point(41, 10);
            this.nBailThkUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nBailThkUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nBailThkUpDown.Name = Language.GetString(349951);
            this.nBailThkUpDown.Size = new System.Drawing.Size(1251, 20);
            this.nBailThkUpDown.TabIndex = 159;
            this.nBailThkUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nBailThkUpDown.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nBailThkUpDown.ValueChanged += new System.EventHandler(this.NudBailsThk_ValueChanged);
            // 
            // nInternalRadiusUpDown
            // 
            this.nInternalRadiusUpDown.DecimalPlaces = 2;
            this.nInternalRadiusUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nInternalRadiusUpDown.Enabled = false;
            this.nInternalRadiusUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nInternalRadiusUpDown.Location = new System.Drawing.Point(41, 86);
            this.nInternalRadiusUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nInternalRadiusUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nInternalRadiusUpDown.Name = Language.GetString(349992);
            this.nInternalRadiusUpDown.Size = new System.Drawing.Size(1251, 20);
            this.nInternalRadiusUpDown.TabIndex = 158;
            this.nInternalRadiusUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nInternalRadiusUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nInternalRadiusUpDown.ValueChanged += new System.EventHandler(this.NudInternalRadius_ValueChanged);
            // 
            // nbailUpDown
            // 
            this.nbailUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbailUpDown.Location = new System.Drawing.Point(41, 48);
            this.nbailUpDown.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nbailUpDown.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nbailUpDown.Name = Language.GetString(318514);
            this.nbailUpDown.Size = new System.Drawing.Size(1251, 20);
            this.nbailUpDown.TabIndex = 157;
            this.nbailUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbailUpDown.ValueChanged += new System.EventHandler(this.NudBails_ValueChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject(Language.GetString(349395))));
            this.pictureBox4.Location = new System.Drawing.Point(3, 3);
            this.pictureBox4.Name = Language.GetString(349448);
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 167;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject(Language.GetString(350043))));
            this.pictureBox3.Location = new System.Drawing.Point(3, 41);
            this.pictureBox3.Name = Language.GetString(350104);
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 169;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject(Language.GetString(350153))));
            this.pictureBox2.Location = new System.Drawing.Point(3, 79);
            this.pictureBox2.Name = Language.GetString(350212);
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 168;
            this.pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panelCurves, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelBails, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Name = Language.GetString(350259);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1311, 487);
            this.tableLayoutPanel2.TabIndex = 169;
            // 
            // UserControlPendantByCurves
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = Language.GetString(350298);
            this.Size = new System.Drawing.Size(1313, 712);
            this.Load += new System.EventHandler(this.UserControlPendantByCurves_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.panelCurves.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nThkUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHeightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panelBails.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nBailThkUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nInternalRadiusUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbailUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The panel with the pendant curve, hole and material selectors and the pendant dimensions.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel panelCurves;

        /// <summary>
        /// The selector of the curves to build the pendant with.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry curvesControl1;

        /// <summary>
        /// Label over the pendant curves selector.
        /// </summary>
        private System.Windows.Forms.Label labelX1;

        /// <summary>
        /// Label over the hole curves selector.
        /// </summary>
        private System.Windows.Forms.Label labelX2;

        /// <summary>
        /// The selector to select the curves that we will use to build the hole curves.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry holeCurveControl;

        /// <summary>
        /// The selector to select material to work with.
        /// </summary>
        private IXVANOR.Controls.SelectGeometry.SelectGeometry MaterialSelector;

        /// <summary>
        /// The height of the pendant.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nHeightUpDown;

        /// <summary>
        /// The thickness of the pendant.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nThkUpDown;

        /// <summary>
        /// The panel that contains the diferent controls for the general parameters of the bail.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel panelBails;

        /// <summary>
        /// The content panel for selecting the internal radius.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nInternalRadiusUpDown;

        /// <summary>
        /// The thickness of the bails.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nBailThkUpDown;

        /// <summary>
        /// The number of bails.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nbailUpDown;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private System.Windows.Forms.PictureBox pictureBox6;

        private System.Windows.Forms.PictureBox pictureBox5;

        private System.Windows.Forms.PictureBox pictureBox4;

        private System.Windows.Forms.PictureBox pictureBox3;

        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
