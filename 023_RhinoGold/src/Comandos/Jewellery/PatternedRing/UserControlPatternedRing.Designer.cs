namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    partial class UserControlPatternedRing
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ureRing;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry seSelectGeometry;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.NumericUpDown nupBottomWidth;
        private System.Windows.Forms.PictureBox pictureBoxHeightBottom;
        private System.Windows.Forms.PictureBox pictureBoxRightEgdeEnabled;
        private System.Windows.Forms.NumericUpDown nupBottomHeight;
        private DevComponents.DotNetBar.Controls.SwitchButton sbBottomEdgeEnabled;
        private System.Windows.Forms.PictureBox pictureBoxRightWidth;
        private System.Windows.Forms.NumericUpDown nupBottomRotation;
        private System.Windows.Forms.PictureBox pictureBoxRightRotation;
        private System.Windows.Forms.PictureBox pictureBoxRightOverlap;
        private System.Windows.Forms.NumericUpDown nupBottomOverlap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox pictureBoxLeftEdgeEnabled;
        private DevComponents.DotNetBar.Controls.SwitchButton sbTopEdgeEnabled;
        private System.Windows.Forms.NumericUpDown nupTopWidth;
        private System.Windows.Forms.PictureBox pictureBoxLeftWidth;
        private System.Windows.Forms.NumericUpDown nupTopHeight;
        private System.Windows.Forms.NumericUpDown nupTopRotation;
        private System.Windows.Forms.PictureBox pictureBoxTopRotation;
        private System.Windows.Forms.PictureBox pictureBoxLeftOverlap;
        private System.Windows.Forms.NumericUpDown nupTopOverlap;
        private System.Windows.Forms.PictureBox pictureBoxLeftHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevComponents.DotNetBar.ButtonX buttonXLink;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry seSelectGeometryRailBottom;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry seSelectGeometryRailTop;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.NumericUpDown nupDistanceBetweenObjectsY;
        private System.Windows.Forms.PictureBox pictureBoxHeightBase;
        private System.Windows.Forms.NumericUpDown nupHeight;
        private System.Windows.Forms.PictureBox pictureBoxBulge;
        private System.Windows.Forms.NumericUpDown nupBulge;
        private System.Windows.Forms.PictureBox pictureBoxDistanceY;
        private System.Windows.Forms.PictureBox pictureBoxIsInterpolateXEnabled;
        private DevComponents.DotNetBar.Controls.SwitchButton sbIsInterpolateXEnabled;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.NumericUpDown nupDistanceBetweenObjectsX;
        private System.Windows.Forms.NumericUpDown nupCopiesX;
        private System.Windows.Forms.NumericUpDown nupCopiesY;
        private System.Windows.Forms.PictureBox pictureBoxCopiesX;
        private System.Windows.Forms.PictureBox pictureBoxCopiesY;
        private System.Windows.Forms.PictureBox pictureBoxDistanceX;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown nupThickness;
        private DevComponents.DotNetBar.TabItem tabItem2;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPatternedRing));
            this.seSelectGeometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.ureRing = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.nupDistanceBetweenObjectsY = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxHeightBase = new System.Windows.Forms.PictureBox();
            this.nupHeight = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxBulge = new System.Windows.Forms.PictureBox();
            this.nupBulge = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxDistanceY = new System.Windows.Forms.PictureBox();
            this.pictureBoxIsInterpolateXEnabled = new System.Windows.Forms.PictureBox();
            this.sbIsInterpolateXEnabled = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.nupDistanceBetweenObjectsX = new System.Windows.Forms.NumericUpDown();
            this.nupCopiesX = new System.Windows.Forms.NumericUpDown();
            this.nupCopiesY = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxCopiesX = new System.Windows.Forms.PictureBox();
            this.pictureBoxCopiesY = new System.Windows.Forms.PictureBox();
            this.pictureBoxDistanceX = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nupThickness = new System.Windows.Forms.NumericUpDown();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.nupBottomWidth = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxHeightBottom = new System.Windows.Forms.PictureBox();
            this.pictureBoxRightEgdeEnabled = new System.Windows.Forms.PictureBox();
            this.nupBottomHeight = new System.Windows.Forms.NumericUpDown();
            this.sbBottomEdgeEnabled = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxRightWidth = new System.Windows.Forms.PictureBox();
            this.nupBottomRotation = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxRightRotation = new System.Windows.Forms.PictureBox();
            this.pictureBoxRightOverlap = new System.Windows.Forms.PictureBox();
            this.nupBottomOverlap = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxLeftEdgeEnabled = new System.Windows.Forms.PictureBox();
            this.sbTopEdgeEnabled = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.nupTopWidth = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxLeftWidth = new System.Windows.Forms.PictureBox();
            this.nupTopHeight = new System.Windows.Forms.NumericUpDown();
            this.nupTopRotation = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxTopRotation = new System.Windows.Forms.PictureBox();
            this.pictureBoxLeftOverlap = new System.Windows.Forms.PictureBox();
            this.nupTopOverlap = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxLeftHeight = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.seSelectGeometryRailTop = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.seSelectGeometryRailBottom = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXLink = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.progressBarXLoading = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDistanceBetweenObjectsY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBulge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBulge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsInterpolateXEnabled)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDistanceBetweenObjectsX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCopiesX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCopiesY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupThickness)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightEgdeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomOverlap)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftEdgeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftHeight)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 58);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 58);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 616);
            this.panel2.Size = new System.Drawing.Size(1296, 58);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 58);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 58);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 58);
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1294, 529);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1296, 572);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(1296, 531);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tabControl1);
            this.tabControlPanelAdvanced.Controls.Add(this.panelEx1);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1296, 531);
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            this.tabControlPanelAdvanced.Click += new System.EventHandler(this.OnGemmedTabClick);
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1296, 531);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 58);
            this.buttonXRedo.Visible = false;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 58);
            // 
            // seSelectGeometry
            // 
            this.seSelectGeometry.BackColor = System.Drawing.Color.Transparent;
            this.seSelectGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seSelectGeometry.BackgroundImage")));
            this.seSelectGeometry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.seSelectGeometry.BailCurve = null;
            this.seSelectGeometry.BaseCurve = null;
            this.seSelectGeometry.ChannelProfile = null;
            this.seSelectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.seSelectGeometry.CustomDisplayText = null;
            this.seSelectGeometry.CustomToolTipBottomLeftText = null;
            this.seSelectGeometry.CustomToolTipBottomRightText = null;
            this.seSelectGeometry.CustomToolTipMainText = null;
            this.seSelectGeometry.CustomToolTipTopLeftText = null;
            this.seSelectGeometry.CustomToolTipTopRightText = null;
            this.seSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seSelectGeometry.Flash = true;
            this.seSelectGeometry.Flip = false;
            this.seSelectGeometry.GemTemplate = null;
            this.seSelectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.seSelectGeometry.HideElements = false;
            this.seSelectGeometry.HideMainButton = false;
            this.seSelectGeometry.ImagePath = null;
            this.seSelectGeometry.IsSelecting = false;
            this.seSelectGeometry.LoadDefaultElement = true;
            this.seSelectGeometry.Location = new System.Drawing.Point(3, 111);
            this.seSelectGeometry.LockElements = false;
            this.seSelectGeometry.Material = null;
            this.seSelectGeometry.Name = "seSelectGeometry";
            this.seSelectGeometry.Profile = null;
            this.seSelectGeometry.QuantityInterval = false;
            this.seSelectGeometry.QuantityToSelect = ((uint)(1u));
            this.seSelectGeometry.Required = true;
            this.seSelectGeometry.RhinoMold = false;
            this.seSelectGeometry.SecondRing = null;
            this.seSelectGeometry.ShankCurve = null;
            this.seSelectGeometry.ShowFlipButton = false;
            this.seSelectGeometry.ShowTextInViewport = true;
            this.seSelectGeometry.SideCurve = null;
            this.seSelectGeometry.SignetTopCurve = null;
            this.seSelectGeometry.Size = new System.Drawing.Size(1288, 75);
            this.seSelectGeometry.SubObjectSelection = false;
            this.seSelectGeometry.TabIndex = 126;
            this.seSelectGeometry.Texture = null;
            this.seSelectGeometry.WorkAsButton = true;
            this.seSelectGeometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometrySelectedGeometry);
            // 
            // ureRing
            // 
            this.ureRing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ureRing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ureRing.Location = new System.Drawing.Point(3, 3);
            this.ureRing.Name = "ureRing";
            this.ureRing.ShowExtended = true;
            this.ureRing.Size = new System.Drawing.Size(1288, 102);
            this.ureRing.TabIndex = 25;
            this.ureRing.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.OnRingChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.tableLayoutPanel2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1294, 189);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 127;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ureRing, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.seSelectGeometry, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1294, 189);
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(40, 0);
            this.tabControl1.Location = new System.Drawing.Point(1, 190);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.ShowFocusRectangle = false;
            this.tabControl1.Size = new System.Drawing.Size(1294, 340);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010;
            this.tabControl1.TabIndex = 153;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.CanvasColor = System.Drawing.Color.Gainsboro;
            this.tabControlPanel3.Controls.Add(this.tableLayoutPanel1);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1294, 299);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 0;
            this.tabControlPanel3.TabItem = this.tabItem2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1292, 297);
            this.tableLayoutPanel1.TabIndex = 182;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.nupDistanceBetweenObjectsY, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.pictureBoxHeightBase, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.nupHeight, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.pictureBoxBulge, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.nupBulge, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.pictureBoxDistanceY, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.pictureBoxIsInterpolateXEnabled, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.sbIsInterpolateXEnabled, 1, 3);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(640, 291);
            this.tableLayoutPanel10.TabIndex = 21;
            // 
            // nupDistanceBetweenObjectsY
            // 
            this.nupDistanceBetweenObjectsY.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupDistanceBetweenObjectsY.DecimalPlaces = 2;
            this.nupDistanceBetweenObjectsY.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nupDistanceBetweenObjectsY.Location = new System.Drawing.Point(42, 85);
            this.nupDistanceBetweenObjectsY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupDistanceBetweenObjectsY.Name = "nupDistanceBetweenObjectsY";
            this.nupDistanceBetweenObjectsY.Size = new System.Drawing.Size(595, 20);
            this.nupDistanceBetweenObjectsY.TabIndex = 36;
            this.nupDistanceBetweenObjectsY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDistanceBetweenObjectsY.Value = new decimal(new int[] {
            8,
            0,
            0,
            -2147418112});
            this.nupDistanceBetweenObjectsY.ValueChanged += new System.EventHandler(this.nupDistanceBetweenObjectsY_ValueChanged);
            // 
            // pictureBoxHeightBase
            // 
            this.pictureBoxHeightBase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHeightBase.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHeightBase.BackgroundImage = global::RhinoGold.Properties.Resources.widthPattern;
            this.pictureBoxHeightBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxHeightBase.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxHeightBase.Name = "pictureBoxHeightBase";
            this.pictureBoxHeightBase.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHeightBase.TabIndex = 158;
            this.pictureBoxHeightBase.TabStop = false;
            // 
            // nupHeight
            // 
            this.nupHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupHeight.DecimalPlaces = 2;
            this.nupHeight.Location = new System.Drawing.Point(42, 9);
            this.nupHeight.Name = "nupHeight";
            this.nupHeight.Size = new System.Drawing.Size(595, 20);
            this.nupHeight.TabIndex = 10;
            this.nupHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupHeight.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupHeight.ValueChanged += new System.EventHandler(this.nupHeight_ValueChanged);
            // 
            // pictureBoxBulge
            // 
            this.pictureBoxBulge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxBulge.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBulge.BackgroundImage = global::RhinoGold.Properties.Resources.bulgePattern;
            this.pictureBoxBulge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxBulge.Location = new System.Drawing.Point(4, 41);
            this.pictureBoxBulge.Name = "pictureBoxBulge";
            this.pictureBoxBulge.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxBulge.TabIndex = 158;
            this.pictureBoxBulge.TabStop = false;
            // 
            // nupBulge
            // 
            this.nupBulge.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupBulge.DecimalPlaces = 2;
            this.nupBulge.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nupBulge.Location = new System.Drawing.Point(42, 47);
            this.nupBulge.Name = "nupBulge";
            this.nupBulge.Size = new System.Drawing.Size(595, 20);
            this.nupBulge.TabIndex = 14;
            this.nupBulge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupBulge.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nupBulge.ValueChanged += new System.EventHandler(this.nupBulge_ValueChanged);
            // 
            // pictureBoxDistanceY
            // 
            this.pictureBoxDistanceY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxDistanceY.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDistanceY.BackgroundImage = global::RhinoGold.Properties.Resources.distanceYPattern;
            this.pictureBoxDistanceY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxDistanceY.Location = new System.Drawing.Point(4, 79);
            this.pictureBoxDistanceY.Name = "pictureBoxDistanceY";
            this.pictureBoxDistanceY.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDistanceY.TabIndex = 158;
            this.pictureBoxDistanceY.TabStop = false;
            // 
            // pictureBoxIsInterpolateXEnabled
            // 
            this.pictureBoxIsInterpolateXEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxIsInterpolateXEnabled.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxIsInterpolateXEnabled.BackgroundImage = global::RhinoGold.Properties.Resources.interpolateXPattern;
            this.pictureBoxIsInterpolateXEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxIsInterpolateXEnabled.Location = new System.Drawing.Point(4, 117);
            this.pictureBoxIsInterpolateXEnabled.Name = "pictureBoxIsInterpolateXEnabled";
            this.pictureBoxIsInterpolateXEnabled.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIsInterpolateXEnabled.TabIndex = 158;
            this.pictureBoxIsInterpolateXEnabled.TabStop = false;
            // 
            // sbIsInterpolateXEnabled
            // 
            this.sbIsInterpolateXEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.sbIsInterpolateXEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbIsInterpolateXEnabled.FocusCuesEnabled = false;
            this.sbIsInterpolateXEnabled.Location = new System.Drawing.Point(42, 123);
            this.sbIsInterpolateXEnabled.Name = "sbIsInterpolateXEnabled";
            this.sbIsInterpolateXEnabled.Size = new System.Drawing.Size(65, 20);
            this.sbIsInterpolateXEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sbIsInterpolateXEnabled.TabIndex = 26;
            this.sbIsInterpolateXEnabled.Value = true;
            this.sbIsInterpolateXEnabled.ValueObject = "Y";
            this.sbIsInterpolateXEnabled.ValueChanged += new System.EventHandler(this.nupInterpolateX_ValueChanged);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.nupDistanceBetweenObjectsX, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.nupCopiesX, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.nupCopiesY, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.pictureBoxCopiesX, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.pictureBoxCopiesY, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.pictureBoxDistanceX, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.pictureBox1, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.nupThickness, 1, 3);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(649, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(640, 291);
            this.tableLayoutPanel11.TabIndex = 22;
            // 
            // nupDistanceBetweenObjectsX
            // 
            this.nupDistanceBetweenObjectsX.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupDistanceBetweenObjectsX.DecimalPlaces = 2;
            this.nupDistanceBetweenObjectsX.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nupDistanceBetweenObjectsX.Location = new System.Drawing.Point(42, 85);
            this.nupDistanceBetweenObjectsX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupDistanceBetweenObjectsX.Name = "nupDistanceBetweenObjectsX";
            this.nupDistanceBetweenObjectsX.Size = new System.Drawing.Size(595, 20);
            this.nupDistanceBetweenObjectsX.TabIndex = 34;
            this.nupDistanceBetweenObjectsX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupDistanceBetweenObjectsX.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147418112});
            this.nupDistanceBetweenObjectsX.ValueChanged += new System.EventHandler(this.nupDistanceBetweenObjectsX_ValueChanged);
            // 
            // nupCopiesX
            // 
            this.nupCopiesX.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupCopiesX.Location = new System.Drawing.Point(42, 9);
            this.nupCopiesX.Name = "nupCopiesX";
            this.nupCopiesX.Size = new System.Drawing.Size(595, 20);
            this.nupCopiesX.TabIndex = 30;
            this.nupCopiesX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupCopiesX.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupCopiesX.ValueChanged += new System.EventHandler(this.nupCopiesX_ValueChanged);
            // 
            // nupCopiesY
            // 
            this.nupCopiesY.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupCopiesY.Location = new System.Drawing.Point(42, 47);
            this.nupCopiesY.Name = "nupCopiesY";
            this.nupCopiesY.Size = new System.Drawing.Size(595, 20);
            this.nupCopiesY.TabIndex = 32;
            this.nupCopiesY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupCopiesY.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nupCopiesY.ValueChanged += new System.EventHandler(this.nupCopiesY_ValueChanged);
            // 
            // pictureBoxCopiesX
            // 
            this.pictureBoxCopiesX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCopiesX.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCopiesX.BackgroundImage = global::RhinoGold.Properties.Resources.copiesXPattern;
            this.pictureBoxCopiesX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCopiesX.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxCopiesX.Name = "pictureBoxCopiesX";
            this.pictureBoxCopiesX.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCopiesX.TabIndex = 158;
            this.pictureBoxCopiesX.TabStop = false;
            // 
            // pictureBoxCopiesY
            // 
            this.pictureBoxCopiesY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxCopiesY.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCopiesY.BackgroundImage = global::RhinoGold.Properties.Resources.copiesYPattern;
            this.pictureBoxCopiesY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCopiesY.Location = new System.Drawing.Point(4, 41);
            this.pictureBoxCopiesY.Name = "pictureBoxCopiesY";
            this.pictureBoxCopiesY.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCopiesY.TabIndex = 158;
            this.pictureBoxCopiesY.TabStop = false;
            // 
            // pictureBoxDistanceX
            // 
            this.pictureBoxDistanceX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxDistanceX.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDistanceX.BackgroundImage = global::RhinoGold.Properties.Resources.distanceXPattern;
            this.pictureBoxDistanceX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxDistanceX.Location = new System.Drawing.Point(4, 79);
            this.pictureBoxDistanceX.Name = "pictureBoxDistanceX";
            this.pictureBoxDistanceX.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDistanceX.TabIndex = 158;
            this.pictureBoxDistanceX.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::RhinoGold.Properties.Resources.thicknessPattern;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::RhinoGold.Properties.Resources.thicknessPattern1;
            this.pictureBox1.Location = new System.Drawing.Point(4, 117);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 158;
            this.pictureBox1.TabStop = false;
            // 
            // nupThickness
            // 
            this.nupThickness.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupThickness.DecimalPlaces = 2;
            this.nupThickness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupThickness.Location = new System.Drawing.Point(42, 123);
            this.nupThickness.Name = "nupThickness";
            this.nupThickness.Size = new System.Drawing.Size(595, 20);
            this.nupThickness.TabIndex = 38;
            this.nupThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupThickness.ValueChanged += new System.EventHandler(this.nupInterpolateY_ValueChanged);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel3;
            this.tabItem2.Image = global::RhinoGold.Properties.Resources.patternTab;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanel9);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1294, 299);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1292, 304);
            this.tableLayoutPanel9.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 90);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1286, 211);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.nupBottomWidth, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxHeightBottom, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRightEgdeEnabled, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.nupBottomHeight, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.sbBottomEdgeEnabled, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRightWidth, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.nupBottomRotation, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRightRotation, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRightOverlap, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.nupBottomOverlap, 1, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(646, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(637, 205);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // nupBottomWidth
            // 
            this.nupBottomWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupBottomWidth.DecimalPlaces = 2;
            this.nupBottomWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupBottomWidth.Location = new System.Drawing.Point(41, 47);
            this.nupBottomWidth.Name = "nupBottomWidth";
            this.nupBottomWidth.Size = new System.Drawing.Size(593, 20);
            this.nupBottomWidth.TabIndex = 12;
            this.nupBottomWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupBottomWidth.ValueChanged += new System.EventHandler(this.OnnupRightWidthValueChanged);
            // 
            // pictureBoxHeightBottom
            // 
            this.pictureBoxHeightBottom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxHeightBottom.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHeightBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxHeightBottom.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeightBottom.Image")));
            this.pictureBoxHeightBottom.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxHeightBottom.Name = "pictureBoxHeightBottom";
            this.pictureBoxHeightBottom.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHeightBottom.TabIndex = 161;
            this.pictureBoxHeightBottom.TabStop = false;
            // 
            // pictureBoxRightEgdeEnabled
            // 
            this.pictureBoxRightEgdeEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxRightEgdeEnabled.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRightEgdeEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxRightEgdeEnabled.Image = global::RhinoGold.Properties.Resources.rail2Patterned;
            this.pictureBoxRightEgdeEnabled.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxRightEgdeEnabled.Name = "pictureBoxRightEgdeEnabled";
            this.pictureBoxRightEgdeEnabled.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRightEgdeEnabled.TabIndex = 160;
            this.pictureBoxRightEgdeEnabled.TabStop = false;
            // 
            // nupBottomHeight
            // 
            this.nupBottomHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupBottomHeight.DecimalPlaces = 2;
            this.nupBottomHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupBottomHeight.Location = new System.Drawing.Point(41, 85);
            this.nupBottomHeight.Name = "nupBottomHeight";
            this.nupBottomHeight.Size = new System.Drawing.Size(593, 20);
            this.nupBottomHeight.TabIndex = 7;
            this.nupBottomHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupBottomHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupBottomHeight.ValueChanged += new System.EventHandler(this.OnnupHeightBaseValueChanged);
            // 
            // sbBottomEdgeEnabled
            // 
            this.sbBottomEdgeEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.sbBottomEdgeEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbBottomEdgeEnabled.FocusCuesEnabled = false;
            this.sbBottomEdgeEnabled.Location = new System.Drawing.Point(41, 9);
            this.sbBottomEdgeEnabled.Name = "sbBottomEdgeEnabled";
            this.sbBottomEdgeEnabled.Size = new System.Drawing.Size(65, 20);
            this.sbBottomEdgeEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sbBottomEdgeEnabled.TabIndex = 9;
            this.sbBottomEdgeEnabled.Value = true;
            this.sbBottomEdgeEnabled.ValueObject = "Y";
            this.sbBottomEdgeEnabled.ValueChanged += new System.EventHandler(this.OnsbIsLeftEdgeEnabledValueChanged);
            // 
            // pictureBoxRightWidth
            // 
            this.pictureBoxRightWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxRightWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRightWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxRightWidth.Image = global::RhinoGold.Properties.Resources.widthPatterned3;
            this.pictureBoxRightWidth.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxRightWidth.Name = "pictureBoxRightWidth";
            this.pictureBoxRightWidth.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRightWidth.TabIndex = 160;
            this.pictureBoxRightWidth.TabStop = false;
            // 
            // nupBottomRotation
            // 
            this.nupBottomRotation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupBottomRotation.Location = new System.Drawing.Point(41, 123);
            this.nupBottomRotation.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nupBottomRotation.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.nupBottomRotation.Name = "nupBottomRotation";
            this.nupBottomRotation.Size = new System.Drawing.Size(593, 20);
            this.nupBottomRotation.TabIndex = 5;
            this.nupBottomRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupBottomRotation.ValueChanged += new System.EventHandler(this.OnnupTopRotationValueChanged);
            // 
            // pictureBoxRightRotation
            // 
            this.pictureBoxRightRotation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxRightRotation.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRightRotation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxRightRotation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRightRotation.Image")));
            this.pictureBoxRightRotation.Location = new System.Drawing.Point(3, 117);
            this.pictureBoxRightRotation.Name = "pictureBoxRightRotation";
            this.pictureBoxRightRotation.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRightRotation.TabIndex = 160;
            this.pictureBoxRightRotation.TabStop = false;
            // 
            // pictureBoxRightOverlap
            // 
            this.pictureBoxRightOverlap.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxRightOverlap.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRightOverlap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxRightOverlap.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRightOverlap.Image")));
            this.pictureBoxRightOverlap.Location = new System.Drawing.Point(3, 155);
            this.pictureBoxRightOverlap.Name = "pictureBoxRightOverlap";
            this.pictureBoxRightOverlap.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRightOverlap.TabIndex = 161;
            this.pictureBoxRightOverlap.TabStop = false;
            // 
            // nupBottomOverlap
            // 
            this.nupBottomOverlap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupBottomOverlap.DecimalPlaces = 2;
            this.nupBottomOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupBottomOverlap.Location = new System.Drawing.Point(41, 161);
            this.nupBottomOverlap.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupBottomOverlap.Name = "nupBottomOverlap";
            this.nupBottomOverlap.Size = new System.Drawing.Size(593, 20);
            this.nupBottomOverlap.TabIndex = 13;
            this.nupBottomOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupBottomOverlap.ValueChanged += new System.EventHandler(this.OnnupTopOverlapValueChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxLeftEdgeEnabled, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.sbTopEdgeEnabled, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.nupTopWidth, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxLeftWidth, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.nupTopHeight, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.nupTopRotation, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxTopRotation, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxLeftOverlap, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.nupTopOverlap, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.pictureBoxLeftHeight, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 8;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(637, 205);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // pictureBoxLeftEdgeEnabled
            // 
            this.pictureBoxLeftEdgeEnabled.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxLeftEdgeEnabled.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeftEdgeEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLeftEdgeEnabled.Image = global::RhinoGold.Properties.Resources.rail1Patterned;
            this.pictureBoxLeftEdgeEnabled.Location = new System.Drawing.Point(4, 3);
            this.pictureBoxLeftEdgeEnabled.Name = "pictureBoxLeftEdgeEnabled";
            this.pictureBoxLeftEdgeEnabled.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLeftEdgeEnabled.TabIndex = 160;
            this.pictureBoxLeftEdgeEnabled.TabStop = false;
            // 
            // sbTopEdgeEnabled
            // 
            this.sbTopEdgeEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.sbTopEdgeEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbTopEdgeEnabled.FocusCuesEnabled = false;
            this.sbTopEdgeEnabled.Location = new System.Drawing.Point(42, 9);
            this.sbTopEdgeEnabled.Name = "sbTopEdgeEnabled";
            this.sbTopEdgeEnabled.Size = new System.Drawing.Size(65, 20);
            this.sbTopEdgeEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.sbTopEdgeEnabled.TabIndex = 9;
            this.sbTopEdgeEnabled.Value = true;
            this.sbTopEdgeEnabled.ValueObject = "Y";
            this.sbTopEdgeEnabled.ValueChanged += new System.EventHandler(this.OnsbIsRightEdgeEnabledValueChanged);
            // 
            // nupTopWidth
            // 
            this.nupTopWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupTopWidth.DecimalPlaces = 2;
            this.nupTopWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTopWidth.Location = new System.Drawing.Point(42, 47);
            this.nupTopWidth.Name = "nupTopWidth";
            this.nupTopWidth.Size = new System.Drawing.Size(592, 20);
            this.nupTopWidth.TabIndex = 6;
            this.nupTopWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTopWidth.ValueChanged += new System.EventHandler(this.OnnupTopWidthValueChanged);
            // 
            // pictureBoxLeftWidth
            // 
            this.pictureBoxLeftWidth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxLeftWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeftWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLeftWidth.Image = global::RhinoGold.Properties.Resources.widthPatterned2;
            this.pictureBoxLeftWidth.Location = new System.Drawing.Point(4, 79);
            this.pictureBoxLeftWidth.Name = "pictureBoxLeftWidth";
            this.pictureBoxLeftWidth.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLeftWidth.TabIndex = 160;
            this.pictureBoxLeftWidth.TabStop = false;
            // 
            // nupTopHeight
            // 
            this.nupTopHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupTopHeight.DecimalPlaces = 2;
            this.nupTopHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTopHeight.Location = new System.Drawing.Point(42, 85);
            this.nupTopHeight.Name = "nupTopHeight";
            this.nupTopHeight.Size = new System.Drawing.Size(592, 20);
            this.nupTopHeight.TabIndex = 7;
            this.nupTopHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTopHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupTopHeight.ValueChanged += new System.EventHandler(this.OnnupTopHeightValueChanged);
            // 
            // nupTopRotation
            // 
            this.nupTopRotation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupTopRotation.Location = new System.Drawing.Point(42, 123);
            this.nupTopRotation.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nupTopRotation.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.nupTopRotation.Name = "nupTopRotation";
            this.nupTopRotation.Size = new System.Drawing.Size(592, 20);
            this.nupTopRotation.TabIndex = 5;
            this.nupTopRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTopRotation.ValueChanged += new System.EventHandler(this.OnnupBottomRotationValueChanged);
            // 
            // pictureBoxTopRotation
            // 
            this.pictureBoxTopRotation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxTopRotation.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTopRotation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxTopRotation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTopRotation.Image")));
            this.pictureBoxTopRotation.Location = new System.Drawing.Point(4, 117);
            this.pictureBoxTopRotation.Name = "pictureBoxTopRotation";
            this.pictureBoxTopRotation.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxTopRotation.TabIndex = 160;
            this.pictureBoxTopRotation.TabStop = false;
            // 
            // pictureBoxLeftOverlap
            // 
            this.pictureBoxLeftOverlap.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxLeftOverlap.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeftOverlap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLeftOverlap.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeftOverlap.Image")));
            this.pictureBoxLeftOverlap.Location = new System.Drawing.Point(4, 155);
            this.pictureBoxLeftOverlap.Name = "pictureBoxLeftOverlap";
            this.pictureBoxLeftOverlap.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLeftOverlap.TabIndex = 160;
            this.pictureBoxLeftOverlap.TabStop = false;
            // 
            // nupTopOverlap
            // 
            this.nupTopOverlap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.nupTopOverlap.DecimalPlaces = 2;
            this.nupTopOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupTopOverlap.Location = new System.Drawing.Point(42, 161);
            this.nupTopOverlap.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nupTopOverlap.Name = "nupTopOverlap";
            this.nupTopOverlap.Size = new System.Drawing.Size(592, 20);
            this.nupTopOverlap.TabIndex = 13;
            this.nupTopOverlap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTopOverlap.ValueChanged += new System.EventHandler(this.OnnupBottomOverlapValueChanged);
            // 
            // pictureBoxLeftHeight
            // 
            this.pictureBoxLeftHeight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxLeftHeight.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeftHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLeftHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLeftHeight.Image")));
            this.pictureBoxLeftHeight.Location = new System.Drawing.Point(4, 41);
            this.pictureBoxLeftHeight.Name = "pictureBoxLeftHeight";
            this.pictureBoxLeftHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLeftHeight.TabIndex = 160;
            this.pictureBoxLeftHeight.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.seSelectGeometryRailTop, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.seSelectGeometryRailBottom, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.buttonXLink, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1286, 81);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // seSelectGeometryRailTop
            // 
            this.seSelectGeometryRailTop.BackColor = System.Drawing.Color.Transparent;
            this.seSelectGeometryRailTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seSelectGeometryRailTop.BackgroundImage")));
            this.seSelectGeometryRailTop.BailCurve = null;
            this.seSelectGeometryRailTop.BaseCurve = null;
            this.seSelectGeometryRailTop.ChannelProfile = null;
            this.seSelectGeometryRailTop.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.seSelectGeometryRailTop.CustomDisplayText = null;
            this.seSelectGeometryRailTop.CustomToolTipBottomLeftText = null;
            this.seSelectGeometryRailTop.CustomToolTipBottomRightText = null;
            this.seSelectGeometryRailTop.CustomToolTipMainText = null;
            this.seSelectGeometryRailTop.CustomToolTipTopLeftText = null;
            this.seSelectGeometryRailTop.CustomToolTipTopRightText = null;
            this.seSelectGeometryRailTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seSelectGeometryRailTop.Flash = true;
            this.seSelectGeometryRailTop.Flip = false;
            this.seSelectGeometryRailTop.GemTemplate = null;
            this.seSelectGeometryRailTop.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.seSelectGeometryRailTop.HideElements = false;
            this.seSelectGeometryRailTop.HideMainButton = false;
            this.seSelectGeometryRailTop.ImagePath = null;
            this.seSelectGeometryRailTop.IsSelecting = false;
            this.seSelectGeometryRailTop.LoadDefaultElement = true;
            this.seSelectGeometryRailTop.Location = new System.Drawing.Point(3, 3);
            this.seSelectGeometryRailTop.LockElements = true;
            this.seSelectGeometryRailTop.Material = null;
            this.seSelectGeometryRailTop.Name = "seSelectGeometryRailTop";
            this.seSelectGeometryRailTop.Profile = null;
            this.seSelectGeometryRailTop.QuantityInterval = false;
            this.seSelectGeometryRailTop.QuantityToSelect = ((uint)(1u));
            this.seSelectGeometryRailTop.Required = true;
            this.seSelectGeometryRailTop.RhinoMold = false;
            this.seSelectGeometryRailTop.SecondRing = null;
            this.seSelectGeometryRailTop.ShankCurve = null;
            this.seSelectGeometryRailTop.ShowFlipButton = false;
            this.seSelectGeometryRailTop.ShowTextInViewport = true;
            this.seSelectGeometryRailTop.SideCurve = null;
            this.seSelectGeometryRailTop.SignetTopCurve = null;
            this.seSelectGeometryRailTop.Size = new System.Drawing.Size(624, 75);
            this.seSelectGeometryRailTop.SubObjectSelection = false;
            this.seSelectGeometryRailTop.TabIndex = 125;
            this.seSelectGeometryRailTop.Texture = null;
            this.seSelectGeometryRailTop.WorkAsButton = false;
            this.seSelectGeometryRailTop.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometryRailTopSelectedGeometry);
            // 
            // seSelectGeometryRailBottom
            // 
            this.seSelectGeometryRailBottom.BackColor = System.Drawing.Color.Transparent;
            this.seSelectGeometryRailBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seSelectGeometryRailBottom.BackgroundImage")));
            this.seSelectGeometryRailBottom.BailCurve = null;
            this.seSelectGeometryRailBottom.BaseCurve = null;
            this.seSelectGeometryRailBottom.ChannelProfile = null;
            this.seSelectGeometryRailBottom.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.seSelectGeometryRailBottom.CustomDisplayText = null;
            this.seSelectGeometryRailBottom.CustomToolTipBottomLeftText = null;
            this.seSelectGeometryRailBottom.CustomToolTipBottomRightText = null;
            this.seSelectGeometryRailBottom.CustomToolTipMainText = null;
            this.seSelectGeometryRailBottom.CustomToolTipTopLeftText = null;
            this.seSelectGeometryRailBottom.CustomToolTipTopRightText = null;
            this.seSelectGeometryRailBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seSelectGeometryRailBottom.Flash = true;
            this.seSelectGeometryRailBottom.Flip = false;
            this.seSelectGeometryRailBottom.GemTemplate = null;
            this.seSelectGeometryRailBottom.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.seSelectGeometryRailBottom.HideElements = false;
            this.seSelectGeometryRailBottom.HideMainButton = false;
            this.seSelectGeometryRailBottom.ImagePath = null;
            this.seSelectGeometryRailBottom.IsSelecting = false;
            this.seSelectGeometryRailBottom.LoadDefaultElement = true;
            this.seSelectGeometryRailBottom.Location = new System.Drawing.Point(659, 3);
            this.seSelectGeometryRailBottom.LockElements = true;
            this.seSelectGeometryRailBottom.Material = null;
            this.seSelectGeometryRailBottom.Name = "seSelectGeometryRailBottom";
            this.seSelectGeometryRailBottom.Profile = null;
            this.seSelectGeometryRailBottom.QuantityInterval = false;
            this.seSelectGeometryRailBottom.QuantityToSelect = ((uint)(1u));
            this.seSelectGeometryRailBottom.Required = true;
            this.seSelectGeometryRailBottom.RhinoMold = false;
            this.seSelectGeometryRailBottom.SecondRing = null;
            this.seSelectGeometryRailBottom.ShankCurve = null;
            this.seSelectGeometryRailBottom.ShowFlipButton = false;
            this.seSelectGeometryRailBottom.ShowTextInViewport = true;
            this.seSelectGeometryRailBottom.SideCurve = null;
            this.seSelectGeometryRailBottom.SignetTopCurve = null;
            this.seSelectGeometryRailBottom.Size = new System.Drawing.Size(624, 75);
            this.seSelectGeometryRailBottom.SubObjectSelection = false;
            this.seSelectGeometryRailBottom.TabIndex = 127;
            this.seSelectGeometryRailBottom.Texture = null;
            this.seSelectGeometryRailBottom.WorkAsButton = false;
            this.seSelectGeometryRailBottom.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectGeometryRailBottomSelectedGeometry);
            // 
            // buttonXLink
            // 
            this.buttonXLink.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXLink.Checked = true;
            this.buttonXLink.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXLink.FocusCuesEnabled = false;
            this.buttonXLink.Image = global::RhinoGold.Properties.Resources.lock24x24;
            this.buttonXLink.Location = new System.Drawing.Point(633, 3);
            this.buttonXLink.Name = "buttonXLink";
            this.buttonXLink.Size = new System.Drawing.Size(20, 75);
            this.buttonXLink.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonXLink.TabIndex = 128;
            this.buttonXLink.Click += new System.EventHandler(this.buttonXLink_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            this.tabItem1.Image = global::RhinoGold.Properties.Resources.railsTab2;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "";
            // 
            // progressBarXLoading
            // 
            // 
            // 
            // 
            this.progressBarXLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarXLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarXLoading.Location = new System.Drawing.Point(0, 591);
            this.progressBarXLoading.Name = "progressBarXLoading";
            this.progressBarXLoading.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarXLoading.Size = new System.Drawing.Size(1296, 25);
            this.progressBarXLoading.TabIndex = 167;
            this.progressBarXLoading.Text = "progressBarXLoading";
            this.progressBarXLoading.Visible = false;
            // 
            // RingPatternUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.progressBarXLoading);
            this.Name = "RingPatternUserControl";
            this.Size = new System.Drawing.Size(1296, 593);
            this.Load += new System.EventHandler(this.UserControl3D_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.progressBarXLoading, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupDistanceBetweenObjectsY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBulge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBulge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIsInterpolateXEnabled)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupDistanceBetweenObjectsX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCopiesX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCopiesY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopiesY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupThickness)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightEgdeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupBottomOverlap)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftEdgeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTopRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTopOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftHeight)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarXLoading;
    }
}
