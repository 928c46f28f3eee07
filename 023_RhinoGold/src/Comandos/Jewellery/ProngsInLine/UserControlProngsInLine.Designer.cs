namespace RhinoGold.Comandos.Jewellery.ProngsInLine
{
    partial class UserControlProngsInLine
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryGem;
        private DevComponents.DotNetBar.ButtonX buttonExHelp;
        private DevComponents.DotNetBar.ButtonX buttonExCancel;
        private DevComponents.DotNetBar.ButtonX buttonExOk;
        private System.Windows.Forms.NumericUpDown numericUpDownProngsDiameter;
        private System.Windows.Forms.NumericUpDown numericUpDownProngsHeightUnderGirdle;
        private System.Windows.Forms.NumericUpDown numericUpDownProngsHeight;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryBaseCurve;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonSetProngRotation90DegDirection;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryMaterial;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonShowDistance;
        private System.Windows.Forms.NumericUpDown numericUpDownCapHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel447;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainControls;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBoxParameters;
        private System.Windows.Forms.PictureBox pictureBoxHeightUnderGirdle;
        private System.Windows.Forms.PictureBox pictureBoxProngsDiameter;
        private System.Windows.Forms.PictureBox pictureBoxHeight;
        private System.Windows.Forms.PictureBox pictureBoxFlipPrimaryAndSecond;
        private System.Windows.Forms.PictureBox pictureBoxShowDistance;
        private System.Windows.Forms.PictureBox pictureBoxCapHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlProngsInLine));
            this.selectGeometryGem = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.numericUpDownCapHeight = new System.Windows.Forms.NumericUpDown();
            this.switchButtonShowDistance = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonSetProngRotation90DegDirection = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.numericUpDownProngsDiameter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownProngsHeightUnderGirdle = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownProngsHeight = new System.Windows.Forms.NumericUpDown();
            this.selectGeometryBaseCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonExHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonExCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonExOk = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometryMaterial = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel447 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelMainControls = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel68 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxFlipPrimaryAndSecond = new System.Windows.Forms.PictureBox();
            this.pictureBoxShowDistance = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxCapHeight = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngsDiameter = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeightUnderGirdle = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsHeight)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanel447.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxParameters.SuspendLayout();
            this.tableLayoutPanelMainControls.SuspendLayout();
            this.tableLayoutPanel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFlipPrimaryAndSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowDistance)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngsDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // selectGeometryGem
            // 
            this.selectGeometryGem.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryGem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryGem.BackgroundImage")));
            this.selectGeometryGem.BailCurve = null;
            this.selectGeometryGem.BaseCurve = null;
            this.selectGeometryGem.ChannelProfile = null;
            this.selectGeometryGem.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryGem.CustomDisplayText = null;
            this.selectGeometryGem.CustomToolTipBottomLeftText = null;
            this.selectGeometryGem.CustomToolTipBottomRightText = null;
            this.selectGeometryGem.CustomToolTipMainText = null;
            this.selectGeometryGem.CustomToolTipTopLeftText = null;
            this.selectGeometryGem.CustomToolTipTopRightText = null;
            this.selectGeometryGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryGem.Flash = true;
            this.selectGeometryGem.Flip = false;
            this.selectGeometryGem.GemTemplate = null;
            this.selectGeometryGem.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectGeometryGem.HideElements = false;
            this.selectGeometryGem.HideMainButton = false;
            this.selectGeometryGem.ImagePath = null;
            this.selectGeometryGem.IsSelecting = false;
            this.selectGeometryGem.LoadDefaultElement = true;
            this.selectGeometryGem.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryGem.LockElements = true;
            this.selectGeometryGem.Material = null;
            this.selectGeometryGem.Name = "selectGeometryGem";
            this.selectGeometryGem.Profile = null;
            this.selectGeometryGem.QuantityInterval = false;
            this.selectGeometryGem.QuantityToSelect = ((uint)(0u));
            this.selectGeometryGem.Required = true;
            this.selectGeometryGem.RhinoMold = false;
            this.selectGeometryGem.SecondRing = null;
            this.selectGeometryGem.ShankCurve = null;
            this.selectGeometryGem.ShowFlipButton = false;
            this.selectGeometryGem.ShowTextInViewport = true;
            this.selectGeometryGem.SideCurve = null;
            this.selectGeometryGem.SignetTopCurve = null;
            this.selectGeometryGem.Size = new System.Drawing.Size(340, 75);
            this.selectGeometryGem.SubObjectSelection = false;
            this.selectGeometryGem.TabIndex = 1;
            this.selectGeometryGem.Texture = null;
            this.selectGeometryGem.WorkAsButton = false;
            this.selectGeometryGem.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnChangeOneGem);
            // 
            // numericUpDownCapHeight
            // 
            this.numericUpDownCapHeight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownCapHeight.DecimalPlaces = 2;
            this.numericUpDownCapHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownCapHeight.Location = new System.Drawing.Point(41, 124);
            this.numericUpDownCapHeight.Name = "numericUpDownCapHeight";
            this.numericUpDownCapHeight.Size = new System.Drawing.Size(636, 20);
            this.numericUpDownCapHeight.TabIndex = 14;
            this.numericUpDownCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCapHeight.ValueChanged += new System.EventHandler(this.OnChangeProngCapHeight);
            // 
            // switchButtonShowDistance
            // 
            this.switchButtonShowDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchButtonShowDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonShowDistance.Location = new System.Drawing.Point(381, 9);
            this.switchButtonShowDistance.Name = "switchButtonShowDistance";
            this.switchButtonShowDistance.Size = new System.Drawing.Size(65, 20);
            this.switchButtonShowDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonShowDistance.TabIndex = 10;
            this.switchButtonShowDistance.ValueChanged += new System.EventHandler(this.OnChangeShowProngDimenssions);
            // 
            // switchButtonSetProngRotation90DegDirection
            // 
            this.switchButtonSetProngRotation90DegDirection.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchButtonSetProngRotation90DegDirection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonSetProngRotation90DegDirection.Location = new System.Drawing.Point(41, 9);
            this.switchButtonSetProngRotation90DegDirection.Name = "switchButtonSetProngRotation90DegDirection";
            this.switchButtonSetProngRotation90DegDirection.Size = new System.Drawing.Size(65, 20);
            this.switchButtonSetProngRotation90DegDirection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonSetProngRotation90DegDirection.TabIndex = 7;
            this.switchButtonSetProngRotation90DegDirection.ValueChanged += new System.EventHandler(this.OnChangeSetProngRotation90DegDirection);
            // 
            // numericUpDownProngsDiameter
            // 
            this.numericUpDownProngsDiameter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownProngsDiameter.DecimalPlaces = 2;
            this.numericUpDownProngsDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownProngsDiameter.Location = new System.Drawing.Point(41, 86);
            this.numericUpDownProngsDiameter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownProngsDiameter.Name = "numericUpDownProngsDiameter";
            this.numericUpDownProngsDiameter.Size = new System.Drawing.Size(636, 20);
            this.numericUpDownProngsDiameter.TabIndex = 6;
            this.numericUpDownProngsDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownProngsDiameter.Value = new decimal(new int[] {
            60,
            0,
            0,
            131072});
            this.numericUpDownProngsDiameter.ValueChanged += new System.EventHandler(this.OnChangeProngDiameter);
            this.numericUpDownProngsDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumericUpDownProngsCapHeight);
            // 
            // numericUpDownProngsHeightUnderGirdle
            // 
            this.numericUpDownProngsHeightUnderGirdle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownProngsHeightUnderGirdle.DecimalPlaces = 2;
            this.numericUpDownProngsHeightUnderGirdle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownProngsHeightUnderGirdle.Location = new System.Drawing.Point(41, 47);
            this.numericUpDownProngsHeightUnderGirdle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownProngsHeightUnderGirdle.Name = "numericUpDownProngsHeightUnderGirdle";
            this.numericUpDownProngsHeightUnderGirdle.Size = new System.Drawing.Size(636, 20);
            this.numericUpDownProngsHeightUnderGirdle.TabIndex = 5;
            this.numericUpDownProngsHeightUnderGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownProngsHeightUnderGirdle.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.numericUpDownProngsHeightUnderGirdle.ValueChanged += new System.EventHandler(this.OnChangeProngHeightUnderGirdle);
            this.numericUpDownProngsHeightUnderGirdle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumericUpDownProngsHeightUnderGirdle);
            // 
            // numericUpDownProngsHeight
            // 
            this.numericUpDownProngsHeight.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownProngsHeight.DecimalPlaces = 2;
            this.numericUpDownProngsHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownProngsHeight.Location = new System.Drawing.Point(41, 9);
            this.numericUpDownProngsHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownProngsHeight.Name = "numericUpDownProngsHeight";
            this.numericUpDownProngsHeight.Size = new System.Drawing.Size(636, 20);
            this.numericUpDownProngsHeight.TabIndex = 4;
            this.numericUpDownProngsHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownProngsHeight.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.numericUpDownProngsHeight.ValueChanged += new System.EventHandler(this.OnChangeProngHeight);
            this.numericUpDownProngsHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownNumericUpDownProngsHeight);
            // 
            // selectGeometryBaseCurve
            // 
            this.selectGeometryBaseCurve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectGeometryBaseCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryBaseCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryBaseCurve.BackgroundImage")));
            this.selectGeometryBaseCurve.BailCurve = null;
            this.selectGeometryBaseCurve.BaseCurve = null;
            this.selectGeometryBaseCurve.ChannelProfile = null;
            this.selectGeometryBaseCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryBaseCurve.CustomDisplayText = null;
            this.selectGeometryBaseCurve.CustomToolTipBottomLeftText = null;
            this.selectGeometryBaseCurve.CustomToolTipBottomRightText = null;
            this.selectGeometryBaseCurve.CustomToolTipMainText = null;
            this.selectGeometryBaseCurve.CustomToolTipTopLeftText = null;
            this.selectGeometryBaseCurve.CustomToolTipTopRightText = null;
            this.selectGeometryBaseCurve.Flash = true;
            this.selectGeometryBaseCurve.Flip = false;
            this.selectGeometryBaseCurve.GemTemplate = null;
            this.selectGeometryBaseCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryBaseCurve.HideElements = false;
            this.selectGeometryBaseCurve.HideMainButton = false;
            this.selectGeometryBaseCurve.ImagePath = null;
            this.selectGeometryBaseCurve.IsSelecting = false;
            this.selectGeometryBaseCurve.LoadDefaultElement = true;
            this.selectGeometryBaseCurve.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryBaseCurve.LockElements = false;
            this.selectGeometryBaseCurve.Material = null;
            this.selectGeometryBaseCurve.Name = "selectGeometryBaseCurve";
            this.selectGeometryBaseCurve.Profile = null;
            this.selectGeometryBaseCurve.QuantityInterval = false;
            this.selectGeometryBaseCurve.QuantityToSelect = ((uint)(0u));
            this.selectGeometryBaseCurve.Required = true;
            this.selectGeometryBaseCurve.RhinoMold = false;
            this.selectGeometryBaseCurve.SecondRing = null;
            this.selectGeometryBaseCurve.ShankCurve = null;
            this.selectGeometryBaseCurve.ShowFlipButton = false;
            this.selectGeometryBaseCurve.ShowTextInViewport = true;
            this.selectGeometryBaseCurve.SideCurve = null;
            this.selectGeometryBaseCurve.SignetTopCurve = null;
            this.selectGeometryBaseCurve.Size = new System.Drawing.Size(680, 75);
            this.selectGeometryBaseCurve.SubObjectSelection = false;
            this.selectGeometryBaseCurve.TabIndex = 0;
            this.selectGeometryBaseCurve.Texture = null;
            this.selectGeometryBaseCurve.WorkAsButton = false;
            this.selectGeometryBaseCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnChangeBaseCurve);
            // 
            // buttonExHelp
            // 
            this.buttonExHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonExHelp.BackColor = System.Drawing.Color.Transparent;
            this.buttonExHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonExHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonExHelp.Image")));
            this.buttonExHelp.Location = new System.Drawing.Point(76, 3);
            this.buttonExHelp.Name = "buttonExHelp";
            this.buttonExHelp.Size = new System.Drawing.Size(33, 29);
            this.buttonExHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonExHelp.TabIndex = 141;
            this.buttonExHelp.Click += new System.EventHandler(this.buttonExHelp_Click);
            // 
            // buttonExCancel
            // 
            this.buttonExCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonExCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonExCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExCancel.Image")));
            this.buttonExCancel.Location = new System.Drawing.Point(39, 3);
            this.buttonExCancel.Name = "buttonExCancel";
            this.buttonExCancel.Size = new System.Drawing.Size(33, 29);
            this.buttonExCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonExCancel.TabIndex = 140;
            this.buttonExCancel.Click += new System.EventHandler(this.buttonExCancel_Click);
            // 
            // buttonExOk
            // 
            this.buttonExOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonExOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonExOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonExOk.Image")));
            this.buttonExOk.Location = new System.Drawing.Point(3, 3);
            this.buttonExOk.Name = "buttonExOk";
            this.buttonExOk.Size = new System.Drawing.Size(33, 29);
            this.buttonExOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonExOk.TabIndex = 139;
            this.buttonExOk.Click += new System.EventHandler(this.buttonExOk_Click);
            // 
            // selectGeometryMaterial
            // 
            this.selectGeometryMaterial.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryMaterial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryMaterial.BackgroundImage")));
            this.selectGeometryMaterial.BailCurve = null;
            this.selectGeometryMaterial.BaseCurve = null;
            this.selectGeometryMaterial.ChannelProfile = null;
            this.selectGeometryMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryMaterial.CustomDisplayText = null;
            this.selectGeometryMaterial.CustomToolTipBottomLeftText = null;
            this.selectGeometryMaterial.CustomToolTipBottomRightText = null;
            this.selectGeometryMaterial.CustomToolTipMainText = null;
            this.selectGeometryMaterial.CustomToolTipTopLeftText = null;
            this.selectGeometryMaterial.CustomToolTipTopRightText = null;
            this.selectGeometryMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryMaterial.Flash = true;
            this.selectGeometryMaterial.Flip = false;
            this.selectGeometryMaterial.GemTemplate = null;
            this.selectGeometryMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectGeometryMaterial.HideElements = false;
            this.selectGeometryMaterial.HideMainButton = false;
            this.selectGeometryMaterial.ImagePath = null;
            this.selectGeometryMaterial.IsSelecting = false;
            this.selectGeometryMaterial.LoadDefaultElement = true;
            this.selectGeometryMaterial.Location = new System.Drawing.Point(349, 3);
            this.selectGeometryMaterial.LockElements = false;
            this.selectGeometryMaterial.Material = null;
            this.selectGeometryMaterial.Name = "selectGeometryMaterial";
            this.selectGeometryMaterial.Profile = null;
            this.selectGeometryMaterial.QuantityInterval = false;
            this.selectGeometryMaterial.QuantityToSelect = ((uint)(0u));
            this.selectGeometryMaterial.Required = true;
            this.selectGeometryMaterial.RhinoMold = false;
            this.selectGeometryMaterial.SecondRing = null;
            this.selectGeometryMaterial.ShankCurve = null;
            this.selectGeometryMaterial.ShowFlipButton = false;
            this.selectGeometryMaterial.ShowTextInViewport = true;
            this.selectGeometryMaterial.SideCurve = null;
            this.selectGeometryMaterial.SignetTopCurve = null;
            this.selectGeometryMaterial.Size = new System.Drawing.Size(340, 75);
            this.selectGeometryMaterial.SubObjectSelection = false;
            this.selectGeometryMaterial.TabIndex = 142;
            this.selectGeometryMaterial.Texture = null;
            this.selectGeometryMaterial.WorkAsButton = false;
            this.selectGeometryMaterial.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryMaterial_SelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel447, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxParameters, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 322F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(698, 444);
            this.tableLayoutPanelMain.TabIndex = 143;
            // 
            // tableLayoutPanel447
            // 
            this.tableLayoutPanel447.ColumnCount = 2;
            this.tableLayoutPanel447.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel447.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel447.Controls.Add(this.selectGeometryMaterial, 1, 0);
            this.tableLayoutPanel447.Controls.Add(this.selectGeometryGem, 0, 0);
            this.tableLayoutPanel447.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel447.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel447.Name = "tableLayoutPanel447";
            this.tableLayoutPanel447.RowCount = 1;
            this.tableLayoutPanel447.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel447.Size = new System.Drawing.Size(692, 81);
            this.tableLayoutPanel447.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonExOk);
            this.panel3.Controls.Add(this.buttonExCancel);
            this.panel3.Controls.Add(this.buttonExHelp);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 405);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(692, 316);
            this.panel3.TabIndex = 144;
            // 
            // groupBoxParameters
            // 
            // 
            // 
            // 
            this.groupBoxParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupBoxParameters.Style.BackColorGradientAngle = 90;
            this.groupBoxParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupBoxParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBoxParameters.Style.BorderBottomWidth = 1;
            this.groupBoxParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBoxParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBoxParameters.Style.BorderLeftWidth = 1;
            this.groupBoxParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBoxParameters.Style.BorderRightWidth = 1;
            this.groupBoxParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBoxParameters.Style.BorderTopWidth = 1;
            this.groupBoxParameters.Style.CornerDiameter = 4;
            this.groupBoxParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBoxParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBoxParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupBoxParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupBoxParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupBoxParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupBoxParameters.Controls.Add(this.tableLayoutPanelMainControls);
            this.groupBoxParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBoxParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxParameters.Location = new System.Drawing.Point(3, 90);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(692, 309);
            // 
            // 
            // 
            this.groupBoxParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBoxParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBoxParameters.TabIndex = 144;
            this.groupBoxParameters.Text = "groupBoxParameters";
            // 
            // tableLayoutPanelMainControls
            // 
            this.tableLayoutPanelMainControls.ColumnCount = 1;
            this.tableLayoutPanelMainControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelMainControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelMainControls.Controls.Add(this.tableLayoutPanel68, 0, 2);
            this.tableLayoutPanelMainControls.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanelMainControls.Controls.Add(this.selectGeometryBaseCurve, 0, 0);
            this.tableLayoutPanelMainControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainControls.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMainControls.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainControls.Name = "tableLayoutPanelMainControls";
            this.tableLayoutPanelMainControls.RowCount = 3;
            this.tableLayoutPanelMainControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanelMainControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelMainControls.Size = new System.Drawing.Size(686, 288);
            this.tableLayoutPanelMainControls.TabIndex = 144;
            // 
            // tableLayoutPanel68
            // 
            this.tableLayoutPanel68.ColumnCount = 4;
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.95507F));
            this.tableLayoutPanel68.Controls.Add(this.pictureBoxFlipPrimaryAndSecond, 0, 0);
            this.tableLayoutPanel68.Controls.Add(this.pictureBoxShowDistance, 2, 0);
            this.tableLayoutPanel68.Controls.Add(this.switchButtonSetProngRotation90DegDirection, 1, 0);
            this.tableLayoutPanel68.Controls.Add(this.switchButtonShowDistance, 3, 0);
            this.tableLayoutPanel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel68.Location = new System.Drawing.Point(3, 236);
            this.tableLayoutPanel68.Name = "tableLayoutPanel68";
            this.tableLayoutPanel68.RowCount = 2;
            this.tableLayoutPanel68.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel68.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel68.Size = new System.Drawing.Size(680, 49);
            this.tableLayoutPanel68.TabIndex = 147;
            // 
            // pictureBoxFlipPrimaryAndSecond
            // 
            this.pictureBoxFlipPrimaryAndSecond.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxFlipPrimaryAndSecond.Image = global::RhinoGold.Properties.Resources.flipEnds;
            this.pictureBoxFlipPrimaryAndSecond.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxFlipPrimaryAndSecond.Name = "pictureBoxFlipPrimaryAndSecond";
            this.pictureBoxFlipPrimaryAndSecond.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxFlipPrimaryAndSecond.TabIndex = 144;
            this.pictureBoxFlipPrimaryAndSecond.TabStop = false;
            // 
            // pictureBoxShowDistance
            // 
            this.pictureBoxShowDistance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxShowDistance.Image = global::RhinoGold.Properties.Resources.showProngDistance;
            this.pictureBoxShowDistance.Location = new System.Drawing.Point(343, 3);
            this.pictureBoxShowDistance.Name = "pictureBoxShowDistance";
            this.pictureBoxShowDistance.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxShowDistance.TabIndex = 143;
            this.pictureBoxShowDistance.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxCapHeight, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxProngsDiameter, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownCapHeight, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownProngsHeight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxHeightUnderGirdle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownProngsHeightUnderGirdle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownProngsDiameter, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxHeight, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 84);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 146);
            this.tableLayoutPanel1.TabIndex = 144;
            // 
            // pictureBoxCapHeight
            // 
            this.pictureBoxCapHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCapHeight.Image = global::RhinoGold.Properties.Resources.capHeight1;
            this.pictureBoxCapHeight.Location = new System.Drawing.Point(3, 118);
            this.pictureBoxCapHeight.Name = "pictureBoxCapHeight";
            this.pictureBoxCapHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCapHeight.TabIndex = 142;
            this.pictureBoxCapHeight.TabStop = false;
            // 
            // pictureBoxProngsDiameter
            // 
            this.pictureBoxProngsDiameter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxProngsDiameter.Image = global::RhinoGold.Properties.Resources.diameter1;
            this.pictureBoxProngsDiameter.Location = new System.Drawing.Point(3, 80);
            this.pictureBoxProngsDiameter.Name = "pictureBox5";
            this.pictureBoxProngsDiameter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngsDiameter.TabIndex = 146;
            this.pictureBoxProngsDiameter.TabStop = false;
            // 
            // pictureBoxHeightUnderGirdle
            // 
            this.pictureBoxHeightUnderGirdle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHeightUnderGirdle.Image = global::RhinoGold.Properties.Resources.heightUnderGirdle;
            this.pictureBoxHeightUnderGirdle.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxHeightUnderGirdle.Name = "pictureBoxHeightUnderGirdle";
            this.pictureBoxHeightUnderGirdle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHeightUnderGirdle.TabIndex = 37;
            this.pictureBoxHeightUnderGirdle.TabStop = false;
            // 
            // pictureBoxHeight
            // 
            this.pictureBoxHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHeight.Image = global::RhinoGold.Properties.Resources.height4;
            this.pictureBoxHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxHeight.Name = "pictureBox1";
            this.pictureBoxHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHeight.TabIndex = 145;
            this.pictureBoxHeight.TabStop = false;
            // 
            // UserControlProngsInLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlProngsInLine";
            this.Size = new System.Drawing.Size(698, 681);
            this.Load += new System.EventHandler(this.OnLoad);            
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProngsHeight)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanel447.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBoxParameters.ResumeLayout(false);
            this.tableLayoutPanelMainControls.ResumeLayout(false);
            this.tableLayoutPanel68.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFlipPrimaryAndSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowDistance)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngsDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
