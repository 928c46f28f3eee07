/*
 * Builds a map of gems picked in Rhino, previews it while the user adjusts settings, and writes it
 * to the active document on OK. The selector reports chosen gems, which are passed into gemsMapObj
 * together with their ids, and then mapManager is enabled. The sliders and switches then write
 * factors and flags into gemsMapObj or mapManager, recompute and redraw. Both objects are created
 * only after InitializeComponent has run, because the starting plane is read from the plane
 * buttons. Gems are unlocked while being picked, locked again afterwards, and unlocked when the
 * control closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.GemsMap;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.GemMap
{
    public class GemsMapControl : MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// Holds the gems, their ids and the spacing, text, legend and depth factors; it is created
        /// once with the plane selected at construction and re-planed by the plane buttons.
        /// </summary>
        private readonly GemsMap gemsMapObj;
        /// <summary>
        /// Wraps gemsMapObj; its Enable, ShowGems, ShowText and ShowLegend flags and its gumball
        /// are driven by the handlers below.
        /// </summary>
        private readonly GemMapManager mapManager;
        private SelectGeometry selectGeometryNew;
        private GroupPanel groupBox1;
        private ButtonX helpButton;
        private ButtonX cancelButton;
        private ButtonX okButton;
        private Slider spacingNew;
        private SwitchButton showGems;
        private GroupPanel legend;
        private Slider legendSize;
        private SwitchButton showLegend;
        private LabelX labelX2;
        private SwitchButton showText;
        private Slider fontSize_Slider;
        private LabelX labelX6;
        private LabelX labelX4;
        private LabelX labelX7;
        private Slider legendSizeSlider;
        private ButtonX WorldZX;
        private ButtonX WorldXY;
        private ButtonX WorldYZ;
        private TableLayoutPanel tableLayoutPanel7;

        private TableLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel flowLayoutPanel3;
        private TableLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel loadLegend_Button;
        private Panel panel2;
        private Panel panel1;
        private IContainer components = null;

        #endregion

        #region RhinoGold
        public GemsMapControl()
            : base(Common.comGemsMap)
        {
            // Must run before GetMapPlane, which reads the Checked state of buttons created here;
            // with the designer defaults only WorldXY is checked, so the map starts on WorldXY.
            InitializeComponent();
            InitializeControls();
            InitializeStrings();
            
            gemsMapObj = new GemsMap(GetMapPlane());
            mapManager = new GemMapManager(gemsMapObj);
        }

        /// <summary>
        /// Unlocks the selected objects and disables the manager before anything else; only when
        /// addToDoc is true is the map (and the legend, if its switch is on) added. Both go inside
        /// one undo record, so a single undo removes them together.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            foreach (RhinoObject rhObj in selectGeometryNew.RhinoObjects)
                RhinoDoc.ActiveDoc.Objects.Unlock(rhObj, true);

            mapManager.Enable = false;

            if (addToDoc)
            {
                // Create an undo record
                uint undoSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comGemsMap);
                BoundingBox bBox;
                gemsMapObj.AddMapToDoc(mapManager.ShowText, out bBox);

                if (showLegend.Value)
                    gemsMapObj.AddLegendToDoc(mapManager.GumballOnPlane.CurrentPlane.Origin);

                // close the undo record
                 RhinoDoc.ActiveDoc.EndUndoRecord(undoSerialNumber);
            }
            // Called on both the commit and cancel paths.
            base.KillControl(addToDoc);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Passing false closes the control without adding anything to the document.
            KillControl(false);
        }

        /// <summary>
        /// The three plane handlers act as a radio group: each sets the plane, realigns the gumball
        /// and leaves exactly one plane button checked.
        /// </summary>
        private void WorldZX_Click(object sender, EventArgs e)
        {
            gemsMapObj.SetPlane(Plane.WorldZX);
            mapManager.AdjustGumball();
            WorldZX.Checked = true;
            WorldYZ.Checked = false;
            WorldXY.Checked = false;
        }
        private void ShowHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(Localize.comGemsMap);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        private void WorldYZ_Click(object sender, EventArgs e)
        {
            gemsMapObj.SetPlane(Plane.WorldYZ);
            mapManager.AdjustGumball();
            WorldZX.Checked = false;
            WorldYZ.Checked = true;
            WorldXY.Checked = false;
        }


        private void WorldXY_Click(object sender, EventArgs e)
        {
            gemsMapObj.SetPlane(Plane.WorldXY);
            mapManager.AdjustGumball();
            WorldZX.Checked = false;
            WorldYZ.Checked = false;
            WorldXY.Checked = true;
        }

        private void MainRhinoGoldUserControl_Load(object sender, EventArgs e)
        {
            // Loads any geometry already selected in Rhino into the selector when the control
            // opens.
            selectGeometryNew.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Checks ZX first, then YZ, and falls back to WorldXY when neither is checked, including
        /// when no button is checked.
        /// </summary>
        private Plane GetMapPlane()
        {
            if (WorldZX.Checked) return Plane.WorldZX;
            if (WorldYZ.Checked) return Plane.WorldYZ;
            return Plane.WorldXY;
        }

        /// <summary>
        /// Applies the theme foreground colour to the panels, labels and sliders that show text.
        /// </summary>
        private void InitializeControls()
        {
            
            ThemeColors.SetForegroundColor(legend);
            ThemeColors.SetForegroundColor(groupBox1);
            ThemeColors.SetForegroundColor(labelX4);
            ThemeColors.SetForegroundColor(labelX2);
            ThemeColors.SetForegroundColor(labelX7);
            ThemeColors.SetForegroundColor(labelX6);
            ThemeColors.SetForegroundColor(legendSize);
            ThemeColors.SetForegroundColor(legendSizeSlider);
            ThemeColors.SetForegroundColor(fontSize_Slider);
            ThemeColors.SetForegroundColor(spacingNew);
        }

        /// <summary>
        /// Replaces the designer's English texts with localized ones and attaches tooltips to the
        /// three icon-only buttons.
        /// </summary>
        private void InitializeStrings()
        {
            SetTopic(Localize.sGems_Map);
            groupBox1.Text = Localize.sSettings;
            legend.Text = Localize.sLegend;
            labelX4.Text = Localize.sPlane;
            labelX2.Text = Localize.sShow_Gems;
            labelX6.Text = Localize.sShow_Text;
            labelX7.Text = Localize.sShow_Legend;
            
            legendSize.Text = Localize.sFont_Size;
            spacingNew.Text = Localize.sSpaces;
            legendSizeSlider.Text = Localize.sLegend_Size;

            //Tooltips
            var toolTip = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(okButton, Localize.sOK);
            toolTip.SetToolTip(helpButton, Localize.sHelp); 
            toolTip.SetToolTip(cancelButton, Localize.sCancel);
        }
        #endregion

        #region Designer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GemsMapControl));
            this.selectGeometryNew = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupBox1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fontSize_Slider = new DevComponents.DotNetBar.Controls.Slider();
            this.legendSize = new DevComponents.DotNetBar.Controls.Slider();
            this.spacingNew = new DevComponents.DotNetBar.Controls.Slider();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.showGems = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.showText = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.WorldYZ = new DevComponents.DotNetBar.ButtonX();
            this.WorldXY = new DevComponents.DotNetBar.ButtonX();
            this.WorldZX = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.showLegend = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.legend = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.legendSizeSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.flowLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.loadLegend_Button = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.legend.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.loadLegend_Button.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectGeometryNew
            // 
            this.selectGeometryNew.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryNew.BackgroundImage")));
            this.selectGeometryNew.BailCurve = null;
            this.selectGeometryNew.BaseCurve = null;
            this.selectGeometryNew.ChannelProfile = null;
            this.selectGeometryNew.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryNew.CustomDisplayText = null;
            this.selectGeometryNew.CustomToolTipBottomLeftText = null;
            this.selectGeometryNew.CustomToolTipBottomRightText = null;
            this.selectGeometryNew.CustomToolTipMainText = null;
            this.selectGeometryNew.CustomToolTipTopLeftText = null;
            this.selectGeometryNew.CustomToolTipTopRightText = null;
            this.selectGeometryNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryNew.Flash = true;
            this.selectGeometryNew.Flip = false;
            this.selectGeometryNew.GemTemplate = null;
            this.selectGeometryNew.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Gem;
            this.selectGeometryNew.HideElements = false;
            this.selectGeometryNew.HideMainButton = false;
            this.selectGeometryNew.ImagePath = null;
            this.selectGeometryNew.IsSelecting = false;
            this.selectGeometryNew.LoadDefaultElement = true;
            this.selectGeometryNew.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryNew.LockElements = false;
            this.selectGeometryNew.Material = null;
            this.selectGeometryNew.Name = "selectGeometryNew";
            this.selectGeometryNew.Profile = null;
            this.selectGeometryNew.QuantityInterval = false;
            this.selectGeometryNew.QuantityToSelect = ((uint)(0u));
            this.selectGeometryNew.Required = true;
            this.selectGeometryNew.RhinoMold = false;
            this.selectGeometryNew.SecondRing = null;
            this.selectGeometryNew.ShankCurve = null;
            this.selectGeometryNew.ShowAddButton = false;
            this.selectGeometryNew.ShowFlipButton = false;
            this.selectGeometryNew.ShowTextInViewport = true;
            this.selectGeometryNew.SideCurve = null;
            this.selectGeometryNew.SignetTopCurve = null;
            this.selectGeometryNew.Size = new System.Drawing.Size(1140, 75);
            this.selectGeometryNew.SubObjectSelection = false;
            this.selectGeometryNew.TabIndex = 9;
            this.selectGeometryNew.Texture = null;
            this.selectGeometryNew.WorkAsButton = false;
            this.selectGeometryNew.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectedGemMap);
            this.selectGeometryNew.StartSelecting += new System.EventHandler(this.OnStartSelecting);
            this.selectGeometryNew.FinishSelecting += new System.EventHandler(this.OnFinishSelecting);
            // 
            // groupBox1
            // 
            this.groupBox1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupBox1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1140, 244);
            // 
            // 
            // 
            this.groupBox1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupBox1.Style.BackColorGradientAngle = 90;
            this.groupBox1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupBox1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderBottomWidth = 1;
            this.groupBox1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBox1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderLeftWidth = 1;
            this.groupBox1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderRightWidth = 1;
            this.groupBox1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderTopWidth = 1;
            this.groupBox1.Style.CornerDiameter = 4;
            this.groupBox1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupBox1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupBox1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBox1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox1.TabIndex = 10;
            this.groupBox1.Text = "Settings";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.fontSize_Slider, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.legendSize, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.spacingNew, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1134, 223);
            this.tableLayoutPanel1.TabIndex = 115;
            // 
            // fontSize_Slider
            // 
            this.fontSize_Slider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fontSize_Slider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fontSize_Slider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fontSize_Slider.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.fontSize_Slider.Location = new System.Drawing.Point(3, 103);
            this.fontSize_Slider.Minimum = -100;
            this.fontSize_Slider.Name = "fontSize_Slider";
            this.fontSize_Slider.Size = new System.Drawing.Size(1128, 34);
            this.fontSize_Slider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fontSize_Slider.TabIndex = 55;
            this.fontSize_Slider.Text = "FontSize";
            this.fontSize_Slider.Value = 0;
            this.fontSize_Slider.ValueChanged += new System.EventHandler(this.OnFontSizeChanged);
            // 
            // legendSize
            // 
            this.legendSize.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.legendSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.legendSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legendSize.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.legendSize.Location = new System.Drawing.Point(3, 143);
            this.legendSize.Maximum = 20;
            this.legendSize.Name = "legendSize";
            this.legendSize.Size = new System.Drawing.Size(1128, 34);
            this.legendSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.legendSize.TabIndex = 3;
            this.legendSize.Text = "Legend Size";
            this.legendSize.Value = 10;
            this.legendSize.ValueChanged += new System.EventHandler(this.OnLegendSizeChanged2);
            // 
            // spacingNew
            // 
            this.spacingNew.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.spacingNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.spacingNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spacingNew.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.spacingNew.Location = new System.Drawing.Point(3, 183);
            this.spacingNew.Maximum = 200;
            this.spacingNew.Name = "spacingNew";
            this.spacingNew.Size = new System.Drawing.Size(1128, 37);
            this.spacingNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.spacingNew.TabIndex = 1;
            this.spacingNew.Text = "Spaces";
            this.spacingNew.Value = 100;
            this.spacingNew.ValueChanged += new System.EventHandler(this.OnChangeFactor);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.labelX4, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.labelX2, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.labelX6, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.showGems, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.showText, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1128, 94);
            this.tableLayoutPanel7.TabIndex = 56;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Location = new System.Drawing.Point(3, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(558, 34);
            this.labelX4.TabIndex = 54;
            this.labelX4.Text = "Plane:";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Location = new System.Drawing.Point(3, 43);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(558, 21);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Show Gems";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX6.Location = new System.Drawing.Point(3, 70);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(558, 21);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "Show Text";
            // 
            // showGems
            // 
            // 
            // 
            // 
            this.showGems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.showGems.Location = new System.Drawing.Point(567, 43);
            this.showGems.Name = "showGems";
            this.showGems.Size = new System.Drawing.Size(65, 20);
            this.showGems.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showGems.TabIndex = 0;
            this.showGems.Value = true;
            this.showGems.ValueObject = "Y";
            this.showGems.ValueChanged += new System.EventHandler(this.OnCheckShowGems);
            // 
            // showText
            // 
            // 
            // 
            // 
            this.showText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.showText.Location = new System.Drawing.Point(567, 70);
            this.showText.Name = "showText";
            this.showText.Size = new System.Drawing.Size(65, 20);
            this.showText.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showText.TabIndex = 4;
            this.showText.Value = true;
            this.showText.ValueObject = "Y";
            this.showText.ValueChanged += new System.EventHandler(this.OnCheckShowText);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.ColumnCount = 3;
            this.flowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowLayoutPanel1.Controls.Add(this.WorldYZ, 2, 0);
            this.flowLayoutPanel1.Controls.Add(this.WorldXY, 0, 0);
            this.flowLayoutPanel1.Controls.Add(this.WorldZX, 1, 0);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(567, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RowCount = 1;
            this.flowLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flowLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.flowLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.flowLayoutPanel1.Size = new System.Drawing.Size(558, 34);
            this.flowLayoutPanel1.TabIndex = 55;
            // 
            // WorldZX
            // 
            this.WorldZX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.WorldZX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.WorldZX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorldZX.Image = ((System.Drawing.Image)(resources.GetObject("WorldZX.Image")));
            this.WorldZX.Location = new System.Drawing.Point(189, 3);
            this.WorldZX.Name = "WorldZX";
            this.WorldZX.Size = new System.Drawing.Size(180, 28);
            this.WorldZX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.WorldZX.TabIndex = 52;
            this.WorldZX.Click += new System.EventHandler(this.WorldZX_Click);
            // 
            // WorldXY
            // 
            this.WorldXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.WorldXY.Checked = true;
            this.WorldXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.WorldXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorldXY.Image = ((System.Drawing.Image)(resources.GetObject("WorldXY.Image")));
            this.WorldXY.Location = new System.Drawing.Point(3, 3);
            this.WorldXY.Name = "WorldXY";
            this.WorldXY.Size = new System.Drawing.Size(180, 28);
            this.WorldXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.WorldXY.TabIndex = 51;
            this.WorldXY.Click += new System.EventHandler(this.WorldXY_Click);
            // 
            // WorldYZ
            // 
            this.WorldYZ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.WorldYZ.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.WorldYZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorldYZ.Image = ((System.Drawing.Image)(resources.GetObject("WorldYZ.Image")));
            this.WorldYZ.Location = new System.Drawing.Point(375, 3);
            this.WorldYZ.Name = "WorldYZ";
            this.WorldYZ.Size = new System.Drawing.Size(180, 28);
            this.WorldYZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.WorldYZ.TabIndex = 53;
            this.WorldYZ.Click += new System.EventHandler(this.WorldYZ_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX7.Location = new System.Drawing.Point(3, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(558, 20);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "Show Legend:";
            // 
            // showLegend
            // 
            // 
            // 
            // 
            this.showLegend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.showLegend.Location = new System.Drawing.Point(567, 3);
            this.showLegend.Name = "showLegend";
            this.showLegend.Size = new System.Drawing.Size(65, 20);
            this.showLegend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showLegend.TabIndex = 6;
            this.showLegend.Value = true;
            this.showLegend.ValueObject = "Y";
            this.showLegend.ValueChanged += new System.EventHandler(this.OnShowLegend);
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
            this.helpButton.Location = new System.Drawing.Point(69, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(28, 30);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 114;
            this.helpButton.Click += new System.EventHandler(this.ShowHelp);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
            this.cancelButton.Location = new System.Drawing.Point(36, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(28, 30);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 113;
            this.cancelButton.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
            this.okButton.Location = new System.Drawing.Point(3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(28, 30);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 112;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // legend
            // 
            this.legend.CanvasColor = System.Drawing.SystemColors.Control;
            this.legend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.legend.Controls.Add(this.flowLayoutPanel2);
            this.legend.DisabledBackColor = System.Drawing.Color.Empty;
            this.legend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legend.Location = new System.Drawing.Point(3, 334);
            this.legend.Name = "legend";
            this.legend.Size = new System.Drawing.Size(1140, 97);
            // 
            // 
            // 
            this.legend.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.legend.Style.BackColorGradientAngle = 90;
            this.legend.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.legend.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.legend.Style.BorderBottomWidth = 1;
            this.legend.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.legend.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.legend.Style.BorderLeftWidth = 1;
            this.legend.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.legend.Style.BorderRightWidth = 1;
            this.legend.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.legend.Style.BorderTopWidth = 1;
            this.legend.Style.CornerDiameter = 4;
            this.legend.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.legend.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.legend.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.legend.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.legend.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.legend.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.legend.TabIndex = 115;
            this.legend.Text = "Legend";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.ColumnCount = 1;
            this.flowLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flowLayoutPanel2.Controls.Add(this.legendSizeSlider, 0, 1);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RowCount = 2;
            this.flowLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.flowLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1134, 76);
            this.flowLayoutPanel2.TabIndex = 115;
            // 
            // legendSizeSlider
            // 
            this.legendSizeSlider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.legendSizeSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.legendSizeSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legendSizeSlider.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.legendSizeSlider.Location = new System.Drawing.Point(3, 33);
            this.legendSizeSlider.Maximum = 20;
            this.legendSizeSlider.Name = "legendSizeSlider";
            this.legendSizeSlider.Size = new System.Drawing.Size(1128, 40);
            this.legendSizeSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.legendSizeSlider.TabIndex = 8;
            this.legendSizeSlider.Text = "Text Size";
            this.legendSizeSlider.Value = 10;
            this.legendSizeSlider.ValueChanged += new System.EventHandler(this.OnLegendSizeChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.ColumnCount = 2;
            this.flowLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flowLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flowLayoutPanel3.Controls.Add(this.labelX7, 0, 0);
            this.flowLayoutPanel3.Controls.Add(this.showLegend, 1, 0);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 2);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.RowCount = 1;
            this.flowLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1128, 26);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // loadLegend_Button
            // 
            this.loadLegend_Button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.loadLegend_Button.BackColor = System.Drawing.Color.Transparent;
            this.loadLegend_Button.ColumnCount = 1;
            this.loadLegend_Button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loadLegend_Button.Controls.Add(this.legend, 0, 2);
            this.loadLegend_Button.Controls.Add(this.groupBox1, 0, 1);
            this.loadLegend_Button.Controls.Add(this.selectGeometryNew, 0, 0);
            this.loadLegend_Button.Location = new System.Drawing.Point(2, 2);
            this.loadLegend_Button.Name = "loadLegend_Button";
            this.loadLegend_Button.RowCount = 3;
            this.loadLegend_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.loadLegend_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.loadLegend_Button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.loadLegend_Button.Size = new System.Drawing.Size(1146, 434);
            this.loadLegend_Button.TabIndex = 116;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.loadLegend_Button);
            this.panel2.Location = new System.Drawing.Point(2, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1148, 594);
            this.panel2.TabIndex = 117;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.okButton);
            this.panel1.Controls.Add(this.helpButton);
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 617);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1153, 38);
            this.panel1.TabIndex = 116;
            // 
            // GemsMapControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "GemsMapControl";
            this.Size = new System.Drawing.Size(1153, 655);
            this.Load += new System.EventHandler(this.MainRhinoGoldUserControl_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.legend.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.loadLegend_Button.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Methods
        /// <summary>
        /// Every handler from here to OnFontSizeChanged ends with a view redraw, so the preview
        /// shows the change at once.
        /// </summary>
        private void OnCheckShowGems(object sender, EventArgs e)
        {
            mapManager.ShowGems = showGems.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnShowLegend(object sender, EventArgs e)
        {
            mapManager.ShowLegend = showLegend.Value;
            // The gumball that positions the legend is enabled only while the legend is shown.
            mapManager.GumballOnPlane.Enabled = showLegend.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnCheckShowText(object sender, EventArgs e)
        {
            mapManager.ShowText = showText.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The slider runs from 0 to 200 with a default of 100, so the factor ranges from 0.0 to
        /// 2.0; for example, 150 gives 1.5. The whole map is then recomputed.
        /// </summary>
        private void OnChangeFactor(object sender, EventArgs e)
        {
            gemsMapObj.UserFactor = spacingNew.Value / 100.0;
            gemsMapObj.ComputeAll();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Range 0 to 20, default 10, so the factor is 1.0 at the default. Moving the slider turns
        /// the legend switch on, which raises OnShowLegend. Only the legend is recomputed.
        /// </summary>
        private void OnLegendSizeChanged(object sender, EventArgs e)
        {
            if (!showLegend.Value) showLegend.Value = true;
            gemsMapObj.UserFactorLegend = legendSizeSlider.Value/10.0;
            gemsMapObj.ComputeLegend();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The legendSize slider (labelled as font size) sets the text factor in the same 0 to 20,
        /// ÷10 way. It forces the text switch on and recomputes the whole map.
        /// </summary>
        private void OnLegendSizeChanged2(object sender, EventArgs e)
        {
            if (!showText.Value) showText.Value = true;
            gemsMapObj.UserFactorText = legendSize.Value / 10.0;
            gemsMapObj.ComputeAll();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// The slider allows negative values down to -100 and starts at 0; the value is used
        /// directly as the map depth. The gumball is realigned after the recompute.
        /// </summary>
        private void OnFontSizeChanged(object sender, EventArgs e)
        {
            gemsMapObj.UserMapDepth =(double) fontSize_Slider.Value;
            gemsMapObj.ComputeAll();
            mapManager.AdjustGumball();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The manager is enabled only after the gems and ids are stored, so nothing is previewed
        /// before a selection exists.
        /// </summary>
        private void OnSelectedGemMap(object sender, GeometryArgs e)
        {
            gemsMapObj.AddGems(selectGeometryNew.IGems);
            gemsMapObj.GemsIds = selectGeometryNew.IGemsID;
            mapManager.Enable = true;
        }

        private void OnStartSelecting(object sender, EventArgs e)
        {
            // Gems are unlocked so they can be picked again.
            foreach (GemObject gem in selectGeometryNew.Gems)
                RhinoDoc.ActiveDoc.Objects.Unlock(gem, true);
        }

        private void OnFinishSelecting(object sender, EventArgs e)
        {
            // Gems are locked once selection ends; KillControl unlocks them when the control
            // closes.
            foreach (GemObject gem in selectGeometryNew.Gems)
                RhinoDoc.ActiveDoc.Objects.Lock(gem, true);
        }
        #endregion

    }
}
