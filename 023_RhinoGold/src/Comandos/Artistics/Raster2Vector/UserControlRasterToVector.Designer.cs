namespace RhinoGold.Comandos.Artistics.Raster2Vector
{
    partial class UserControlRasterToVector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRasterToVector));
            this.progressBarSmooth = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.groupPanelNewFace = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.sliderSmoothing = new DevComponents.DotNetBar.Controls.Slider();
            this.sliderSharpness = new DevComponents.DotNetBar.Controls.Slider();
            this.sliderCleaning = new DevComponents.DotNetBar.Controls.Slider();
            this.tableLayoutPanelTolerance = new System.Windows.Forms.TableLayoutPanel();
            this.labelXTolerance = new DevComponents.DotNetBar.LabelX();
            this.numericUpDownTolerance = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonXMirrorH = new DevComponents.DotNetBar.ButtonX();
            this.buttonXTrace = new DevComponents.DotNetBar.ButtonX();
            this.buttonXMirrorV = new DevComponents.DotNetBar.ButtonX();
            this.buttonXImage = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRotate180 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXInvert = new DevComponents.DotNetBar.ButtonX();
            this.buttonXRotate360 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXPreview = new DevComponents.DotNetBar.ButtonX();
            this.buttonXAccept = new DevComponents.DotNetBar.ButtonX();
            this.buttonInfo = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.selectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelMain = new System.Windows.Forms.Panel();
            this.groupPanelNewFace.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanelTolerance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerance)).BeginInit();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarSmooth
            // 
            this.progressBarSmooth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarSmooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarSmooth.Location = new System.Drawing.Point(3, 313);
            this.progressBarSmooth.Name = "progressBarSmooth";
            this.progressBarSmooth.Size = new System.Drawing.Size(1135, 24);
            this.progressBarSmooth.TabIndex = 63;
            this.progressBarSmooth.TextVisible = true;
            this.progressBarSmooth.Click += new System.EventHandler(this.progressBarSmooth_Click);
            // 
            // groupPanelNewFace
            // 
            this.groupPanelNewFace.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNewFace.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNewFace.Controls.Add(this.tableLayoutPanelParameters);
            this.groupPanelNewFace.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelNewFace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelNewFace.Location = new System.Drawing.Point(3, 83);
            this.groupPanelNewFace.Name = "groupPanelNewFace";
            this.groupPanelNewFace.Size = new System.Drawing.Size(1135, 224);
            this.groupPanelNewFace.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelNewFace.Style.BackColorGradientAngle = 90;
            this.groupPanelNewFace.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelNewFace.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNewFace.Style.BorderBottomWidth = 1;
            this.groupPanelNewFace.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelNewFace.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNewFace.Style.BorderLeftWidth = 1;
            this.groupPanelNewFace.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNewFace.Style.BorderRightWidth = 1;
            this.groupPanelNewFace.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNewFace.Style.BorderTopWidth = 1;
            this.groupPanelNewFace.Style.CornerDiameter = 4;
            this.groupPanelNewFace.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelNewFace.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNewFace.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelNewFace.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNewFace.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNewFace.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNewFace.TabIndex = 57;
            this.groupPanelNewFace.Text = "Parameters";
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 1;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParameters.Controls.Add(this.sliderSmoothing, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.sliderSharpness, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.sliderCleaning, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelTolerance, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelButtons, 0, 4);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 5;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1129, 203);
            this.tableLayoutPanelParameters.TabIndex = 63;
            // 
            // sliderSmoothing
            // 
            this.sliderSmoothing.BackColor = System.Drawing.Color.Transparent;
            this.sliderSmoothing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderSmoothing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderSmoothing.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderSmoothing.Location = new System.Drawing.Point(3, 3);
            this.sliderSmoothing.Name = "sliderSmoothing";
            this.sliderSmoothing.Size = new System.Drawing.Size(1123, 34);
            this.sliderSmoothing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderSmoothing.TabIndex = 12;
            this.sliderSmoothing.Text = "Smoothing";
            this.sliderSmoothing.Value = 50;
            this.sliderSmoothing.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // sliderSharpness
            // 
            this.sliderSharpness.BackColor = System.Drawing.Color.Transparent;
            this.sliderSharpness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderSharpness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderSharpness.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderSharpness.Location = new System.Drawing.Point(3, 83);
            this.sliderSharpness.Maximum = 40;
            this.sliderSharpness.Name = "sliderSharpness";
            this.sliderSharpness.Size = new System.Drawing.Size(1123, 34);
            this.sliderSharpness.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderSharpness.TabIndex = 56;
            this.sliderSharpness.Text = "Sharpness";
            this.sliderSharpness.Value = 1;
            this.sliderSharpness.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // sliderCleaning
            // 
            this.sliderCleaning.BackColor = System.Drawing.Color.Transparent;
            this.sliderCleaning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sliderCleaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderCleaning.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.sliderCleaning.Location = new System.Drawing.Point(3, 43);
            this.sliderCleaning.Maximum = 25;
            this.sliderCleaning.Name = "sliderCleaning";
            this.sliderCleaning.Size = new System.Drawing.Size(1123, 34);
            this.sliderCleaning.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sliderCleaning.TabIndex = 13;
            this.sliderCleaning.Text = "Cleaning";
            this.sliderCleaning.Value = 1;
            this.sliderCleaning.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // tableLayoutPanelTolerance
            // 
            this.tableLayoutPanelTolerance.ColumnCount = 2;
            this.tableLayoutPanelTolerance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.Controls.Add(this.labelXTolerance, 0, 0);
            this.tableLayoutPanelTolerance.Controls.Add(this.numericUpDownTolerance, 1, 0);
            this.tableLayoutPanelTolerance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTolerance.Location = new System.Drawing.Point(3, 123);
            this.tableLayoutPanelTolerance.Name = "tableLayoutPanelTolerance";
            this.tableLayoutPanelTolerance.RowCount = 1;
            this.tableLayoutPanelTolerance.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTolerance.Size = new System.Drawing.Size(1123, 34);
            this.tableLayoutPanelTolerance.TabIndex = 57;
            // 
            // labelXTolerance
            // 
            this.labelXTolerance.BackColor = System.Drawing.Color.Transparent;
            this.labelXTolerance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTolerance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXTolerance.Location = new System.Drawing.Point(3, 3);
            this.labelXTolerance.Name = "labelXTolerance";
            this.labelXTolerance.Size = new System.Drawing.Size(555, 28);
            this.labelXTolerance.TabIndex = 9;
            this.labelXTolerance.Text = "Tolerance";
            // 
            // numericUpDownTolerance
            // 
            this.numericUpDownTolerance.DecimalPlaces = 2;
            this.numericUpDownTolerance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownTolerance.Location = new System.Drawing.Point(564, 3);
            this.numericUpDownTolerance.Name = "numericUpDownTolerance";
            this.numericUpDownTolerance.Size = new System.Drawing.Size(556, 20);
            this.numericUpDownTolerance.TabIndex = 8;
            this.numericUpDownTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTolerance.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            this.numericUpDownTolerance.ValueChanged += new System.EventHandler(this.NumericUpDownTolerance_ValueChanged);
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.ColumnCount = 7;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXMirrorH, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXTrace, 6, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXMirrorV, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXImage, 5, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXRotate180, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXInvert, 4, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonXRotate360, 3, 0);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(1123, 37);
            this.tableLayoutPanelButtons.TabIndex = 58;
            // 
            // buttonXMirrorH
            // 
            this.buttonXMirrorH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXMirrorH.BackColor = System.Drawing.Color.Transparent;
            this.buttonXMirrorH.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXMirrorH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXMirrorH.FocusCuesEnabled = false;
            this.buttonXMirrorH.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_MIRROR_HOZIONTAL;
            this.buttonXMirrorH.Location = new System.Drawing.Point(3, 3);
            this.buttonXMirrorH.Name = "buttonXMirrorH";
            this.buttonXMirrorH.Size = new System.Drawing.Size(154, 31);
            this.buttonXMirrorH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXMirrorH.TabIndex = 57;
            this.buttonXMirrorH.Click += new System.EventHandler(this.ButtonXMirrorH_Click);
            // 
            // buttonXTrace
            // 
            this.buttonXTrace.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.buttonXTrace.BackColor = System.Drawing.Color.Transparent;
            this.buttonXTrace.Checked = true;
            this.buttonXTrace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXTrace.FocusCuesEnabled = false;
            this.buttonXTrace.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_TRACE;
            this.buttonXTrace.Location = new System.Drawing.Point(963, 3);
            this.buttonXTrace.Name = "buttonXTrace";
            this.buttonXTrace.Size = new System.Drawing.Size(157, 31);
            this.buttonXTrace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXTrace.TabIndex = 62;
            this.buttonXTrace.Click += new System.EventHandler(this.ButtonXTrace_Click);
            // 
            // buttonXMirrorV
            // 
            this.buttonXMirrorV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXMirrorV.BackColor = System.Drawing.Color.Transparent;
            this.buttonXMirrorV.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXMirrorV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXMirrorV.FocusCuesEnabled = false;
            this.buttonXMirrorV.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_MIRROR_VERTICAL;
            this.buttonXMirrorV.Location = new System.Drawing.Point(163, 3);
            this.buttonXMirrorV.Name = "buttonXMirrorV";
            this.buttonXMirrorV.Size = new System.Drawing.Size(154, 31);
            this.buttonXMirrorV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXMirrorV.TabIndex = 58;
            this.buttonXMirrorV.Click += new System.EventHandler(this.ButtonXMirrorV_Click);
            // 
            // buttonXImage
            // 
            this.buttonXImage.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.buttonXImage.BackColor = System.Drawing.Color.Transparent;
            this.buttonXImage.Checked = true;
            this.buttonXImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXImage.FocusCuesEnabled = false;
            this.buttonXImage.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_IMAGE;
            this.buttonXImage.Location = new System.Drawing.Point(803, 3);
            this.buttonXImage.Name = "buttonXImage";
            this.buttonXImage.Size = new System.Drawing.Size(154, 31);
            this.buttonXImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXImage.TabIndex = 61;
            this.buttonXImage.Click += new System.EventHandler(this.ButtonXImage_Click);
            // 
            // buttonXRotate180
            // 
            this.buttonXRotate180.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRotate180.BackColor = System.Drawing.Color.Transparent;
            this.buttonXRotate180.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRotate180.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXRotate180.FocusCuesEnabled = false;
            this.buttonXRotate180.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_VOLTEAR_IZQ;
            this.buttonXRotate180.Location = new System.Drawing.Point(323, 3);
            this.buttonXRotate180.Name = "buttonXRotate180";
            this.buttonXRotate180.Size = new System.Drawing.Size(154, 31);
            this.buttonXRotate180.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRotate180.TabIndex = 59;
            this.buttonXRotate180.Click += new System.EventHandler(this.ButtonXRotate180_Click);
            // 
            // buttonXInvert
            // 
            this.buttonXInvert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXInvert.BackColor = System.Drawing.Color.Transparent;
            this.buttonXInvert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXInvert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXInvert.FocusCuesEnabled = false;
            this.buttonXInvert.Image = RhinoGold.Properties.Resources.ICO_BUTTON_R2V_INVERTIR;
            this.buttonXInvert.Location = new System.Drawing.Point(643, 3);
            this.buttonXInvert.Name = "buttonXInvert";
            this.buttonXInvert.Size = new System.Drawing.Size(154, 31);
            this.buttonXInvert.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXInvert.TabIndex = 58;
            this.buttonXInvert.Click += new System.EventHandler(this.buttonXInvert_Click);
            // 
            // buttonXRotate360
            // 
            this.buttonXRotate360.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRotate360.BackColor = System.Drawing.Color.Transparent;
            this.buttonXRotate360.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXRotate360.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonXRotate360.FocusCuesEnabled = false;
            this.buttonXRotate360.Image = RhinoGold.Properties.Resources.BUTTON_R2V_VOLTEAR_DCHA;
            this.buttonXRotate360.Location = new System.Drawing.Point(483, 3);
            this.buttonXRotate360.Name = "buttonXRotate360";
            this.buttonXRotate360.Size = new System.Drawing.Size(154, 31);
            this.buttonXRotate360.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRotate360.TabIndex = 60;
            this.buttonXRotate360.Click += new System.EventHandler(this.ButtonXRotate360_Click);
            // 
            // buttonXPreview
            // 
            this.buttonXPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXPreview.Image = RhinoGold.Properties.Resources.ICO_BUTTON_PREVIEW;
            this.buttonXPreview.Location = new System.Drawing.Point(98, 0);
            this.buttonXPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonXPreview.Name = "buttonXPreview";
            this.buttonXPreview.Size = new System.Drawing.Size(30, 25);
            this.buttonXPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXPreview.TabIndex = 62;
            this.buttonXPreview.Click += new System.EventHandler(this.ButtonXPreview_Click);
            // 
            // buttonXAccept
            // 
            this.buttonXAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXAccept.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXAccept.Image = RhinoGold.Properties.Resources.ICO_BUTTON_OK;
            this.buttonXAccept.Location = new System.Drawing.Point(0, 0);
            this.buttonXAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonXAccept.Name = "buttonXAccept";
            this.buttonXAccept.Size = new System.Drawing.Size(30, 25);
            this.buttonXAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXAccept.TabIndex = 59;
            this.buttonXAccept.Click += new System.EventHandler(this.buttonXAccept_Click);
            // 
            // buttonInfo
            // 
            this.buttonInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonInfo.Image = RhinoGold.Properties.Resources.ICO_BUTTON_HELP;
            this.buttonInfo.Location = new System.Drawing.Point(60, 0);
            this.buttonInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(30, 25);
            this.buttonInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonInfo.TabIndex = 61;
            this.buttonInfo.Click += new System.EventHandler(this.ButtonXInfo_Click);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXCancel.Image = RhinoGold.Properties.Resources.ICO_BUTTON_CANCEL;
            this.buttonXCancel.Location = new System.Drawing.Point(30, 0);
            this.buttonXCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonXCancel.Name = "buttonXCancel";
            this.buttonXCancel.Size = new System.Drawing.Size(30, 25);
            this.buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCancel.TabIndex = 60;
            this.buttonXCancel.Click += new System.EventHandler(this.ButtonXCancel_Click);
            // 
            // selectGeometry
            // 
            this.selectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry.BackgroundImage")));
            this.selectGeometry.BailCurve = null;
            this.selectGeometry.BaseCurve = null;
            this.selectGeometry.ChannelProfile = null;
            this.selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry.CustomDisplayText = null;
            this.selectGeometry.CustomToolTipBottomLeftText = null;
            this.selectGeometry.CustomToolTipBottomRightText = null;
            this.selectGeometry.CustomToolTipMainText = null;
            this.selectGeometry.CustomToolTipTopLeftText = null;
            this.selectGeometry.CustomToolTipTopRightText = null;
            this.selectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry.Flash = true;
            this.selectGeometry.Flip = false;
            this.selectGeometry.GemTemplate = null;
            this.selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Image;
            this.selectGeometry.HideElements = false;
            this.selectGeometry.HideMainButton = false;
            this.selectGeometry.ImagePath = null;
            this.selectGeometry.IsSelecting = false;
            this.selectGeometry.LoadDefaultElement = true;
            this.selectGeometry.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry.LockElements = true;
            this.selectGeometry.Material = null;
            this.selectGeometry.Name = "selectGeometry";
            this.selectGeometry.Profile = null;
            this.selectGeometry.QuantityInterval = false;
            this.selectGeometry.QuantityToSelect = 1U;
            this.selectGeometry.Required = true;
            this.selectGeometry.RhinoMold = false;
            this.selectGeometry.SecondRing = null;
            this.selectGeometry.ShankCurve = null;
            this.selectGeometry.ShowAddButton = false;
            this.selectGeometry.ShowFlipButton = false;
            this.selectGeometry.ShowTextInViewport = true;
            this.selectGeometry.SideCurve = null;
            this.selectGeometry.SignetTopCurve = null;
            this.selectGeometry.Size = new System.Drawing.Size(1135, 74);
            this.selectGeometry.SubObjectSelection = false;
            this.selectGeometry.TabIndex = 64;
            this.selectGeometry.Texture = null;
            this.selectGeometry.WorkAsButton = false;
            this.selectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry_SelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometry, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.progressBarSmooth, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelNewFace, 0, 1);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1141, 342);
            this.tableLayoutPanelMain.TabIndex = 65;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonXPreview);
            this.panelButtons.Controls.Add(this.line1);
            this.panelButtons.Controls.Add(this.buttonInfo);
            this.panelButtons.Controls.Add(this.buttonXCancel);
            this.panelButtons.Controls.Add(this.buttonXAccept);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 810);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1153, 25);
            this.panelButtons.TabIndex = 65;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 25);
            this.line1.TabIndex = 63;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.tableLayoutPanelMain);
            this.panelMain.Location = new System.Drawing.Point(3, 23);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1147, 787);
            this.panelMain.TabIndex = 66;
            // 
            // UserControlRasterToVector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButtons);
            this.Name = "UserControlRasterToVector";
            this.Size = new System.Drawing.Size(1153, 835);
            this.Load += new System.EventHandler(this.UserControlRasterToVector_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.groupPanelNewFace.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelTolerance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerance)).EndInit();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarSmooth;
        private DevComponents.DotNetBar.ButtonX buttonXPreview;
        private DevComponents.DotNetBar.ButtonX buttonXAccept;
        private DevComponents.DotNetBar.ButtonX buttonInfo;
        private DevComponents.DotNetBar.ButtonX buttonXCancel;
        private DevComponents.DotNetBar.ButtonX buttonXTrace;
        private DevComponents.DotNetBar.ButtonX buttonXImage;
        private DevComponents.DotNetBar.ButtonX buttonXInvert;
        private DevComponents.DotNetBar.ButtonX buttonXRotate360;
        private DevComponents.DotNetBar.ButtonX buttonXRotate180;
        private DevComponents.DotNetBar.ButtonX buttonXMirrorV;
        private DevComponents.DotNetBar.ButtonX buttonXMirrorH;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNewFace;
        private DevComponents.DotNetBar.Controls.Slider sliderSharpness;
        private DevComponents.DotNetBar.Controls.Slider sliderCleaning;
        private DevComponents.DotNetBar.Controls.Slider sliderSmoothing;
        private System.Windows.Forms.NumericUpDown numericUpDownTolerance;
        private DevComponents.DotNetBar.LabelX labelXTolerance;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTolerance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel panelMain;
    }
}
