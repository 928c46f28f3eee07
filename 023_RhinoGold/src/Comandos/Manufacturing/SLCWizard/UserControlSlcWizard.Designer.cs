namespace RhinoGold.Comandos.Manufacturing.SLCWizard
{
    partial class UserControlSlcWizard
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
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSlcWizard));
			this.selectSurfaceMesh = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
			this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
			this.buttonOk = new DevComponents.DotNetBar.ButtonX();
			this._groupPrinters = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.comboHeight = new System.Windows.Forms.ComboBox();
			this.comboPrinters = new System.Windows.Forms.ComboBox();
			this.progressSlices = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.myTimer = new System.Windows.Forms.Timer(this.components);
			this.buttonGoBack = new System.Windows.Forms.Button();
			this.buttonGoFoward = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this._groupAnalyse = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.slideProfiles = new DevComponents.DotNetBar.Controls.Slider();
			this.m_slicerWorker = new System.ComponentModel.BackgroundWorker();
			this.buttonPreview = new DevComponents.DotNetBar.ButtonX();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelSuscribeButtons = new System.Windows.Forms.Panel();
			this.line1 = new DevComponents.DotNetBar.Controls.Line();
			this.panelScroll = new System.Windows.Forms.Panel();
			this._groupPrinters.SuspendLayout();
			this._groupAnalyse.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelSuscribeButtons.SuspendLayout();
			this.panelScroll.SuspendLayout();
			this.SuspendLayout();
			// 
			// selectSurfaceMesh
			// 
			this.selectSurfaceMesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.selectSurfaceMesh.BackColor = System.Drawing.Color.Transparent;
			this.selectSurfaceMesh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectSurfaceMesh.BackgroundImage")));
			this.selectSurfaceMesh.BailCurve = null;
			this.selectSurfaceMesh.BaseCurve = null;
			this.selectSurfaceMesh.ChannelProfile = null;
			this.selectSurfaceMesh.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectSurfaceMesh.CustomDisplayText = null;
			this.selectSurfaceMesh.CustomToolTipBottomLeftText = null;
			this.selectSurfaceMesh.CustomToolTipBottomRightText = null;
			this.selectSurfaceMesh.CustomToolTipMainText = null;
			this.selectSurfaceMesh.CustomToolTipTopLeftText = null;
			this.selectSurfaceMesh.CustomToolTipTopRightText = null;
			this.selectSurfaceMesh.Flash = true;
			this.selectSurfaceMesh.Flip = false;
			this.selectSurfaceMesh.GemTemplate = null;
			this.selectSurfaceMesh.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			this.selectSurfaceMesh.HideElements = false;
			this.selectSurfaceMesh.HideMainButton = false;
			this.selectSurfaceMesh.ImagePath = null;
			this.selectSurfaceMesh.IsSelecting = false;
			this.selectSurfaceMesh.LoadDefaultElement = true;
			this.selectSurfaceMesh.Location = new System.Drawing.Point(8, 8);
			this.selectSurfaceMesh.LockElements = false;
			this.selectSurfaceMesh.Margin = new System.Windows.Forms.Padding(4);
			this.selectSurfaceMesh.Material = null;
			this.selectSurfaceMesh.Name = "selectSurfaceMesh";
			this.selectSurfaceMesh.Profile = null;
			this.selectSurfaceMesh.QuantityInterval = false;
			this.selectSurfaceMesh.QuantityToSelect = ((uint)(0u));
			this.selectSurfaceMesh.Required = true;
			this.selectSurfaceMesh.RhinoMold = false;
			this.selectSurfaceMesh.SecondRing = null;
			this.selectSurfaceMesh.ShankCurve = null;
			this.selectSurfaceMesh.ShowAddButton = false;
			this.selectSurfaceMesh.ShowFlipButton = false;
			this.selectSurfaceMesh.ShowTextInViewport = true;
			this.selectSurfaceMesh.SideCurve = null;
			this.selectSurfaceMesh.SignetTopCurve = null;
			this.selectSurfaceMesh.Size = new System.Drawing.Size(1125, 74);
			this.selectSurfaceMesh.SubObjectSelection = false;
			this.selectSurfaceMesh.TabIndex = 9;
			this.selectSurfaceMesh.Texture = null;
			this.selectSurfaceMesh.WorkAsButton = false;
			this.selectSurfaceMesh.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.element_SelectedGeometry);
			// 
			// buttonHelp
			// 
			this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonHelp.FocusCuesEnabled = false;
			this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
			this.buttonHelp.Location = new System.Drawing.Point(66, 0);
			this.buttonHelp.MinimumSize = new System.Drawing.Size(32, 32);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(33, 36);
			this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonHelp.TabIndex = 136;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonCancel.FocusCuesEnabled = false;
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.Location = new System.Drawing.Point(33, 0);
			this.buttonCancel.MinimumSize = new System.Drawing.Size(32, 32);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(33, 36);
			this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonCancel.TabIndex = 135;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonOk.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonOk.FocusCuesEnabled = false;
			this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
			this.buttonOk.Location = new System.Drawing.Point(0, 0);
			this.buttonOk.MinimumSize = new System.Drawing.Size(32, 32);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(33, 36);
			this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonOk.TabIndex = 134;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// _groupPrinters
			// 
			this._groupPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._groupPrinters.CanvasColor = System.Drawing.SystemColors.Control;
			this._groupPrinters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this._groupPrinters.Controls.Add(this.comboHeight);
			this._groupPrinters.Controls.Add(this.comboPrinters);
			this._groupPrinters.DisabledBackColor = System.Drawing.Color.Empty;
			this._groupPrinters.Location = new System.Drawing.Point(6, 88);
			this._groupPrinters.Margin = new System.Windows.Forms.Padding(2);
			this._groupPrinters.Name = "_groupPrinters";
			this._groupPrinters.Size = new System.Drawing.Size(1129, 78);
			this._groupPrinters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this._groupPrinters.Style.BackColorGradientAngle = 90;
			this._groupPrinters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this._groupPrinters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupPrinters.Style.BorderBottomWidth = 1;
			this._groupPrinters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this._groupPrinters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupPrinters.Style.BorderLeftWidth = 1;
			this._groupPrinters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupPrinters.Style.BorderRightWidth = 1;
			this._groupPrinters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupPrinters.Style.BorderTopWidth = 1;
			this._groupPrinters.Style.CornerDiameter = 4;
			this._groupPrinters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this._groupPrinters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this._groupPrinters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this._groupPrinters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this._groupPrinters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._groupPrinters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._groupPrinters.TabIndex = 139;
			this._groupPrinters.Text = "3D PRINTERS";
			// 
			// comboHeight
			// 
			this.comboHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboHeight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHeight.FormattingEnabled = true;
			this.comboHeight.Location = new System.Drawing.Point(4, 32);
			this.comboHeight.Margin = new System.Windows.Forms.Padding(2);
			this.comboHeight.Name = "comboHeight";
			this.comboHeight.Size = new System.Drawing.Size(1111, 21);
			this.comboHeight.TabIndex = 1;
			this.comboHeight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboHeight_DrawItem);
			this.comboHeight.SelectedIndexChanged += new System.EventHandler(this.comboHeight_SelectedIndexChanged);
			// 
			// comboPrinters
			// 
			this.comboPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.comboPrinters.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPrinters.FormattingEnabled = true;
			this.comboPrinters.Location = new System.Drawing.Point(4, 6);
			this.comboPrinters.Margin = new System.Windows.Forms.Padding(2);
			this.comboPrinters.Name = "comboPrinters";
			this.comboPrinters.Size = new System.Drawing.Size(1111, 21);
			this.comboPrinters.TabIndex = 0;
			this.comboPrinters.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboPrinters_DrawItem);
			this.comboPrinters.SelectedIndexChanged += new System.EventHandler(this.cmbPrinters_SelectedIndexChanged);
			// 
			// progressSlices
			// 
			this.progressSlices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressSlices.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.progressSlices.Location = new System.Drawing.Point(6, 278);
			this.progressSlices.Margin = new System.Windows.Forms.Padding(2);
			this.progressSlices.Name = "progressSlices";
			this.progressSlices.Size = new System.Drawing.Size(1129, 23);
			this.progressSlices.TabIndex = 141;
			this.progressSlices.TextVisible = true;
			this.progressSlices.Click += new System.EventHandler(this.controlProgressBar_Click);
			// 
			// myTimer
			// 
			this.myTimer.Interval = 50;
			this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
			// 
			// buttonGoBack
			// 
			this.buttonGoBack.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_TIMEFRAME_BACK;
			this.buttonGoBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonGoBack.Location = new System.Drawing.Point(27, 42);
			this.buttonGoBack.Margin = new System.Windows.Forms.Padding(2);
			this.buttonGoBack.Name = "buttonGoBack";
			this.buttonGoBack.Size = new System.Drawing.Size(36, 35);
			this.buttonGoBack.TabIndex = 143;
			this.buttonGoBack.UseVisualStyleBackColor = true;
			this.buttonGoBack.Click += new System.EventHandler(this.buttonGoBack_Click);
			// 
			// buttonGoFoward
			// 
			this.buttonGoFoward.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_TIMEFRAME_NEXT;
			this.buttonGoFoward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonGoFoward.Location = new System.Drawing.Point(127, 42);
			this.buttonGoFoward.Margin = new System.Windows.Forms.Padding(2);
			this.buttonGoFoward.Name = "buttonGoFoward";
			this.buttonGoFoward.Size = new System.Drawing.Size(36, 35);
			this.buttonGoFoward.TabIndex = 144;
			this.buttonGoFoward.UseVisualStyleBackColor = true;
			this.buttonGoFoward.Click += new System.EventHandler(this.buttonGoFoward_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_TIMEFRAME_STOP;
			this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonStop.Location = new System.Drawing.Point(77, 42);
			this.buttonStop.Margin = new System.Windows.Forms.Padding(2);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(36, 35);
			this.buttonStop.TabIndex = 145;
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// _groupAnalyse
			// 
			this._groupAnalyse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._groupAnalyse.CanvasColor = System.Drawing.SystemColors.Control;
			this._groupAnalyse.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this._groupAnalyse.Controls.Add(this.slideProfiles);
			this._groupAnalyse.Controls.Add(this.buttonStop);
			this._groupAnalyse.Controls.Add(this.buttonGoBack);
			this._groupAnalyse.Controls.Add(this.buttonGoFoward);
			this._groupAnalyse.DisabledBackColor = System.Drawing.Color.Empty;
			this._groupAnalyse.Enabled = false;
			this._groupAnalyse.Location = new System.Drawing.Point(7, 171);
			this._groupAnalyse.Name = "_groupAnalyse";
			this._groupAnalyse.Size = new System.Drawing.Size(1127, 100);
			this._groupAnalyse.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this._groupAnalyse.Style.BackColorGradientAngle = 90;
			this._groupAnalyse.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this._groupAnalyse.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupAnalyse.Style.BorderBottomWidth = 1;
			this._groupAnalyse.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this._groupAnalyse.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupAnalyse.Style.BorderLeftWidth = 1;
			this._groupAnalyse.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupAnalyse.Style.BorderRightWidth = 1;
			this._groupAnalyse.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._groupAnalyse.Style.BorderTopWidth = 1;
			this._groupAnalyse.Style.CornerDiameter = 4;
			this._groupAnalyse.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this._groupAnalyse.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this._groupAnalyse.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this._groupAnalyse.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this._groupAnalyse.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._groupAnalyse.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._groupAnalyse.TabIndex = 146;
			this._groupAnalyse.Text = "Analyse";
			// 
			// slideProfiles
			// 
			this.slideProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.slideProfiles.BackColor = System.Drawing.Color.Transparent;
			this.slideProfiles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.slideProfiles.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Right;
			this.slideProfiles.Location = new System.Drawing.Point(4, 2);
			this.slideProfiles.Name = "slideProfiles";
			this.slideProfiles.Size = new System.Drawing.Size(1109, 32);
			this.slideProfiles.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.slideProfiles.TabIndex = 146;
			this.slideProfiles.Value = 0;
			this.slideProfiles.ValueChanged += new System.EventHandler(this.slider1_ValueChanged);
			// 
			// m_slicerWorker
			// 
			this.m_slicerWorker.WorkerSupportsCancellation = true;
			this.m_slicerWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.slicerWorker_DoWork);
			// 
			// buttonPreview
			// 
			this.buttonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonPreview.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonPreview.FocusCuesEnabled = false;
			this.buttonPreview.Image = global::RhinoGold.Properties.Resources.ICO_BUTTON_PREVIEW;
			this.buttonPreview.Location = new System.Drawing.Point(107, 0);
			this.buttonPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.buttonPreview.MinimumSize = new System.Drawing.Size(32, 32);
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new System.Drawing.Size(33, 36);
			this.buttonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonPreview.TabIndex = 147;
			this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.selectSurfaceMesh, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this._groupPrinters, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.progressSlices, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this._groupAnalyse, 0, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 5);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1141, 305);
			this.tableLayoutPanel1.TabIndex = 148;
			// 
			// panelSuscribeButtons
			// 
			this.panelSuscribeButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelSuscribeButtons.Controls.Add(this.buttonPreview);
			this.panelSuscribeButtons.Controls.Add(this.line1);
			this.panelSuscribeButtons.Controls.Add(this.buttonHelp);
			this.panelSuscribeButtons.Controls.Add(this.buttonCancel);
			this.panelSuscribeButtons.Controls.Add(this.buttonOk);
			this.panelSuscribeButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelSuscribeButtons.Location = new System.Drawing.Point(0, 716);
			this.panelSuscribeButtons.Name = "panelSuscribeButtons";
			this.panelSuscribeButtons.Size = new System.Drawing.Size(1153, 36);
			this.panelSuscribeButtons.TabIndex = 149;
			// 
			// line1
			// 
			this.line1.Dock = System.Windows.Forms.DockStyle.Left;
			this.line1.ForeColor = System.Drawing.Color.Silver;
			this.line1.Location = new System.Drawing.Point(99, 0);
			this.line1.Name = "line1";
			this.line1.Size = new System.Drawing.Size(8, 36);
			this.line1.TabIndex = 148;
			this.line1.Text = "line1";
			this.line1.VerticalLine = true;
			// 
			// panelScroll
			// 
			this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelScroll.AutoScroll = true;
			this.panelScroll.Controls.Add(this.tableLayoutPanel1);
			this.panelScroll.Location = new System.Drawing.Point(3, 23);
			this.panelScroll.Name = "panelScroll";
			this.panelScroll.Size = new System.Drawing.Size(1147, 688);
			this.panelScroll.TabIndex = 150;
			// 
			// UserControlSlcWizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panelScroll);
			this.Controls.Add(this.panelSuscribeButtons);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "UserControlSlcWizard";
			this.Size = new System.Drawing.Size(1153, 752);
			this.Load += new System.EventHandler(this.UserControlSlcWizard_Load);
			this.Controls.SetChildIndex(this.panelSuscribeButtons, 0);
			this.Controls.SetChildIndex(this.panelScroll, 0);
			this._groupPrinters.ResumeLayout(false);
			this._groupAnalyse.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panelSuscribeButtons.ResumeLayout(false);
			this.panelScroll.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		private IXVANOR.Controls.SelectGeometry.SelectGeometry selectSurfaceMesh;
		private DevComponents.DotNetBar.ButtonX buttonHelp;
		private DevComponents.DotNetBar.ButtonX buttonCancel;
		private DevComponents.DotNetBar.ButtonX buttonOk;
		private DevComponents.DotNetBar.Controls.GroupPanel _groupPrinters;
		private System.Windows.Forms.ComboBox comboHeight;
		private System.Windows.Forms.ComboBox comboPrinters;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressSlices;
		private System.Windows.Forms.Timer myTimer;
		private System.Windows.Forms.Button buttonGoBack;
		private System.Windows.Forms.Button buttonGoFoward;
		private System.Windows.Forms.Button buttonStop;
		private DevComponents.DotNetBar.Controls.GroupPanel _groupAnalyse;
		private DevComponents.DotNetBar.Controls.Slider slideProfiles;
		private System.ComponentModel.BackgroundWorker m_slicerWorker;
		private DevComponents.DotNetBar.ButtonX buttonPreview;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelSuscribeButtons;
		private DevComponents.DotNetBar.Controls.Line line1;
		private System.Windows.Forms.Panel panelScroll;
	}
}
