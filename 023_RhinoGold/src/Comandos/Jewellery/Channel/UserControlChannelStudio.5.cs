/*
 * Builds the channel studio panel: geometry pickers, four parameter tabs with the core-size tab
 * hidden, and action buttons, wiring value changes to handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace RhinoGold.Comandos.Jewellery.Channel
{
	public partial class UserControlChannelStudio : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Layout and init stay suspended until every property is set; in decimal arrays the fourth
		/// int is the scale, so {190,0,0,131072} is 1.90.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UserControlChannelStudio));
			this.grpPanelChannelBuilder = new GroupPanel();
			this.channelTablePanel = new TableLayoutPanel();
			this.geometryLeftGemTemplate = new SelectGeometry();
			this.geometryRightMaterialGem = new SelectGeometry();
			this.geometryLeftChannelProfile = new SelectGeometry();
			this.geometryRightSideCurve = new SelectGeometry();
			this.channelHelpButton = new ButtonX();
			this.channelRemove = new ButtonX();
			this.channelCreate = new ButtonX();
			this.builderTabControl = new TabControl();
			this.tabControlPanelChannelProfile = new TabControlPanel();
			this.channelProfileTablePanel = new TableLayoutPanel();
			this.channelProfileProperties = new TableLayoutPanel();
			this.channelProfileAngle = new NumericUpDownNoWheel();
			this.iconHeightChannel = new PictureBox();
			this.iconChannelWidthExtensions = new PictureBox();
			this.channelHeight = new NumericUpDownNoWheel();
			this.iconArcAngleChannel = new PictureBox();
			this.iconArcChannel = new PictureBox();
			this.channelProfileMaximumHeight = new NumericUpDownNoWheel();
			this.iconProfileMaxHeightChannel = new PictureBox();
			this.channelArc = new NumericUpDownNoWheel();
			this.iconChannelProfileHeight = new PictureBox();
			this.channelArcAngle = new NumericUpDownNoWheel();
			this.channelProfileWidth = new NumericUpDownNoWheel();
			this.geometryChannelProfile = new SelectGeometry();
			this.channelProfileGeometryTypeTablePanel = new TableLayoutPanel();
			this.channelProfileIsCustom = new SwitchButton();
			this.iconChannelProfileGeometryType = new PictureBox();
			this.channelProfileGeometryType = new ComboBox();
			this.tabItemChannelProfile = new TabItem(this.components);
			this.tabControlPanelChannelBail = new TabControlPanel();
			this.channelBailTablePanel = new TableLayoutPanel();
			this.channelBailIsCustom = new SwitchButton();
			this.channelBailWidth = new NumericUpDownNoWheel();
			this.iconBailChannelIsCustom = new PictureBox();
			this.channelBailAngle = new NumericUpDownNoWheel();
			this.iconBailChannelWidth = new PictureBox();
			this.iconChannelProfileOffset = new PictureBox();
			this.iconBailChannelOffset = new PictureBox();
			this.channelBailOffset = new NumericUpDownNoWheel();
			this.iconBailChannelArch = new PictureBox();
			this.iconBailChannelAngle = new PictureBox();
			this.channelBailSecondWidth = new NumericUpDownNoWheel();
			this.channelBailFirstWidth = new NumericUpDownNoWheel();
			this.iconBailChannelProfile = new PictureBox();
			this.iconChannelProfileRotation = new PictureBox();
			this.channelBailArch = new NumericUpDownNoWheel();
			this.channelBailCustom = new ButtonX();
			this.channelBailHeight = new NumericUpDownNoWheel();
			this.tabItemChannelBail = new TabItem(this.components);
			this.tabControlPanelChannelLink = new TabControlPanel();
			this.bailLinkTablePanel = new TableLayoutPanel();
			this.customLinkPanel = new Panel();
			this.channelLinkThickness = new NumericUpDownNoWheel();
			this.channelLinkOffset = new NumericUpDownNoWheel();
			this.iconChannelLink = new PictureBox();
			this.channelLinkHeight = new NumericUpDownNoWheel();
			this.channelLinkWidth = new NumericUpDownNoWheel();
			this.channelLinkCustom = new SwitchButton();
			this.iconChannelLinkExample = new PictureBox();
			this.tabItemChannelCustomLink = new TabItem(this.components);
			this.tabControlPanelCoreSize = new TabControlPanel();
			this.coreSizeTablePanel = new TableLayoutPanel();
			this.coreSizeMinimumSize = new NumericUpDownNoWheel();
			this.coreSizeSafetyGap = new NumericUpDownNoWheel();
			this.iconShapesCoreSizeMinimumSize = new PictureBox();
			this.iconShapesCoreSizeSafetyGap = new PictureBox();
			this.tabItemCoreSize = new TabItem(this.components);
			this.computeChannel = new ButtonX();
			this.channelSelect = new ButtonX();
			this.grpPanelChannelTopCurve = new GroupPanel();
			this.channelTopCurvePanelTable = new TableLayoutPanel();
			this.channelActionsButton = new ButtonX();
			this.actionRecompute = new ButtonItem();
			this.channelStudioBuilderTablePanel = new TableLayoutPanel();
			this.computeAndHelpPanel = new Panel();
			this.line1 = new Line();
			((Control)this.grpPanelChannelBuilder).SuspendLayout();
			this.channelTablePanel.SuspendLayout();
			((ISupportInitialize)this.builderTabControl).BeginInit();
			((Control)this.builderTabControl).SuspendLayout();
			((Control)this.tabControlPanelChannelProfile).SuspendLayout();
			this.channelProfileTablePanel.SuspendLayout();
			this.channelProfileProperties.SuspendLayout();
			((ISupportInitialize)this.channelProfileAngle).BeginInit();
			((ISupportInitialize)this.iconHeightChannel).BeginInit();
			((ISupportInitialize)this.iconChannelWidthExtensions).BeginInit();
			((ISupportInitialize)this.channelHeight).BeginInit();
			((ISupportInitialize)this.iconArcAngleChannel).BeginInit();
			((ISupportInitialize)this.iconArcChannel).BeginInit();
			((ISupportInitialize)this.channelProfileMaximumHeight).BeginInit();
			((ISupportInitialize)this.iconProfileMaxHeightChannel).BeginInit();
			((ISupportInitialize)this.channelArc).BeginInit();
			((ISupportInitialize)this.iconChannelProfileHeight).BeginInit();
			((ISupportInitialize)this.channelArcAngle).BeginInit();
			((ISupportInitialize)this.channelProfileWidth).BeginInit();
			this.channelProfileGeometryTypeTablePanel.SuspendLayout();
			((ISupportInitialize)this.iconChannelProfileGeometryType).BeginInit();
			((Control)this.tabControlPanelChannelBail).SuspendLayout();
			this.channelBailTablePanel.SuspendLayout();
			((ISupportInitialize)this.channelBailWidth).BeginInit();
			((ISupportInitialize)this.iconBailChannelIsCustom).BeginInit();
			((ISupportInitialize)this.channelBailAngle).BeginInit();
			((ISupportInitialize)this.iconBailChannelWidth).BeginInit();
			((ISupportInitialize)this.iconChannelProfileOffset).BeginInit();
			((ISupportInitialize)this.iconBailChannelOffset).BeginInit();
			((ISupportInitialize)this.channelBailOffset).BeginInit();
			((ISupportInitialize)this.iconBailChannelArch).BeginInit();
			((ISupportInitialize)this.iconBailChannelAngle).BeginInit();
			((ISupportInitialize)this.channelBailSecondWidth).BeginInit();
			((ISupportInitialize)this.channelBailFirstWidth).BeginInit();
			((ISupportInitialize)this.iconBailChannelProfile).BeginInit();
			((ISupportInitialize)this.iconChannelProfileRotation).BeginInit();
			((ISupportInitialize)this.channelBailArch).BeginInit();
			((ISupportInitialize)this.channelBailHeight).BeginInit();
			((Control)this.tabControlPanelChannelLink).SuspendLayout();
			this.bailLinkTablePanel.SuspendLayout();
			this.customLinkPanel.SuspendLayout();
			((ISupportInitialize)this.channelLinkThickness).BeginInit();
			((ISupportInitialize)this.channelLinkOffset).BeginInit();
			((ISupportInitialize)this.iconChannelLink).BeginInit();
			((ISupportInitialize)this.channelLinkHeight).BeginInit();
			((ISupportInitialize)this.channelLinkWidth).BeginInit();
			((ISupportInitialize)this.iconChannelLinkExample).BeginInit();
			((Control)this.tabControlPanelCoreSize).SuspendLayout();
			this.coreSizeTablePanel.SuspendLayout();
			((ISupportInitialize)this.coreSizeMinimumSize).BeginInit();
			((ISupportInitialize)this.coreSizeSafetyGap).BeginInit();
			((ISupportInitialize)this.iconShapesCoreSizeMinimumSize).BeginInit();
			((ISupportInitialize)this.iconShapesCoreSizeSafetyGap).BeginInit();
			((Control)this.grpPanelChannelTopCurve).SuspendLayout();
			this.channelTopCurvePanelTable.SuspendLayout();
			this.channelStudioBuilderTablePanel.SuspendLayout();
			this.computeAndHelpPanel.SuspendLayout();
			base.SuspendLayout();
			((PanelControl)this.grpPanelChannelBuilder).CanvasColor = SystemColors.Control;
			((PanelControl)this.grpPanelChannelBuilder).ColorSchemeStyle = eDotNetBarStyle.Office2007;
			((Control)this.grpPanelChannelBuilder).Controls.Add(this.channelTablePanel);
			this.grpPanelChannelBuilder.DisabledBackColor = Color.Empty;
			((Control)this.grpPanelChannelBuilder).Dock = DockStyle.Fill;
			((Control)this.grpPanelChannelBuilder).Location = new Point(3, 111);
			((Control)this.grpPanelChannelBuilder).Name = "grpPanelChannelBuilder";
			((Control)this.grpPanelChannelBuilder).Size = new Size(1269, 102);
			((PanelControl)this.grpPanelChannelBuilder).Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			((PanelControl)this.grpPanelChannelBuilder).Style.BackColorGradientAngle = 90;
			((PanelControl)this.grpPanelChannelBuilder).Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderBottom = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderBottomWidth = 1;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderLeft = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderLeftWidth = 1;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderRight = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderRightWidth = 1;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderTop = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelBuilder).Style.BorderTopWidth = 1;
			((PanelControl)this.grpPanelChannelBuilder).Style.CornerDiameter = 4;
			((PanelControl)this.grpPanelChannelBuilder).Style.CornerType = eCornerType.Rounded;
			((PanelControl)this.grpPanelChannelBuilder).Style.TextAlignment = eStyleTextAlignment.Center;
			((PanelControl)this.grpPanelChannelBuilder).Style.TextColorSchemePart = eColorSchemePart.PanelText;
			((PanelControl)this.grpPanelChannelBuilder).Style.TextLineAlignment = eStyleTextAlignment.Near;
			((PanelControl)this.grpPanelChannelBuilder).StyleMouseDown.CornerType = eCornerType.Square;
			((PanelControl)this.grpPanelChannelBuilder).StyleMouseOver.CornerType = eCornerType.Square;
			((Control)this.grpPanelChannelBuilder).TabIndex = 71;
			((Control)this.grpPanelChannelBuilder).Text = "Channel properties";
			this.channelTablePanel.BackColor = Color.Transparent;
			this.channelTablePanel.ColumnCount = 2;
			this.channelTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelTablePanel.Controls.Add(this.geometryLeftGemTemplate, 0, 0);
			this.channelTablePanel.Controls.Add(this.geometryRightMaterialGem, 1, 0);
			this.channelTablePanel.Dock = DockStyle.Fill;
			this.channelTablePanel.Location = new Point(0, 0);
			this.channelTablePanel.Name = "channelTablePanel";
			this.channelTablePanel.RowCount = 1;
			this.channelTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.channelTablePanel.Size = new Size(1263, 81);
			this.channelTablePanel.TabIndex = 164;
			this.geometryLeftGemTemplate.BackColor = Color.Transparent;
			this.geometryLeftGemTemplate.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometryGemTemplateLeft.BackgroundImage");
			this.geometryLeftGemTemplate.BailCurve = null;
			this.geometryLeftGemTemplate.BaseCurve = null;
			this.geometryLeftGemTemplate.ChannelProfile = null;
			this.geometryLeftGemTemplate.CurveType = CurveType.Any;
			this.geometryLeftGemTemplate.CustomDisplayText = "";
			this.geometryLeftGemTemplate.CustomToolTipBottomLeftText = null;
			this.geometryLeftGemTemplate.CustomToolTipBottomRightText = null;
			this.geometryLeftGemTemplate.CustomToolTipMainText = null;
			this.geometryLeftGemTemplate.CustomToolTipTopLeftText = null;
			this.geometryLeftGemTemplate.CustomToolTipTopRightText = null;
			this.geometryLeftGemTemplate.Dock = DockStyle.Fill;
			this.geometryLeftGemTemplate.Flash = true;
			this.geometryLeftGemTemplate.Flip = false;
			this.geometryLeftGemTemplate.GemTemplate = null;
			this.geometryLeftGemTemplate.GeometryType = GeometryType.GemTemplate;
			this.geometryLeftGemTemplate.HideElements = false;
			this.geometryLeftGemTemplate.HideMainButton = false;
			this.geometryLeftGemTemplate.ImagePath = null;
			this.geometryLeftGemTemplate.IsSelecting = false;
			this.geometryLeftGemTemplate.LoadDefaultElement = true;
			this.geometryLeftGemTemplate.Location = new Point(3, 3);
			this.geometryLeftGemTemplate.LockElements = false;
			this.geometryLeftGemTemplate.Material = null;
			this.geometryLeftGemTemplate.Name = "geometryLeftGemTemplate";
			this.geometryLeftGemTemplate.Profile = null;
			this.geometryLeftGemTemplate.QuantityInterval = false;
			this.geometryLeftGemTemplate.QuantityToSelect = 1U;
			this.geometryLeftGemTemplate.Required = true;
			this.geometryLeftGemTemplate.RhinoMold = false;
			this.geometryLeftGemTemplate.SecondRing = null;
			this.geometryLeftGemTemplate.ShankCurve = null;
			this.geometryLeftGemTemplate.ShowFlipButton = false;
			this.geometryLeftGemTemplate.ShowTextInViewport = true;
			this.geometryLeftGemTemplate.SideCurve = null;
			this.geometryLeftGemTemplate.SignetTopCurve = null;
			this.geometryLeftGemTemplate.Size = new Size(625, 75);
			this.geometryLeftGemTemplate.SubObjectSelection = false;
			this.geometryLeftGemTemplate.TabIndex = 76;
			this.geometryLeftGemTemplate.Texture = null;
			this.geometryLeftGemTemplate.WorkAsButton = false;
			this.geometryLeftGemTemplate.SelectedGeometry += this.GeometryLeftGemTemplate_SelectedGeometry;
			this.geometryRightMaterialGem.BackColor = Color.Transparent;
			this.geometryRightMaterialGem.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometryGemTemplateRight.BackgroundImage");
			this.geometryRightMaterialGem.BailCurve = null;
			this.geometryRightMaterialGem.BaseCurve = null;
			this.geometryRightMaterialGem.ChannelProfile = null;
			this.geometryRightMaterialGem.CurveType = CurveType.Any;
			this.geometryRightMaterialGem.CustomDisplayText = "";
			this.geometryRightMaterialGem.CustomToolTipBottomLeftText = null;
			this.geometryRightMaterialGem.CustomToolTipBottomRightText = null;
			this.geometryRightMaterialGem.CustomToolTipMainText = null;
			this.geometryRightMaterialGem.CustomToolTipTopLeftText = null;
			this.geometryRightMaterialGem.CustomToolTipTopRightText = null;
			this.geometryRightMaterialGem.Dock = DockStyle.Fill;
			this.geometryRightMaterialGem.Flash = true;
			this.geometryRightMaterialGem.Flip = false;
			this.geometryRightMaterialGem.GemTemplate = null;
			this.geometryRightMaterialGem.GeometryType = GeometryType.MaterialGem;
			this.geometryRightMaterialGem.HideElements = false;
			this.geometryRightMaterialGem.HideMainButton = false;
			this.geometryRightMaterialGem.ImagePath = null;
			this.geometryRightMaterialGem.IsSelecting = false;
			this.geometryRightMaterialGem.LoadDefaultElement = true;
			this.geometryRightMaterialGem.Location = new Point(634, 3);
			this.geometryRightMaterialGem.LockElements = false;
			this.geometryRightMaterialGem.Material = null;
			this.geometryRightMaterialGem.Name = "geometryRightMaterialGem";
			this.geometryRightMaterialGem.Profile = null;
			this.geometryRightMaterialGem.QuantityInterval = false;
			this.geometryRightMaterialGem.QuantityToSelect = 1U;
			this.geometryRightMaterialGem.Required = true;
			this.geometryRightMaterialGem.RhinoMold = false;
			this.geometryRightMaterialGem.SecondRing = null;
			this.geometryRightMaterialGem.ShankCurve = null;
			this.geometryRightMaterialGem.ShowFlipButton = false;
			this.geometryRightMaterialGem.ShowTextInViewport = true;
			this.geometryRightMaterialGem.SideCurve = null;
			this.geometryRightMaterialGem.SignetTopCurve = null;
			this.geometryRightMaterialGem.Size = new Size(626, 75);
			this.geometryRightMaterialGem.SubObjectSelection = false;
			this.geometryRightMaterialGem.TabIndex = 77;
			this.geometryRightMaterialGem.Texture = null;
			this.geometryRightMaterialGem.WorkAsButton = false;
			this.geometryRightMaterialGem.SelectedGeometry += this.GeometryRightMaterialGem_SelectedGeometry;
			this.geometryLeftChannelProfile.BackColor = Color.Transparent;
			this.geometryLeftChannelProfile.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometryChannelProfileCurve.BackgroundImage");
			this.geometryLeftChannelProfile.BailCurve = null;
			this.geometryLeftChannelProfile.BaseCurve = null;
			this.geometryLeftChannelProfile.ChannelProfile = null;
			this.geometryLeftChannelProfile.CurveType = CurveType.Any;
			this.geometryLeftChannelProfile.CustomDisplayText = "";
			this.geometryLeftChannelProfile.CustomToolTipBottomLeftText = null;
			this.geometryLeftChannelProfile.CustomToolTipBottomRightText = null;
			this.geometryLeftChannelProfile.CustomToolTipMainText = null;
			this.geometryLeftChannelProfile.CustomToolTipTopLeftText = null;
			this.geometryLeftChannelProfile.CustomToolTipTopRightText = null;
			this.geometryLeftChannelProfile.Dock = DockStyle.Fill;
			this.geometryLeftChannelProfile.Flash = true;
			this.geometryLeftChannelProfile.Flip = false;
			this.geometryLeftChannelProfile.GemTemplate = null;
			this.geometryLeftChannelProfile.GeometryType = GeometryType.Curve;
			this.geometryLeftChannelProfile.HideElements = false;
			this.geometryLeftChannelProfile.HideMainButton = false;
			this.geometryLeftChannelProfile.ImagePath = null;
			this.geometryLeftChannelProfile.IsSelecting = false;
			this.geometryLeftChannelProfile.LoadDefaultElement = true;
			this.geometryLeftChannelProfile.Location = new Point(3, 3);
			this.geometryLeftChannelProfile.LockElements = false;
			this.geometryLeftChannelProfile.Material = null;
			this.geometryLeftChannelProfile.Name = "geometryLeftChannelProfile";
			this.geometryLeftChannelProfile.Profile = null;
			this.geometryLeftChannelProfile.QuantityInterval = false;
			this.geometryLeftChannelProfile.QuantityToSelect = 1U;
			this.geometryLeftChannelProfile.Required = true;
			this.geometryLeftChannelProfile.RhinoMold = false;
			this.geometryLeftChannelProfile.SecondRing = null;
			this.geometryLeftChannelProfile.ShankCurve = null;
			this.geometryLeftChannelProfile.ShowFlipButton = true;
			this.geometryLeftChannelProfile.ShowTextInViewport = true;
			this.geometryLeftChannelProfile.SideCurve = null;
			this.geometryLeftChannelProfile.SignetTopCurve = null;
			this.geometryLeftChannelProfile.Size = new Size(625, 75);
			this.geometryLeftChannelProfile.SubObjectSelection = false;
			this.geometryLeftChannelProfile.TabIndex = 74;
			this.geometryLeftChannelProfile.Texture = null;
			this.geometryLeftChannelProfile.WorkAsButton = false;
			this.geometryLeftChannelProfile.SelectedGeometry += this.GeometryLeftChannelProfile_SelectedGeometry;
			this.geometryLeftChannelProfile.OnFlipChanged += this.GeometryLeftChannelProfile_OnFlipChanged;
			this.geometryRightSideCurve.BackColor = Color.Transparent;
			this.geometryRightSideCurve.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometryChannelProfileSideCurve.BackgroundImage");
			this.geometryRightSideCurve.BailCurve = null;
			this.geometryRightSideCurve.BaseCurve = null;
			this.geometryRightSideCurve.ChannelProfile = null;
			this.geometryRightSideCurve.CurveType = CurveType.Any;
			this.geometryRightSideCurve.CustomDisplayText = "";
			this.geometryRightSideCurve.CustomToolTipBottomLeftText = null;
			this.geometryRightSideCurve.CustomToolTipBottomRightText = null;
			this.geometryRightSideCurve.CustomToolTipMainText = null;
			this.geometryRightSideCurve.CustomToolTipTopLeftText = null;
			this.geometryRightSideCurve.CustomToolTipTopRightText = null;
			this.geometryRightSideCurve.Dock = DockStyle.Fill;
			this.geometryRightSideCurve.Flash = true;
			this.geometryRightSideCurve.Flip = false;
			this.geometryRightSideCurve.GemTemplate = null;
			this.geometryRightSideCurve.GeometryType = GeometryType.Any;
			this.geometryRightSideCurve.HideElements = false;
			this.geometryRightSideCurve.HideMainButton = false;
			this.geometryRightSideCurve.ImagePath = null;
			this.geometryRightSideCurve.IsSelecting = false;
			this.geometryRightSideCurve.LoadDefaultElement = true;
			this.geometryRightSideCurve.Location = new Point(634, 3);
			this.geometryRightSideCurve.LockElements = false;
			this.geometryRightSideCurve.Material = null;
			this.geometryRightSideCurve.Name = "geometryRightSideCurve";
			this.geometryRightSideCurve.Profile = null;
			this.geometryRightSideCurve.QuantityInterval = false;
			this.geometryRightSideCurve.QuantityToSelect = 1U;
			this.geometryRightSideCurve.Required = false;
			this.geometryRightSideCurve.RhinoMold = false;
			this.geometryRightSideCurve.SecondRing = null;
			this.geometryRightSideCurve.ShankCurve = null;
			this.geometryRightSideCurve.ShowFlipButton = false;
			this.geometryRightSideCurve.ShowTextInViewport = true;
			this.geometryRightSideCurve.SideCurve = null;
			this.geometryRightSideCurve.SignetTopCurve = null;
			this.geometryRightSideCurve.Size = new Size(626, 75);
			this.geometryRightSideCurve.SubObjectSelection = false;
			this.geometryRightSideCurve.TabIndex = 75;
			this.geometryRightSideCurve.Texture = null;
			this.geometryRightSideCurve.WorkAsButton = false;
			this.geometryRightSideCurve.SelectedGeometry += this.GeometryRightSideCurve_SelectedGeometry;
			this.geometryRightSideCurve.DeletedGeometry += this.GeometryRightSideCurve_DeletedGeometry;
			((Control)this.channelHelpButton).AccessibleRole = AccessibleRole.PushButton;
			this.channelHelpButton.ColorTable = (eButtonColor)8;
			((Control)this.channelHelpButton).Dock = DockStyle.Left;
			this.channelHelpButton.FocusCuesEnabled = false;
			this.channelHelpButton.Image = Resources.help;
			((Control)this.channelHelpButton).Location = new Point(60, 0);
			((Control)this.channelHelpButton).Name = "channelHelpButton";
			((Control)this.channelHelpButton).Size = new Size(30, 29);
			((PopupItemControl)this.channelHelpButton).Style = (eDotNetBarStyle)9;
			((Control)this.channelHelpButton).TabIndex = 80;
			((Control)this.channelHelpButton).Click += this.ChannelHelpButton_Click;
			((Control)this.channelRemove).AccessibleRole = AccessibleRole.PushButton;
			this.channelRemove.ColorTable = (eButtonColor)8;
			((Control)this.channelRemove).Dock = DockStyle.Left;
			this.channelRemove.FocusCuesEnabled = false;
			this.channelRemove.Image = Resources.delete;
			((Control)this.channelRemove).Location = new Point(30, 0);
			((Control)this.channelRemove).Name = "channelRemove";
			((Control)this.channelRemove).Size = new Size(30, 29);
			((PopupItemControl)this.channelRemove).Style = (eDotNetBarStyle)9;
			((Control)this.channelRemove).TabIndex = 79;
			((Control)this.channelRemove).Click += this.ChannelRemove_Click;
			((Control)this.channelCreate).AccessibleRole = AccessibleRole.PushButton;
			this.channelCreate.ColorTable = (eButtonColor)8;
			((Control)this.channelCreate).Dock = DockStyle.Left;
			this.channelCreate.FocusCuesEnabled = false;
			this.channelCreate.Image = Resources.ICO_ACCEPT;
			((Control)this.channelCreate).Location = new Point(0, 0);
			((Control)this.channelCreate).Name = "channelCreate";
			((Control)this.channelCreate).Size = new Size(30, 29);
			((PopupItemControl)this.channelCreate).Style = (eDotNetBarStyle)9;
			((Control)this.channelCreate).TabIndex = 78;
			((Control)this.channelCreate).Click += this.ChannelCreate_Click;
			this.builderTabControl.CanReorderTabs = true;
			((Control)this.builderTabControl).Controls.Add(this.tabControlPanelChannelProfile);
			((Control)this.builderTabControl).Controls.Add(this.tabControlPanelChannelBail);
			((Control)this.builderTabControl).Controls.Add(this.tabControlPanelChannelLink);
			((Control)this.builderTabControl).Controls.Add(this.tabControlPanelCoreSize);
			((Control)this.builderTabControl).Dock = DockStyle.Fill;
			((Control)this.builderTabControl).Location = new Point(3, 219);
			((Control)this.builderTabControl).Name = "builderTabControl";
			this.builderTabControl.SelectedTabFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);
			this.builderTabControl.SelectedTabIndex = 0;
			((Control)this.builderTabControl).Size = new Size(1269, 283);
			this.builderTabControl.Style = (eTabStripStyle)10;
			((Control)this.builderTabControl).TabIndex = 81;
			this.builderTabControl.TabLayoutType = (eTabLayoutType)1;
			this.builderTabControl.Tabs.Add(this.tabItemChannelProfile);
			this.builderTabControl.Tabs.Add(this.tabItemChannelBail);
			this.builderTabControl.Tabs.Add(this.tabItemChannelCustomLink);
			this.builderTabControl.Tabs.Add(this.tabItemCoreSize);
			((Control)this.tabControlPanelChannelProfile).Controls.Add(this.channelProfileTablePanel);
			((PanelEx)this.tabControlPanelChannelProfile).DisabledBackColor = Color.Empty;
			((Control)this.tabControlPanelChannelProfile).Dock = DockStyle.Fill;
			((Control)this.tabControlPanelChannelProfile).Location = new Point(0, 41);
			((Control)this.tabControlPanelChannelProfile).Name = "tabControlPanelChannelProfile";
			((Control)this.tabControlPanelChannelProfile).Padding = new Padding(1);
			((Control)this.tabControlPanelChannelProfile).Size = new Size(1269, 242);
			((PanelEx)this.tabControlPanelChannelProfile).Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			((PanelEx)this.tabControlPanelChannelProfile).Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			((PanelEx)this.tabControlPanelChannelProfile).Style.Border = eBorderType.SingleLine;
			((PanelEx)this.tabControlPanelChannelProfile).Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			((PanelEx)this.tabControlPanelChannelProfile).Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
			((PanelEx)this.tabControlPanelChannelProfile).Style.GradientAngle = 90;
			((Control)this.tabControlPanelChannelProfile).TabIndex = 1;
			this.tabControlPanelChannelProfile.TabItem = this.tabItemChannelProfile;
			this.channelProfileTablePanel.BackColor = Color.Transparent;
			this.channelProfileTablePanel.ColumnCount = 1;
			this.channelProfileTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.channelProfileTablePanel.Controls.Add(this.channelProfileProperties, 0, 2);
			this.channelProfileTablePanel.Controls.Add(this.geometryChannelProfile, 0, 0);
			this.channelProfileTablePanel.Controls.Add(this.channelProfileGeometryTypeTablePanel, 0, 1);
			this.channelProfileTablePanel.Dock = DockStyle.Fill;
			this.channelProfileTablePanel.Location = new Point(1, 1);
			this.channelProfileTablePanel.Name = "channelProfileTablePanel";
			this.channelProfileTablePanel.RowCount = 3;
			this.channelProfileTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 81f));
			this.channelProfileTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.channelProfileTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 125f));
			this.channelProfileTablePanel.Size = new Size(1267, 240);
			this.channelProfileTablePanel.TabIndex = 164;
			this.channelProfileProperties.ColumnCount = 4;
			this.channelProfileProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelProfileProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelProfileProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelProfileProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelProfileProperties.Controls.Add(this.channelProfileAngle, 3, 2);
			this.channelProfileProperties.Controls.Add(this.iconHeightChannel, 0, 0);
			this.channelProfileProperties.Controls.Add(this.iconChannelWidthExtensions, 2, 2);
			this.channelProfileProperties.Controls.Add(this.channelHeight, 1, 1);
			this.channelProfileProperties.Controls.Add(this.iconArcAngleChannel, 0, 2);
			this.channelProfileProperties.Controls.Add(this.iconArcChannel, 0, 1);
			this.channelProfileProperties.Controls.Add(this.channelProfileMaximumHeight, 3, 1);
			this.channelProfileProperties.Controls.Add(this.iconProfileMaxHeightChannel, 2, 1);
			this.channelProfileProperties.Controls.Add(this.channelArc, 3, 0);
			this.channelProfileProperties.Controls.Add(this.iconChannelProfileHeight, 2, 0);
			this.channelProfileProperties.Controls.Add(this.channelArcAngle, 1, 2);
			this.channelProfileProperties.Controls.Add(this.channelProfileWidth, 1, 0);
			this.channelProfileProperties.Dock = DockStyle.Fill;
			this.channelProfileProperties.Location = new Point(3, 118);
			this.channelProfileProperties.Name = "channelProfileProperties";
			this.channelProfileProperties.RowCount = 4;
			this.channelProfileProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelProfileProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelProfileProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelProfileProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 9f));
			this.channelProfileProperties.Size = new Size(1261, 119);
			this.channelProfileProperties.TabIndex = 164;
			this.channelProfileAngle.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelProfileAngle.DecimalPlaces = 2;
			this.channelProfileAngle.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelProfileAngle.Location = new Point(671, 85);
			this.channelProfileAngle.Minimum = new decimal(new int[]
			{
				100,
				0,
				0,
				-2147483648
			});
			this.channelProfileAngle.Name = "channelProfileAngle";
			this.channelProfileAngle.Size = new Size(587, 20);
			this.channelProfileAngle.TabIndex = 163;
			this.channelProfileAngle.TextAlign = HorizontalAlignment.Center;
			this.channelProfileAngle.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconHeightChannel.BackColor = Color.Transparent;
			this.iconHeightChannel.Image = (Image)componentResourceManager.GetObject("channelHeightIcon.Image");
			this.iconHeightChannel.Location = new Point(3, 3);
			this.iconHeightChannel.Name = "iconHeightChannel";
			this.iconHeightChannel.Size = new Size(32, 32);
			this.iconHeightChannel.TabIndex = 141;
			this.iconHeightChannel.TabStop = false;
			this.iconChannelWidthExtensions.BackColor = Color.Transparent;
			this.iconChannelWidthExtensions.Image = (Image)componentResourceManager.GetObject("channelWidthExtensionsIcon.Image");
			this.iconChannelWidthExtensions.Location = new Point(633, 79);
			this.iconChannelWidthExtensions.Name = "iconChannelWidthExtensions";
			this.iconChannelWidthExtensions.Size = new Size(32, 32);
			this.iconChannelWidthExtensions.TabIndex = 164;
			this.iconChannelWidthExtensions.TabStop = false;
			this.channelHeight.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelHeight.DecimalPlaces = 2;
			this.channelHeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelHeight.Location = new Point(41, 47);
			this.channelHeight.Maximum = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.channelHeight.Name = "channelHeight";
			this.channelHeight.Size = new Size(586, 20);
			this.channelHeight.TabIndex = 12;
			this.channelHeight.TextAlign = HorizontalAlignment.Center;
			this.channelHeight.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				65536
			});
			this.channelHeight.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconArcAngleChannel.BackColor = Color.Transparent;
			this.iconArcAngleChannel.Image = (Image)componentResourceManager.GetObject("channelArcAngleIcon.Image");
			this.iconArcAngleChannel.Location = new Point(3, 79);
			this.iconArcAngleChannel.Name = "iconArcAngleChannel";
			this.iconArcAngleChannel.Size = new Size(32, 32);
			this.iconArcAngleChannel.TabIndex = 156;
			this.iconArcAngleChannel.TabStop = false;
			this.iconArcChannel.BackColor = Color.Transparent;
			this.iconArcChannel.Image = (Image)componentResourceManager.GetObject("iconArcChannel.Image");
			this.iconArcChannel.Location = new Point(3, 41);
			this.iconArcChannel.Name = "iconArcChannel";
			this.iconArcChannel.Size = new Size(32, 32);
			this.iconArcChannel.TabIndex = 143;
			this.iconArcChannel.TabStop = false;
			this.channelProfileMaximumHeight.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelProfileMaximumHeight.DecimalPlaces = 2;
			this.channelProfileMaximumHeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelProfileMaximumHeight.Location = new Point(671, 47);
			this.channelProfileMaximumHeight.Maximum = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.channelProfileMaximumHeight.Name = "channelProfileMaximumHeight";
			this.channelProfileMaximumHeight.Size = new Size(587, 20);
			this.channelProfileMaximumHeight.TabIndex = 13;
			this.channelProfileMaximumHeight.TextAlign = HorizontalAlignment.Center;
			this.channelProfileMaximumHeight.Value = new decimal(new int[]
			{
				6,
				0,
				0,
				65536
			});
			this.channelProfileMaximumHeight.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconProfileMaxHeightChannel.BackColor = Color.Transparent;
			this.iconProfileMaxHeightChannel.Image = (Image)componentResourceManager.GetObject("iconChannelProfileMaximumHeight.Image");
			this.iconProfileMaxHeightChannel.Location = new Point(633, 41);
			this.iconProfileMaxHeightChannel.Name = "iconProfileMaxHeightChannel";
			this.iconProfileMaxHeightChannel.Size = new Size(32, 32);
			this.iconProfileMaxHeightChannel.TabIndex = 144;
			this.iconProfileMaxHeightChannel.TabStop = false;
			this.channelArc.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelArc.DecimalPlaces = 2;
			this.channelArc.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelArc.Location = new Point(671, 9);
			this.channelArc.Maximum = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.channelArc.Name = "channeArc";
			this.channelArc.Size = new Size(587, 20);
			this.channelArc.TabIndex = 11;
			this.channelArc.TextAlign = HorizontalAlignment.Center;
			this.channelArc.Value = new decimal(new int[]
			{
				190,
				0,
				0,
				131072
			});
			this.channelArc.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconChannelProfileHeight.BackColor = Color.Transparent;
			this.iconChannelProfileHeight.Image = (Image)componentResourceManager.GetObject("channelProfileHeightIcon.Image");
			this.iconChannelProfileHeight.Location = new Point(633, 3);
			this.iconChannelProfileHeight.Name = "iconChannelProfileHeight";
			this.iconChannelProfileHeight.Size = new Size(32, 32);
			this.iconChannelProfileHeight.TabIndex = 142;
			this.iconChannelProfileHeight.TabStop = false;
			this.channelArcAngle.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelArcAngle.Increment = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.channelArcAngle.Location = new Point(41, 85);
			this.channelArcAngle.Maximum = new decimal(new int[]
			{
				360,
				0,
				0,
				0
			});
			this.channelArcAngle.Name = "channelArcAngle";
			this.channelArcAngle.Size = new Size(586, 20);
			this.channelArcAngle.TabIndex = 155;
			this.channelArcAngle.TextAlign = HorizontalAlignment.Center;
			this.channelArcAngle.ValueChanged += this.ChannelParameter_ValueChanged;
			this.channelProfileWidth.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelProfileWidth.DecimalPlaces = 2;
			this.channelProfileWidth.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelProfileWidth.Location = new Point(41, 9);
			this.channelProfileWidth.Maximum = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.channelProfileWidth.Name = "channelProfileWidth";
			this.channelProfileWidth.Size = new Size(586, 20);
			this.channelProfileWidth.TabIndex = 10;
			this.channelProfileWidth.TextAlign = HorizontalAlignment.Center;
			this.channelProfileWidth.Value = new decimal(new int[]
			{
				180,
				0,
				0,
				131072
			});
			this.channelProfileWidth.ValueChanged += this.ChannelParameter_ValueChanged;
			this.geometryChannelProfile.BackColor = Color.Transparent;
			this.geometryChannelProfile.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometryChannelProfile.BackgroundImage");
			this.geometryChannelProfile.BailCurve = null;
			this.geometryChannelProfile.BaseCurve = null;
			this.geometryChannelProfile.ChannelProfile = null;
			this.geometryChannelProfile.CurveType = CurveType.Any;
			this.geometryChannelProfile.CustomDisplayText = "";
			this.geometryChannelProfile.CustomToolTipBottomLeftText = null;
			this.geometryChannelProfile.CustomToolTipBottomRightText = null;
			this.geometryChannelProfile.CustomToolTipMainText = null;
			this.geometryChannelProfile.CustomToolTipTopLeftText = null;
			this.geometryChannelProfile.CustomToolTipTopRightText = null;
			this.geometryChannelProfile.Dock = DockStyle.Fill;
			this.geometryChannelProfile.Flash = true;
			this.geometryChannelProfile.Flip = false;
			this.geometryChannelProfile.GemTemplate = null;
			this.geometryChannelProfile.GeometryType = GeometryType.ChannelProfile;
			this.geometryChannelProfile.HideElements = false;
			this.geometryChannelProfile.HideMainButton = false;
			this.geometryChannelProfile.ImagePath = null;
			this.geometryChannelProfile.IsSelecting = false;
			this.geometryChannelProfile.LoadDefaultElement = true;
			this.geometryChannelProfile.Location = new Point(3, 3);
			this.geometryChannelProfile.LockElements = false;
			this.geometryChannelProfile.Material = null;
			this.geometryChannelProfile.Name = "geometryChannelProfileChannelProfile";
			this.geometryChannelProfile.Profile = null;
			this.geometryChannelProfile.QuantityInterval = false;
			this.geometryChannelProfile.QuantityToSelect = 1U;
			this.geometryChannelProfile.Required = true;
			this.geometryChannelProfile.RhinoMold = false;
			this.geometryChannelProfile.SecondRing = null;
			this.geometryChannelProfile.ShankCurve = null;
			this.geometryChannelProfile.ShowFlipButton = false;
			this.geometryChannelProfile.ShowTextInViewport = true;
			this.geometryChannelProfile.SideCurve = null;
			this.geometryChannelProfile.SignetTopCurve = null;
			this.geometryChannelProfile.Size = new Size(1261, 75);
			this.geometryChannelProfile.SubObjectSelection = false;
			this.geometryChannelProfile.TabIndex = 152;
			this.geometryChannelProfile.Texture = null;
			this.geometryChannelProfile.WorkAsButton = false;
			this.geometryChannelProfile.SelectedGeometry += this.GeometryChannelProfile_SelectedGeometry;
			this.channelProfileGeometryTypeTablePanel.ColumnCount = 4;
			this.channelProfileGeometryTypeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelProfileGeometryTypeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelProfileGeometryTypeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelProfileGeometryTypeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelProfileGeometryTypeTablePanel.Controls.Add(this.channelProfileIsCustom, 1, 0);
			this.channelProfileGeometryTypeTablePanel.Controls.Add(this.iconChannelProfileGeometryType, 0, 0);
			this.channelProfileGeometryTypeTablePanel.Controls.Add(this.channelProfileGeometryType, 3, 0);
			this.channelProfileGeometryTypeTablePanel.Dock = DockStyle.Top;
			this.channelProfileGeometryTypeTablePanel.Location = new Point(3, 81);
			this.channelProfileGeometryTypeTablePanel.Margin = new Padding(3, 0, 3, 0);
			this.channelProfileGeometryTypeTablePanel.Name = "channelProfileGeometryTypeTablePanel";
			this.channelProfileGeometryTypeTablePanel.RowCount = 1;
			this.channelProfileGeometryTypeTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.channelProfileGeometryTypeTablePanel.Size = new Size(1261, 32);
			this.channelProfileGeometryTypeTablePanel.TabIndex = 153;
			((Control)this.channelProfileIsCustom).Anchor = AnchorStyles.Left;
			((Control)this.channelProfileIsCustom).BackColor = Color.Transparent;
			((BaseItemControl)this.channelProfileIsCustom).BackgroundStyle.CornerType = eCornerType.Square;
			((BaseItemControl)this.channelProfileIsCustom).FocusCuesEnabled = false;
			((Control)this.channelProfileIsCustom).Location = new Point(41, 6);
			((Control)this.channelProfileIsCustom).Name = "channelProfileIsCustom";
			((Control)this.channelProfileIsCustom).Size = new Size(64, 20);
			((BaseItemControl)this.channelProfileIsCustom).Style = (eDotNetBarStyle)9;
			((Control)this.channelProfileIsCustom).TabIndex = 160;
			this.channelProfileIsCustom.Value = true;
			this.channelProfileIsCustom.ValueObject = "Y";
			this.channelProfileIsCustom.ValueChanged += this.ChannelProfileIsCustom_ValueChanged;
			this.iconChannelProfileGeometryType.Anchor = AnchorStyles.Right;
			this.iconChannelProfileGeometryType.BackColor = Color.Transparent;
			this.iconChannelProfileGeometryType.Image = (Image)componentResourceManager.GetObject("channelProfileGeometryTypeIcon.Image");
			this.iconChannelProfileGeometryType.Location = new Point(3, 0);
			this.iconChannelProfileGeometryType.Margin = new Padding(3, 0, 3, 0);
			this.iconChannelProfileGeometryType.Name = "iconChannelProfileGeometryType";
			this.iconChannelProfileGeometryType.Size = new Size(32, 32);
			this.iconChannelProfileGeometryType.TabIndex = 165;
			this.iconChannelProfileGeometryType.TabStop = false;
			this.channelProfileGeometryType.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelProfileGeometryType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.channelProfileGeometryType.FormattingEnabled = true;
			this.channelProfileGeometryType.Items.AddRange(new object[]
			{
				"Round",
				"Squared",
				"Flat"
			});
			this.channelProfileGeometryType.Location = new Point(671, 5);
			this.channelProfileGeometryType.Name = "channelProfileGeometryType";
			this.channelProfileGeometryType.Size = new Size(587, 21);
			this.channelProfileGeometryType.TabIndex = 161;
			this.channelProfileGeometryType.SelectedIndexChanged += this.ChannelProfileGeometryType_SelectedIndexChanged;
			this.tabItemChannelProfile.AttachedControl = this.tabControlPanelChannelProfile;
			this.tabItemChannelProfile.Image = (Image)componentResourceManager.GetObject("tabItemChannelProfile.Image");
			this.tabItemChannelProfile.Name = "tabItemChannelProfile";
			this.tabItemChannelProfile.Text = "Channel profile";
			((Control)this.tabControlPanelChannelBail).Controls.Add(this.channelBailTablePanel);
			((PanelEx)this.tabControlPanelChannelBail).DisabledBackColor = Color.Empty;
			((Control)this.tabControlPanelChannelBail).Dock = DockStyle.Fill;
			((Control)this.tabControlPanelChannelBail).Location = new Point(0, 41);
			((Control)this.tabControlPanelChannelBail).Name = "tabControlPanelChannelBail";
			((Control)this.tabControlPanelChannelBail).Padding = new Padding(1);
			((Control)this.tabControlPanelChannelBail).Size = new Size(1269, 242);
			((PanelEx)this.tabControlPanelChannelBail).Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			((PanelEx)this.tabControlPanelChannelBail).Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			((PanelEx)this.tabControlPanelChannelBail).Style.Border = eBorderType.SingleLine;
			((PanelEx)this.tabControlPanelChannelBail).Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			((PanelEx)this.tabControlPanelChannelBail).Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
			((PanelEx)this.tabControlPanelChannelBail).Style.GradientAngle = 90;
			((Control)this.tabControlPanelChannelBail).TabIndex = 2;
			this.tabControlPanelChannelBail.TabItem = this.tabItemChannelBail;
			this.channelBailTablePanel.BackColor = Color.Transparent;
			this.channelBailTablePanel.ColumnCount = 4;
			this.channelBailTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelBailTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelBailTablePanel.Controls.Add(this.channelBailIsCustom, 1, 5);
			this.channelBailTablePanel.Controls.Add(this.channelBailWidth, 1, 4);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelIsCustom, 0, 5);
			this.channelBailTablePanel.Controls.Add(this.channelBailAngle, 3, 3);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelWidth, 0, 4);
			this.channelBailTablePanel.Controls.Add(this.iconChannelProfileOffset, 2, 1);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelOffset, 0, 3);
			this.channelBailTablePanel.Controls.Add(this.channelBailOffset, 1, 3);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelArch, 0, 1);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelAngle, 2, 3);
			this.channelBailTablePanel.Controls.Add(this.channelBailSecondWidth, 3, 2);
			this.channelBailTablePanel.Controls.Add(this.channelBailFirstWidth, 3, 1);
			this.channelBailTablePanel.Controls.Add(this.iconBailChannelProfile, 0, 2);
			this.channelBailTablePanel.Controls.Add(this.iconChannelProfileRotation, 2, 2);
			this.channelBailTablePanel.Controls.Add(this.channelBailArch, 1, 2);
			this.channelBailTablePanel.Controls.Add(this.channelBailCustom, 0, 0);
			this.channelBailTablePanel.Controls.Add(this.channelBailHeight, 1, 1);
			this.channelBailTablePanel.Dock = DockStyle.Fill;
			this.channelBailTablePanel.Location = new Point(1, 1);
			this.channelBailTablePanel.Name = "channelProfileTablePanelBail";
			this.channelBailTablePanel.RowCount = 7;
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.channelBailTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.channelBailTablePanel.Size = new Size(1267, 240);
			this.channelBailTablePanel.TabIndex = 164;
			((Control)this.channelBailIsCustom).Anchor = AnchorStyles.Left;
			((Control)this.channelBailIsCustom).BackColor = Color.Transparent;
			((BaseItemControl)this.channelBailIsCustom).BackgroundStyle.CornerType = eCornerType.Square;
			((BaseItemControl)this.channelBailIsCustom).FocusCuesEnabled = false;
			((Control)this.channelBailIsCustom).Location = new Point(41, 199);
			((Control)this.channelBailIsCustom).Name = "channelBailIsCustom";
			((Control)this.channelBailIsCustom).Size = new Size(65, 20);
			((BaseItemControl)this.channelBailIsCustom).Style = (eDotNetBarStyle)9;
			((Control)this.channelBailIsCustom).TabIndex = 87;
			this.channelBailIsCustom.ValueChanged += this.ChannelBailIsCustom_ValueChanged;
			((Control)this.channelBailIsCustom).VisibleChanged += this.ChannelBail_ValueChanged;
			this.channelBailWidth.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailWidth.DecimalPlaces = 2;
			this.channelBailWidth.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailWidth.Location = new Point(41, 161);
			this.channelBailWidth.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelBailWidth.Name = "channelBailWidth";
			this.channelBailWidth.Size = new Size(589, 20);
			this.channelBailWidth.TabIndex = 168;
			this.channelBailWidth.TextAlign = HorizontalAlignment.Center;
			this.channelBailWidth.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailWidth.ValueChanged += this.ChannelBail_ValueChanged;
			this.iconBailChannelIsCustom.Image = (Image)componentResourceManager.GetObject("channelBailCustomIcon.Image");
			this.iconBailChannelIsCustom.Location = new Point(3, 193);
			this.iconBailChannelIsCustom.Name = "iconBailChannelIsCustom";
			this.iconBailChannelIsCustom.Size = new Size(32, 32);
			this.iconBailChannelIsCustom.TabIndex = 171;
			this.iconBailChannelIsCustom.TabStop = false;
			this.channelBailAngle.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailAngle.DecimalPlaces = 2;
			this.channelBailAngle.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailAngle.Location = new Point(674, 123);
			this.channelBailAngle.Name = "channelBailHeight";
			this.channelBailAngle.Size = new Size(590, 20);
			this.channelBailAngle.TabIndex = 156;
			this.channelBailAngle.TextAlign = HorizontalAlignment.Center;
			this.channelBailAngle.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelBailAngle.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconBailChannelWidth.BackColor = Color.Transparent;
			this.iconBailChannelWidth.Image = (Image)componentResourceManager.GetObject("channelBailWidthIcon.Image");
			this.iconBailChannelWidth.Location = new Point(3, 155);
			this.iconBailChannelWidth.Name = "iconBailChannelWidth";
			this.iconBailChannelWidth.Size = new Size(32, 32);
			this.iconBailChannelWidth.SizeMode = PictureBoxSizeMode.StretchImage;
			this.iconBailChannelWidth.TabIndex = 169;
			this.iconBailChannelWidth.TabStop = false;
			this.iconChannelProfileOffset.Image = (Image)componentResourceManager.GetObject("channelProfileOffsetIcon.Image");
			this.iconChannelProfileOffset.Location = new Point(636, 41);
			this.iconChannelProfileOffset.Name = "iconChannelProfileOffset";
			this.iconChannelProfileOffset.Size = new Size(32, 32);
			this.iconChannelProfileOffset.TabIndex = 167;
			this.iconChannelProfileOffset.TabStop = false;
			this.iconBailChannelOffset.BackColor = Color.Transparent;
			this.iconBailChannelOffset.Image = (Image)componentResourceManager.GetObject("channelBailOffsetIcon.Image");
			this.iconBailChannelOffset.Location = new Point(3, 117);
			this.iconBailChannelOffset.Name = "iconBailChannelOffset";
			this.iconBailChannelOffset.Size = new Size(32, 32);
			this.iconBailChannelOffset.SizeMode = PictureBoxSizeMode.StretchImage;
			this.iconBailChannelOffset.TabIndex = 162;
			this.iconBailChannelOffset.TabStop = false;
			this.channelBailOffset.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailOffset.DecimalPlaces = 2;
			this.channelBailOffset.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelBailOffset.Location = new Point(41, 123);
			this.channelBailOffset.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelBailOffset.Minimum = new decimal(new int[]
			{
				1000,
				0,
				0,
				-2147483648
			});
			this.channelBailOffset.Name = "channelBailOffset";
			this.channelBailOffset.Size = new Size(589, 20);
			this.channelBailOffset.TabIndex = 167;
			this.channelBailOffset.TextAlign = HorizontalAlignment.Center;
			this.channelBailOffset.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailOffset.ValueChanged += this.ChannelBail_ValueChanged;
			this.iconBailChannelArch.BackColor = Color.Transparent;
			this.iconBailChannelArch.Image = (Image)componentResourceManager.GetObject("channelBailArchIcon.Image");
			this.iconBailChannelArch.Location = new Point(3, 41);
			this.iconBailChannelArch.Name = "iconBailChannelArch";
			this.iconBailChannelArch.Size = new Size(32, 32);
			this.iconBailChannelArch.TabIndex = 160;
			this.iconBailChannelArch.TabStop = false;
			this.iconBailChannelAngle.Image = (Image)componentResourceManager.GetObject("channelBailAngleIcon.Image");
			this.iconBailChannelAngle.Location = new Point(636, 117);
			this.iconBailChannelAngle.Name = "iconBailChannelAngle";
			this.iconBailChannelAngle.Size = new Size(32, 32);
			this.iconBailChannelAngle.TabIndex = 170;
			this.iconBailChannelAngle.TabStop = false;
			this.channelBailSecondWidth.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailSecondWidth.DecimalPlaces = 2;
			this.channelBailSecondWidth.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailSecondWidth.Location = new Point(674, 85);
			this.channelBailSecondWidth.Name = "channelBailSecondWidth";
			this.channelBailSecondWidth.Size = new Size(590, 20);
			this.channelBailSecondWidth.TabIndex = 153;
			this.channelBailSecondWidth.TextAlign = HorizontalAlignment.Center;
			this.channelBailSecondWidth.Value = new decimal(new int[]
			{
				18,
				0,
				0,
				131072
			});
			this.channelBailSecondWidth.ValueChanged += this.ChannelParameter_ValueChanged;
			this.channelBailFirstWidth.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailFirstWidth.DecimalPlaces = 2;
			this.channelBailFirstWidth.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.channelBailFirstWidth.Location = new Point(674, 47);
			this.channelBailFirstWidth.Name = "channelBailFirstWidth";
			this.channelBailFirstWidth.Size = new Size(590, 20);
			this.channelBailFirstWidth.TabIndex = 152;
			this.channelBailFirstWidth.TextAlign = HorizontalAlignment.Center;
			this.channelBailFirstWidth.Value = new decimal(new int[]
			{
				13,
				0,
				0,
				131072
			});
			this.channelBailFirstWidth.ValueChanged += this.ChannelParameter_ValueChanged;
			this.iconBailChannelProfile.BackColor = Color.Transparent;
			this.iconBailChannelProfile.Image = (Image)componentResourceManager.GetObject("channelBailProfileIcon.Image");
			this.iconBailChannelProfile.Location = new Point(3, 79);
			this.iconBailChannelProfile.Name = "iconBailChannelProfile";
			this.iconBailChannelProfile.Size = new Size(32, 32);
			this.iconBailChannelProfile.TabIndex = 163;
			this.iconBailChannelProfile.TabStop = false;
			this.iconChannelProfileRotation.Image = (Image)componentResourceManager.GetObject("channelProfileRotationIcon.Image");
			this.iconChannelProfileRotation.Location = new Point(636, 79);
			this.iconChannelProfileRotation.Name = "iconChannelProfileRotation";
			this.iconChannelProfileRotation.Size = new Size(32, 32);
			this.iconChannelProfileRotation.TabIndex = 170;
			this.iconChannelProfileRotation.TabStop = false;
			this.channelBailArch.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailArch.DecimalPlaces = 2;
			this.channelBailArch.Increment = new decimal(new int[]
			{
				10,
				0,
				0,
				131072
			});
			this.channelBailArch.Location = new Point(41, 85);
			this.channelBailArch.Name = "channelBailArch";
			this.channelBailArch.Size = new Size(589, 20);
			this.channelBailArch.TabIndex = 158;
			this.channelBailArch.TextAlign = HorizontalAlignment.Center;
			this.channelBailArch.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.channelBailArch.ValueChanged += this.ChannelBailArch_ValueChanged;
			((Control)this.channelBailCustom).AccessibleRole = AccessibleRole.PushButton;
			this.channelBailCustom.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailCustom.AutoCheckOnClick = true;
			this.channelBailCustom.BackColor = Color.Transparent;
			this.channelBailCustom.Checked = true;
			this.channelBailCustom.ColorTable = (eButtonColor)3;
			this.channelBailCustom.FocusCuesEnabled = false;
			this.channelBailCustom.Image = (Image)componentResourceManager.GetObject("channelBailCustom.Image");
			((Control)this.channelBailCustom).Location = new Point(3, 8);
			((Control)this.channelBailCustom).Margin = new Padding(3, 5, 3, 3);
			((Control)this.channelBailCustom).Name = "channelBailCustom";
			((Control)this.channelBailCustom).Size = new Size(32, 23);
			((PopupItemControl)this.channelBailCustom).Style = (eDotNetBarStyle)9;
			((Control)this.channelBailCustom).TabIndex = 166;
			this.channelBailCustom.CheckedChanged += this.ChannelBailCustom_CheckedChanged;
			this.channelBailHeight.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.channelBailHeight.Enabled = false;
			this.channelBailHeight.Location = new Point(41, 47);
			this.channelBailHeight.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelBailHeight.Minimum = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.channelBailHeight.Name = "channelBailHeight";
			this.channelBailHeight.Size = new Size(589, 20);
			this.channelBailHeight.TabIndex = 159;
			this.channelBailHeight.TextAlign = HorizontalAlignment.Center;
			this.channelBailHeight.Value = new decimal(new int[]
			{
				18,
				0,
				0,
				0
			});
			this.channelBailHeight.ValueChanged += this.ChannelBail_ValueChanged;
			this.tabItemChannelBail.AttachedControl = this.tabControlPanelChannelBail;
			this.tabItemChannelBail.Image = (Image)componentResourceManager.GetObject("tabItemChannelBail.Image");
			this.tabItemChannelBail.Name = "tabItemChannelBail";
			this.tabItemChannelBail.Text = "Channel bail";
			((Control)this.tabControlPanelChannelLink).Controls.Add(this.bailLinkTablePanel);
			((PanelEx)this.tabControlPanelChannelLink).DisabledBackColor = Color.Empty;
			((Control)this.tabControlPanelChannelLink).Dock = DockStyle.Fill;
			((Control)this.tabControlPanelChannelLink).Location = new Point(0, 41);
			((Control)this.tabControlPanelChannelLink).Name = "tabControlPanelChannelLink";
			((Control)this.tabControlPanelChannelLink).Padding = new Padding(1);
			((Control)this.tabControlPanelChannelLink).Size = new Size(1269, 242);
			((PanelEx)this.tabControlPanelChannelLink).Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			((PanelEx)this.tabControlPanelChannelLink).Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			((PanelEx)this.tabControlPanelChannelLink).Style.Border = eBorderType.SingleLine;
			((PanelEx)this.tabControlPanelChannelLink).Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			((PanelEx)this.tabControlPanelChannelLink).Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
			((PanelEx)this.tabControlPanelChannelLink).Style.GradientAngle = 90;
			((Control)this.tabControlPanelChannelLink).TabIndex = 3;
			this.tabControlPanelChannelLink.TabItem = this.tabItemChannelCustomLink;
			this.bailLinkTablePanel.BackColor = Color.Transparent;
			this.bailLinkTablePanel.ColumnCount = 1;
			this.bailLinkTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.bailLinkTablePanel.Controls.Add(this.customLinkPanel, 0, 0);
			this.bailLinkTablePanel.Dock = DockStyle.Fill;
			this.bailLinkTablePanel.Location = new Point(1, 1);
			this.bailLinkTablePanel.Name = "bailLinkTablePanel";
			this.bailLinkTablePanel.RowCount = 1;
			this.bailLinkTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.bailLinkTablePanel.Size = new Size(1267, 240);
			this.bailLinkTablePanel.TabIndex = 184;
			this.customLinkPanel.Anchor = AnchorStyles.None;
			this.customLinkPanel.BackColor = Color.Transparent;
			this.customLinkPanel.Controls.Add(this.channelLinkThickness);
			this.customLinkPanel.Controls.Add(this.channelLinkOffset);
			this.customLinkPanel.Controls.Add(this.iconChannelLink);
			this.customLinkPanel.Controls.Add(this.channelLinkHeight);
			this.customLinkPanel.Controls.Add(this.channelLinkWidth);
			this.customLinkPanel.Controls.Add(this.channelLinkCustom);
			this.customLinkPanel.Controls.Add(this.iconChannelLinkExample);
			this.customLinkPanel.Location = new Point(477, 39);
			this.customLinkPanel.Name = "customLinkPanel";
			this.customLinkPanel.Size = new Size(313, 161);
			this.customLinkPanel.TabIndex = 183;
			this.channelLinkThickness.DecimalPlaces = 2;
			this.channelLinkThickness.Enabled = false;
			this.channelLinkThickness.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelLinkThickness.Location = new Point(167, 96);
			this.channelLinkThickness.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelLinkThickness.Name = "channelLinkThickness";
			this.channelLinkThickness.Size = new Size(53, 20);
			this.channelLinkThickness.TabIndex = 177;
			this.channelLinkThickness.TextAlign = HorizontalAlignment.Center;
			this.channelLinkThickness.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				65536
			});
			this.channelLinkThickness.ValueChanged += this.ChannelLink_ValueChanged;
			this.channelLinkOffset.DecimalPlaces = 2;
			this.channelLinkOffset.Enabled = false;
			this.channelLinkOffset.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelLinkOffset.Location = new Point(41, 108);
			this.channelLinkOffset.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelLinkOffset.Minimum = new decimal(new int[]
			{
				1000,
				0,
				0,
				-2147483648
			});
			this.channelLinkOffset.Name = "channelLinkOffset";
			this.channelLinkOffset.Size = new Size(53, 20);
			this.channelLinkOffset.TabIndex = 180;
			this.channelLinkOffset.TextAlign = HorizontalAlignment.Center;
			this.channelLinkOffset.ValueChanged += this.ChannelLink_ValueChanged;
			this.iconChannelLink.Image = (Image)componentResourceManager.GetObject("channelLinkIcon.Image");
			this.iconChannelLink.Location = new Point(3, -4);
			this.iconChannelLink.Name = "iconChannelLink";
			this.iconChannelLink.Size = new Size(32, 32);
			this.iconChannelLink.TabIndex = 185;
			this.iconChannelLink.TabStop = false;
			this.channelLinkHeight.DecimalPlaces = 2;
			this.channelLinkHeight.Enabled = false;
			this.channelLinkHeight.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelLinkHeight.Location = new Point(58, 55);
			this.channelLinkHeight.Maximum = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.channelLinkHeight.Name = "channelLinkHeight";
			this.channelLinkHeight.Size = new Size(53, 20);
			this.channelLinkHeight.TabIndex = 184;
			this.channelLinkHeight.TextAlign = HorizontalAlignment.Center;
			this.channelLinkHeight.Value = new decimal(new int[]
			{
				6,
				0,
				0,
				65536
			});
			this.channelLinkHeight.ValueChanged += this.ChannelLink_ValueChanged;
			this.channelLinkWidth.DecimalPlaces = 2;
			this.channelLinkWidth.Enabled = false;
			this.channelLinkWidth.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.channelLinkWidth.Location = new Point(171, 29);
			this.channelLinkWidth.Name = "channelLinkWidth";
			this.channelLinkWidth.Size = new Size(53, 20);
			this.channelLinkWidth.TabIndex = 183;
			this.channelLinkWidth.TextAlign = HorizontalAlignment.Center;
			this.channelLinkWidth.Value = new decimal(new int[]
			{
				2,
				0,
				0,
				65536
			});
			this.channelLinkWidth.ValueChanged += this.ChannelLink_ValueChanged;
			((Control)this.channelLinkCustom).BackColor = Color.Transparent;
			((BaseItemControl)this.channelLinkCustom).BackgroundStyle.CornerType = eCornerType.Square;
			((BaseItemControl)this.channelLinkCustom).FocusCuesEnabled = false;
			((Control)this.channelLinkCustom).Location = new Point(41, 3);
			((Control)this.channelLinkCustom).Name = "channelLinkCustom";
			((Control)this.channelLinkCustom).Size = new Size(65, 20);
			((BaseItemControl)this.channelLinkCustom).Style = (eDotNetBarStyle)9;
			((Control)this.channelLinkCustom).TabIndex = 181;
			this.channelLinkCustom.ValueChanged += this.ChannelLinkCustom_ValueChanged;
			this.iconChannelLinkExample.BackColor = Color.Transparent;
			this.iconChannelLinkExample.Image = (Image)componentResourceManager.GetObject("channelLinkExampleIcon.Image");
			this.iconChannelLinkExample.Location = new Point(53, 24);
			this.iconChannelLinkExample.Name = "iconChannelLinkExample";
			this.iconChannelLinkExample.Size = new Size(180, 109);
			this.iconChannelLinkExample.SizeMode = PictureBoxSizeMode.Zoom;
			this.iconChannelLinkExample.TabIndex = 176;
			this.iconChannelLinkExample.TabStop = false;
			this.tabItemChannelCustomLink.AttachedControl = this.tabControlPanelChannelLink;
			this.tabItemChannelCustomLink.Image = (Image)componentResourceManager.GetObject("tabItemChannelCustomLink.Image");
			this.tabItemChannelCustomLink.Name = "tabItemChannelCustomLink";
			this.tabItemChannelCustomLink.Text = "Bail link";
			((Control)this.tabControlPanelCoreSize).Controls.Add(this.coreSizeTablePanel);
			((PanelEx)this.tabControlPanelCoreSize).DisabledBackColor = Color.Empty;
			((Control)this.tabControlPanelCoreSize).Dock = DockStyle.Fill;
			((Control)this.tabControlPanelCoreSize).Location = new Point(0, 41);
			((Control)this.tabControlPanelCoreSize).Name = "tabControlPanelCoreSize";
			((Control)this.tabControlPanelCoreSize).Padding = new Padding(1);
			((Control)this.tabControlPanelCoreSize).Size = new Size(1269, 242);
			((PanelEx)this.tabControlPanelCoreSize).Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			((PanelEx)this.tabControlPanelCoreSize).Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			((PanelEx)this.tabControlPanelCoreSize).Style.Border = eBorderType.SingleLine;
			((PanelEx)this.tabControlPanelCoreSize).Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			((PanelEx)this.tabControlPanelCoreSize).Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
			((PanelEx)this.tabControlPanelCoreSize).Style.GradientAngle = 90;
			((Control)this.tabControlPanelCoreSize).TabIndex = 4;
			this.tabControlPanelCoreSize.TabItem = this.tabItemCoreSize;
			((Control)this.tabControlPanelCoreSize).Visible = false;
			this.coreSizeTablePanel.BackColor = Color.Transparent;
			this.coreSizeTablePanel.ColumnCount = 2;
			this.coreSizeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			this.coreSizeTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.coreSizeTablePanel.Controls.Add(this.coreSizeMinimumSize, 1, 1);
			this.coreSizeTablePanel.Controls.Add(this.coreSizeSafetyGap, 1, 0);
			this.coreSizeTablePanel.Controls.Add(this.iconShapesCoreSizeMinimumSize, 0, 1);
			this.coreSizeTablePanel.Controls.Add(this.iconShapesCoreSizeSafetyGap, 0, 0);
			this.coreSizeTablePanel.Dock = DockStyle.Fill;
			this.coreSizeTablePanel.Location = new Point(1, 1);
			this.coreSizeTablePanel.Name = "coreSizeTablePanel";
			this.coreSizeTablePanel.RowCount = 3;
			this.coreSizeTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.coreSizeTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.coreSizeTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 159f));
			this.coreSizeTablePanel.Size = new Size(1267, 240);
			this.coreSizeTablePanel.TabIndex = 187;
			this.coreSizeMinimumSize.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.coreSizeMinimumSize.DecimalPlaces = 2;
			this.coreSizeMinimumSize.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.coreSizeMinimumSize.Location = new Point(41, 47);
			this.coreSizeMinimumSize.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.coreSizeMinimumSize.Name = "channelCoreSizeMinimumSize";
			this.coreSizeMinimumSize.Size = new Size(1223, 20);
			this.coreSizeMinimumSize.TabIndex = 176;
			this.coreSizeMinimumSize.TextAlign = HorizontalAlignment.Center;
			this.coreSizeMinimumSize.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				65536
			});
			this.coreSizeMinimumSize.ValueChanged += this.CoreSize_ValueChanged;
			this.coreSizeSafetyGap.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.coreSizeSafetyGap.DecimalPlaces = 2;
			this.coreSizeSafetyGap.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.coreSizeSafetyGap.Location = new Point(41, 9);
			this.coreSizeSafetyGap.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.coreSizeSafetyGap.Name = "coreSizeSafetyGap";
			this.coreSizeSafetyGap.Size = new Size(1223, 20);
			this.coreSizeSafetyGap.TabIndex = 184;
			this.coreSizeSafetyGap.TextAlign = HorizontalAlignment.Center;
			this.coreSizeSafetyGap.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				65536
			});
			this.coreSizeSafetyGap.ValueChanged += this.CoreSize_ValueChanged;
			this.iconShapesCoreSizeMinimumSize.BackColor = Color.Transparent;
			this.iconShapesCoreSizeMinimumSize.Dock = DockStyle.Fill;
			this.iconShapesCoreSizeMinimumSize.Image = (Image)componentResourceManager.GetObject("channelShapesCoreSizeMinimumSizeIcon.Image");
			this.iconShapesCoreSizeMinimumSize.Location = new Point(3, 41);
			this.iconShapesCoreSizeMinimumSize.Name = "iconShapesCoreSizeMinimumSize";
			this.iconShapesCoreSizeMinimumSize.Size = new Size(32, 32);
			this.iconShapesCoreSizeMinimumSize.SizeMode = PictureBoxSizeMode.StretchImage;
			this.iconShapesCoreSizeMinimumSize.TabIndex = 187;
			this.iconShapesCoreSizeMinimumSize.TabStop = false;
			this.iconShapesCoreSizeSafetyGap.BackColor = Color.Transparent;
			this.iconShapesCoreSizeSafetyGap.Dock = DockStyle.Fill;
			this.iconShapesCoreSizeSafetyGap.Image = (Image)componentResourceManager.GetObject("channelShapesCoreSizeSafetyGap.Image");
			this.iconShapesCoreSizeSafetyGap.Location = new Point(3, 3);
			this.iconShapesCoreSizeSafetyGap.Name = "iconShapesCoreSizeSafetyGap";
			this.iconShapesCoreSizeSafetyGap.Size = new Size(32, 32);
			this.iconShapesCoreSizeSafetyGap.SizeMode = PictureBoxSizeMode.StretchImage;
			this.iconShapesCoreSizeSafetyGap.TabIndex = 188;
			this.iconShapesCoreSizeSafetyGap.TabStop = false;
			this.tabItemCoreSize.AttachedControl = this.tabControlPanelCoreSize;
			this.tabItemCoreSize.Image = (Image)componentResourceManager.GetObject("tabItemCoreSize.Image");
			this.tabItemCoreSize.Name = "tabItemCoreSize";
			this.tabItemCoreSize.Text = "Core size";
			this.tabItemCoreSize.Visible = false;
			((Control)this.computeChannel).AccessibleRole = AccessibleRole.PushButton;
			this.computeChannel.BackColor = Color.Transparent;
			this.computeChannel.ColorTable = (eButtonColor)8;
			((Control)this.computeChannel).Dock = DockStyle.Left;
			((Control)this.computeChannel).Enabled = false;
			this.computeChannel.FocusCuesEnabled = false;
			this.computeChannel.Image = (Image)componentResourceManager.GetObject("computeChannel.Image");
			((Control)this.computeChannel).Location = new Point(128, 0);
			((Control)this.computeChannel).Name = "computeChannel";
			((Control)this.computeChannel).Size = new Size(30, 29);
			((PopupItemControl)this.computeChannel).Style = (eDotNetBarStyle)9;
			((Control)this.computeChannel).TabIndex = 161;
			((Control)this.computeChannel).Click += this.ComputeChannel_Click;
			((Control)this.channelSelect).AccessibleRole = AccessibleRole.PushButton;
			this.channelSelect.BackColor = Color.Transparent;
			this.channelSelect.ColorTable = (eButtonColor)8;
			((Control)this.channelSelect).Dock = DockStyle.Left;
			((Control)this.channelSelect).Enabled = false;
			this.channelSelect.FocusCuesEnabled = false;
			this.channelSelect.Image = (Image)componentResourceManager.GetObject("channelSelect.Image");
			((Control)this.channelSelect).Location = new Point(98, 0);
			((Control)this.channelSelect).Name = "channelSelect";
			((Control)this.channelSelect).Size = new Size(30, 29);
			((PopupItemControl)this.channelSelect).Style = (eDotNetBarStyle)9;
			((Control)this.channelSelect).TabIndex = 160;
			((Control)this.channelSelect).Click += this.ChannelSelect_Click;
			((PanelControl)this.grpPanelChannelTopCurve).CanvasColor = SystemColors.Control;
			((PanelControl)this.grpPanelChannelTopCurve).ColorSchemeStyle = eDotNetBarStyle.Office2007;
			((Control)this.grpPanelChannelTopCurve).Controls.Add(this.channelTopCurvePanelTable);
			this.grpPanelChannelTopCurve.DisabledBackColor = Color.Empty;
			((Control)this.grpPanelChannelTopCurve).Dock = DockStyle.Fill;
			((Control)this.grpPanelChannelTopCurve).Location = new Point(3, 3);
			((Control)this.grpPanelChannelTopCurve).Name = "grpPanelChannelTopCurve";
			((Control)this.grpPanelChannelTopCurve).Size = new Size(1269, 102);
			((PanelControl)this.grpPanelChannelTopCurve).Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BackColorGradientAngle = 90;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderBottom = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderBottomWidth = 1;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderLeft = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderLeftWidth = 1;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderRight = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderRightWidth = 1;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderTop = eStyleBorderType.Solid;
			((PanelControl)this.grpPanelChannelTopCurve).Style.BorderTopWidth = 1;
			((PanelControl)this.grpPanelChannelTopCurve).Style.CornerDiameter = 4;
			((PanelControl)this.grpPanelChannelTopCurve).Style.CornerType = eCornerType.Rounded;
			((PanelControl)this.grpPanelChannelTopCurve).Style.TextAlignment = eStyleTextAlignment.Center;
			((PanelControl)this.grpPanelChannelTopCurve).Style.TextColorSchemePart = eColorSchemePart.PanelText;
			((PanelControl)this.grpPanelChannelTopCurve).Style.TextLineAlignment = eStyleTextAlignment.Near;
			((PanelControl)this.grpPanelChannelTopCurve).StyleMouseDown.CornerType = eCornerType.Square;
			((PanelControl)this.grpPanelChannelTopCurve).StyleMouseOver.CornerType = eCornerType.Square;
			((Control)this.grpPanelChannelTopCurve).TabIndex = 82;
			((Control)this.grpPanelChannelTopCurve).Text = "Channel Top Curve";
			this.channelTopCurvePanelTable.BackColor = Color.Transparent;
			this.channelTopCurvePanelTable.ColumnCount = 2;
			this.channelTopCurvePanelTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelTopCurvePanelTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.channelTopCurvePanelTable.Controls.Add(this.geometryLeftChannelProfile, 0, 0);
			this.channelTopCurvePanelTable.Controls.Add(this.geometryRightSideCurve, 1, 0);
			this.channelTopCurvePanelTable.Dock = DockStyle.Fill;
			this.channelTopCurvePanelTable.Location = new Point(0, 0);
			this.channelTopCurvePanelTable.Name = "channelTopCurvePanelTable";
			this.channelTopCurvePanelTable.RowCount = 1;
			this.channelTopCurvePanelTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.channelTopCurvePanelTable.Size = new Size(1263, 81);
			this.channelTopCurvePanelTable.TabIndex = 163;
			((Control)this.channelActionsButton).AccessibleRole = AccessibleRole.PushButton;
			((Control)this.channelActionsButton).Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.channelActionsButton.ColorTable = (eButtonColor)8;
			this.channelActionsButton.FocusCuesEnabled = false;
			this.channelActionsButton.Image = (Image)componentResourceManager.GetObject("chanelActionsButton.Image");
			((Control)this.channelActionsButton).Location = new Point(143, 26753);
			((Control)this.channelActionsButton).Name = "chanelActionsButton";
			((Control)this.channelActionsButton).Size = new Size(38, 25);
			((PopupItemControl)this.channelActionsButton).Style = (eDotNetBarStyle)9;
			this.channelActionsButton.SubItems.AddRange(new BaseItem[]
			{
				this.actionRecompute
			});
			((Control)this.channelActionsButton).TabIndex = 162;
			((Control)this.channelActionsButton).Click += this.ChannelActionsButton_Click;
			this.actionRecompute.GlobalItem = false;
			this.actionRecompute.Name = "action_selectGeometry_refresh";
			this.actionRecompute.Text = "Recompute";
			this.actionRecompute.Click += this.ActionRecompute_Click;
			this.channelStudioBuilderTablePanel.ColumnCount = 1;
			this.channelStudioBuilderTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.channelStudioBuilderTablePanel.Controls.Add(this.grpPanelChannelTopCurve, 0, 0);
			this.channelStudioBuilderTablePanel.Controls.Add(this.grpPanelChannelBuilder, 0, 1);
			this.channelStudioBuilderTablePanel.Controls.Add(this.builderTabControl, 0, 2);
			this.channelStudioBuilderTablePanel.Controls.Add(this.computeAndHelpPanel, 0, 3);
			this.channelStudioBuilderTablePanel.Dock = DockStyle.Top;
			this.channelStudioBuilderTablePanel.Location = new Point(0, 19);
			this.channelStudioBuilderTablePanel.Name = "channelStudioBuilderTablePanel";
			this.channelStudioBuilderTablePanel.RowCount = 5;
			this.channelStudioBuilderTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 108f));
			this.channelStudioBuilderTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 108f));
			this.channelStudioBuilderTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 289f));
			this.channelStudioBuilderTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
			this.channelStudioBuilderTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
			this.channelStudioBuilderTablePanel.Size = new Size(1275, 542);
			this.channelStudioBuilderTablePanel.TabIndex = 163;
			this.computeAndHelpPanel.Controls.Add(this.computeChannel);
			this.computeAndHelpPanel.Controls.Add(this.channelSelect);
			this.computeAndHelpPanel.Controls.Add(this.line1);
			this.computeAndHelpPanel.Controls.Add(this.channelHelpButton);
			this.computeAndHelpPanel.Controls.Add(this.channelRemove);
			this.computeAndHelpPanel.Controls.Add(this.channelCreate);
			this.computeAndHelpPanel.Dock = DockStyle.Fill;
			this.computeAndHelpPanel.Location = new Point(3, 508);
			this.computeAndHelpPanel.Name = "computeAndHelpPanel";
			this.computeAndHelpPanel.Size = new Size(1269, 29);
			this.computeAndHelpPanel.TabIndex = 83;
			((Control)this.line1).Dock = DockStyle.Left;
			((Control)this.line1).ForeColor = Color.Silver;
			((Control)this.line1).Location = new Point(90, 0);
			((Control)this.line1).Name = "line1";
			((Control)this.line1).Size = new Size(8, 29);
			((Control)this.line1).TabIndex = 162;
			((Control)this.line1).Text = "line1";
			this.line1.VerticalLine = true;
			this.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.channelStudioBuilderTablePanel);
			base.Controls.Add(this.channelActionsButton);
			base.Name = "UserControlChannelStudio";
			base.Size = new Size(1275, 522);
			base.Load += this.UserControlChannelStudio_Load;
			base.Controls.SetChildIndex(this.channelActionsButton, 0);
			base.Controls.SetChildIndex(this.channelStudioBuilderTablePanel, 0);
			((Control)this.grpPanelChannelBuilder).ResumeLayout(false);
			this.channelTablePanel.ResumeLayout(false);
			((ISupportInitialize)this.builderTabControl).EndInit();
			this.builderTabControl.ResumeLayout(false);
			((Control)this.tabControlPanelChannelProfile).ResumeLayout(false);
			this.channelProfileTablePanel.ResumeLayout(false);
			this.channelProfileProperties.ResumeLayout(false);
			((ISupportInitialize)this.channelProfileAngle).EndInit();
			((ISupportInitialize)this.iconHeightChannel).EndInit();
			((ISupportInitialize)this.iconChannelWidthExtensions).EndInit();
			((ISupportInitialize)this.channelHeight).EndInit();
			((ISupportInitialize)this.iconArcAngleChannel).EndInit();
			((ISupportInitialize)this.iconArcChannel).EndInit();
			((ISupportInitialize)this.channelProfileMaximumHeight).EndInit();
			((ISupportInitialize)this.iconProfileMaxHeightChannel).EndInit();
			((ISupportInitialize)this.channelArc).EndInit();
			((ISupportInitialize)this.iconChannelProfileHeight).EndInit();
			((ISupportInitialize)this.channelArcAngle).EndInit();
			((ISupportInitialize)this.channelProfileWidth).EndInit();
			this.channelProfileGeometryTypeTablePanel.ResumeLayout(false);
			((ISupportInitialize)this.iconChannelProfileGeometryType).EndInit();
			((Control)this.tabControlPanelChannelBail).ResumeLayout(false);
			this.channelBailTablePanel.ResumeLayout(false);
			((ISupportInitialize)this.channelBailWidth).EndInit();
			((ISupportInitialize)this.iconBailChannelIsCustom).EndInit();
			((ISupportInitialize)this.channelBailAngle).EndInit();
			((ISupportInitialize)this.iconBailChannelWidth).EndInit();
			((ISupportInitialize)this.iconChannelProfileOffset).EndInit();
			((ISupportInitialize)this.iconBailChannelOffset).EndInit();
			((ISupportInitialize)this.channelBailOffset).EndInit();
			((ISupportInitialize)this.iconBailChannelArch).EndInit();
			((ISupportInitialize)this.iconBailChannelAngle).EndInit();
			((ISupportInitialize)this.channelBailSecondWidth).EndInit();
			((ISupportInitialize)this.channelBailFirstWidth).EndInit();
			((ISupportInitialize)this.iconBailChannelProfile).EndInit();
			((ISupportInitialize)this.iconChannelProfileRotation).EndInit();
			((ISupportInitialize)this.channelBailArch).EndInit();
			((ISupportInitialize)this.channelBailHeight).EndInit();
			((Control)this.tabControlPanelChannelLink).ResumeLayout(false);
			this.bailLinkTablePanel.ResumeLayout(false);
			this.customLinkPanel.ResumeLayout(false);
			((ISupportInitialize)this.channelLinkThickness).EndInit();
			((ISupportInitialize)this.channelLinkOffset).EndInit();
			((ISupportInitialize)this.iconChannelLink).EndInit();
			((ISupportInitialize)this.channelLinkHeight).EndInit();
			((ISupportInitialize)this.channelLinkWidth).EndInit();
			((ISupportInitialize)this.iconChannelLinkExample).EndInit();
			((Control)this.tabControlPanelCoreSize).ResumeLayout(false);
			this.coreSizeTablePanel.ResumeLayout(false);
			((ISupportInitialize)this.coreSizeMinimumSize).EndInit();
			((ISupportInitialize)this.coreSizeSafetyGap).EndInit();
			((ISupportInitialize)this.iconShapesCoreSizeMinimumSize).EndInit();
			((ISupportInitialize)this.iconShapesCoreSizeSafetyGap).EndInit();
			((Control)this.grpPanelChannelTopCurve).ResumeLayout(false);
			this.channelTopCurvePanelTable.ResumeLayout(false);
			this.channelStudioBuilderTablePanel.ResumeLayout(false);
			this.computeAndHelpPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
