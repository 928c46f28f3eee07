/*
 * Builds the report dialog's layout: a tab strip on the left holding six panels for a summary,
 * materials, gems, items, a calendar and a budget grid. InitializeComponent first creates every
 * control. It then suspends layout and begins init on the grids, trees and bars, and sets
 * properties and parent-child links. Finally it ends init and resumes layout in the same order, so
 * a new control needs a step in each of those phases. Clicks, info text edits, budget cell edits,
 * calendar keys, form load and form closing go to handler methods of this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ReportDlg : Form
    {
        private SuperTabControl stcReport;
        private SuperTabControlPanel panelReport;
        private ButtonX btnPrint;
        /// <summary>
        /// Stacks the materials, gems and other summaries in rows sized 50, 25 and 25 percent. For
        /// example, 348 pixels minus 10 of padding leaves 338, and half of that less 10 of margins
        /// gives the 159-pixel materials group.
        /// </summary>
        private TableLayoutPanel tlpSummary;
        private GroupPanel grpMaterials;
        private Panel pnlMaterialTotals;
        private LabelX lblMaterialCount;
        private LabelX lblMaterialTotalValue;
        private LabelX lblMaterialTotal;
        private LabelX lblMaterialCountValue;
        private DataGridViewX dgvMaterialSummary;
        private DataGridViewTextBoxColumn colMaterialSummaryName;
        private DataGridViewTextBoxColumn colMaterialSummaryCount;
        private DataGridViewTextBoxColumn colMaterialSummaryTotal;
        private GroupPanel grpGems;
        private Panel pnlGemTotals;
        private LabelX lblGemTotal;
        private LabelX lblGemTotalValue;
        private DataGridViewX dgvGemSummary;
        private DataGridViewTextBoxColumn colGemSummaryName;
        private DataGridViewTextBoxColumn colGemSummaryTotal;
        private GroupPanel grpOthers;
        private Panel pnlOtherTotals;
        private LabelX lblOtherTotalValue;
        private LabelX lblOtherTotal;
        private DataGridViewX dgvOtherSummary;
        private DataGridViewTextBoxColumn colOtherSummaryName;
        private DataGridViewTextBoxColumn colOtherSummaryTotal;
        /// <summary>
        /// Minimum and maximum height are both 64, so the group keeps a fixed height and its
        /// anchors let it stretch only in width.
        /// </summary>
        private GroupPanel grpTime;
        private LabelX lblTimeValue1;
        private LabelX lblTimeValue2;
        private LabelX lblTimeCaption2;
        private LabelX lblTimeCaption1;
        private LabelX lblTimeValue3;
        private LabelX lblTimeCaption3;
        private LabelX lblInfo3;
        private LabelX lblInfo2;
        private LabelX lblInfo1;
        /// <summary>
        /// All three info boxes share OnReportInfoTextChanged, so that handler can receive any of
        /// them as sender.
        /// </summary>
        private TextBox txtInfo3;
        private TextBox txtInfo2;
        private TextBox txtInfo1;
        private ButtonX btnSave;
        private SuperTabItem tabReport;
        private SuperTabControlPanel panelTime;
        private DateNavigator dateNavigator;
        /// <summary>
        /// dateNavigator is linked to this view and steers its dates; time slots are 30 minutes and
        /// the month view button starts checked.
        /// </summary>
        private CalendarView calendarView;
        private Bar barCalendarViews;
        private ButtonItem btnDayView;
        private ButtonItem btnWeekView;
        private ButtonItem btnMonthView;
        private ButtonItem btnTimeLineView;
        private LabelItem lblCalendarInfo;
        private SuperTabItem tabTime;
        private SuperTabControlPanel panelGems;
        private Panel pnlGemTree;
        private AdvTree treeGems;
        private ElementStyle elementStyleGemGroup;
        private NodeConnector nodeConnectorGems;
        private ElementStyle elementStyleGemNode;
        private Panel pnlGemGrid;
        private DataGridViewX dgvGems;
        private DataGridViewTextBoxColumn colGemName;
        private DataGridViewTextBoxColumn colGemTotal;
        private SuperTabItem tabGems;
        private SuperTabControlPanel panelItems;
        private AdvTree treeItems;
        private ElementStyle elementStyleItemGroup;
        private NodeConnector nodeConnectorItems;
        private ElementStyle elementStyleItemNode;
        private SuperTabItem tabItems;
        private SuperTabControlPanel panelBudget;
        private LabelX lblBudgetCaption3;
        private LabelX lblBudgetCaption2;
        private LabelX lblBudgetCaption1;
        private LabelX lblBudgetValue1;
        private LabelX lblBudgetValue2;
        private Bar barBudget;
        private ButtonItem btnBudget1;
        private ButtonItem btnBudget2;
        private ButtonItem btnBudget3;
        private ButtonItem btnBudget4;
        private ButtonItem btnBudget5;
        private LabelX lblBudgetValue3;
        /// <summary>
        /// Finished edits raise OnBudgetCellEndEdit; the price column is read-only, so only
        /// quantity, description and cost can be typed in.
        /// </summary>
        private DataGridViewX dgvBudget;
        private DataGridViewDoubleInputColumn colBudgetQuantity;
        private DataGridViewTextBoxColumn colBudgetDescription;
        private DataGridViewDoubleInputColumn colBudgetCost;
        private DataGridViewDoubleInputColumn colBudgetPrice;
        private SuperTabItem tabBudget;
        private SuperTabControlPanel panelMaterials;
        private DataGridViewX dgvMaterials;
        private DataGridViewTextBoxColumn colMaterialCount;
        private DataGridViewTextBoxColumn colMaterialItem;
        private DataGridViewTextBoxColumn colMaterialType;
        private DataGridViewTextBoxColumn colMaterialName;
        private DataGridViewTextBoxColumn colMaterialTotal;
        private DataGridViewTextBoxColumn colMaterialNote;
        private SuperTabItem tabMaterials;

        /// <summary>
        /// The strip opens on SelectedTabIndex 3, which is the items tree when counting from zero
        /// through the Tabs order: report, materials, gems, items, time, budget. AutoScaleMode is
        /// None, so the pixel sizes below are used as written, and the form cannot be shrunk below
        /// 840 by 566.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDlg));
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            this.stcReport = new SuperTabControl();
            this.panelReport = new SuperTabControlPanel();
            this.btnPrint = new ButtonX();
            this.tlpSummary = new TableLayoutPanel();
            this.grpMaterials = new GroupPanel();
            this.pnlMaterialTotals = new Panel();
            this.lblMaterialCount = new LabelX();
            this.lblMaterialTotalValue = new LabelX();
            this.lblMaterialTotal = new LabelX();
            this.lblMaterialCountValue = new LabelX();
            this.dgvMaterialSummary = new DataGridViewX();
            this.colMaterialSummaryName = new DataGridViewTextBoxColumn();
            this.colMaterialSummaryCount = new DataGridViewTextBoxColumn();
            this.colMaterialSummaryTotal = new DataGridViewTextBoxColumn();
            this.grpGems = new GroupPanel();
            this.pnlGemTotals = new Panel();
            this.lblGemTotal = new LabelX();
            this.lblGemTotalValue = new LabelX();
            this.dgvGemSummary = new DataGridViewX();
            this.colGemSummaryName = new DataGridViewTextBoxColumn();
            this.colGemSummaryTotal = new DataGridViewTextBoxColumn();
            this.grpOthers = new GroupPanel();
            this.pnlOtherTotals = new Panel();
            this.lblOtherTotalValue = new LabelX();
            this.lblOtherTotal = new LabelX();
            this.dgvOtherSummary = new DataGridViewX();
            this.colOtherSummaryName = new DataGridViewTextBoxColumn();
            this.colOtherSummaryTotal = new DataGridViewTextBoxColumn();
            this.grpTime = new GroupPanel();
            this.lblTimeValue1 = new LabelX();
            this.lblTimeValue2 = new LabelX();
            this.lblTimeCaption2 = new LabelX();
            this.lblTimeCaption1 = new LabelX();
            this.lblTimeValue3 = new LabelX();
            this.lblTimeCaption3 = new LabelX();
            this.lblInfo3 = new LabelX();
            this.lblInfo2 = new LabelX();
            this.lblInfo1 = new LabelX();
            this.txtInfo3 = new TextBox();
            this.txtInfo2 = new TextBox();
            this.txtInfo1 = new TextBox();
            this.btnSave = new ButtonX();
            this.tabReport = new SuperTabItem();
            this.panelTime = new SuperTabControlPanel();
            this.dateNavigator = new DateNavigator();
            this.calendarView = new CalendarView();
            this.barCalendarViews = new Bar();
            this.btnDayView = new ButtonItem();
            this.btnWeekView = new ButtonItem();
            this.btnMonthView = new ButtonItem();
            this.btnTimeLineView = new ButtonItem();
            this.lblCalendarInfo = new LabelItem();
            this.tabTime = new SuperTabItem();
            this.panelGems = new SuperTabControlPanel();
            this.pnlGemTree = new Panel();
            this.treeGems = new AdvTree();
            this.elementStyleGemGroup = new ElementStyle();
            this.nodeConnectorGems = new NodeConnector();
            this.elementStyleGemNode = new ElementStyle();
            this.pnlGemGrid = new Panel();
            this.dgvGems = new DataGridViewX();
            this.colGemName = new DataGridViewTextBoxColumn();
            this.colGemTotal = new DataGridViewTextBoxColumn();
            this.tabGems = new SuperTabItem();
            this.panelItems = new SuperTabControlPanel();
            this.treeItems = new AdvTree();
            this.elementStyleItemGroup = new ElementStyle();
            this.nodeConnectorItems = new NodeConnector();
            this.elementStyleItemNode = new ElementStyle();
            this.tabItems = new SuperTabItem();
            this.panelBudget = new SuperTabControlPanel();
            this.lblBudgetCaption3 = new LabelX();
            this.lblBudgetCaption2 = new LabelX();
            this.lblBudgetCaption1 = new LabelX();
            this.lblBudgetValue1 = new LabelX();
            this.lblBudgetValue2 = new LabelX();
            this.barBudget = new Bar();
            this.btnBudget1 = new ButtonItem();
            this.btnBudget2 = new ButtonItem();
            this.btnBudget3 = new ButtonItem();
            this.btnBudget4 = new ButtonItem();
            this.btnBudget5 = new ButtonItem();
            this.lblBudgetValue3 = new LabelX();
            this.dgvBudget = new DataGridViewX();
            this.colBudgetQuantity = new DataGridViewDoubleInputColumn();
            this.colBudgetDescription = new DataGridViewTextBoxColumn();
            this.colBudgetCost = new DataGridViewDoubleInputColumn();
            this.colBudgetPrice = new DataGridViewDoubleInputColumn();
            this.tabBudget = new SuperTabItem();
            this.panelMaterials = new SuperTabControlPanel();
            this.dgvMaterials = new DataGridViewX();
            this.colMaterialCount = new DataGridViewTextBoxColumn();
            this.colMaterialItem = new DataGridViewTextBoxColumn();
            this.colMaterialType = new DataGridViewTextBoxColumn();
            this.colMaterialName = new DataGridViewTextBoxColumn();
            this.colMaterialTotal = new DataGridViewTextBoxColumn();
            this.colMaterialNote = new DataGridViewTextBoxColumn();
            this.tabMaterials = new SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.stcReport)).BeginInit();
            this.stcReport.SuspendLayout();
            this.panelReport.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.grpMaterials.SuspendLayout();
            this.pnlMaterialTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialSummary)).BeginInit();
            this.grpGems.SuspendLayout();
            this.pnlGemTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGemSummary)).BeginInit();
            this.grpOthers.SuspendLayout();
            this.pnlOtherTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherSummary)).BeginInit();
            this.grpTime.SuspendLayout();
            this.panelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCalendarViews)).BeginInit();
            this.panelGems.SuspendLayout();
            this.pnlGemTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeGems)).BeginInit();
            this.pnlGemGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGems)).BeginInit();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeItems)).BeginInit();
            this.panelBudget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudget)).BeginInit();
            this.panelMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // stcReport
            // 
            this.stcReport.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.stcReport.ControlBox.CloseBox.Name = "";
            this.stcReport.ControlBox.MenuBox.Name = "";
            this.stcReport.ControlBox.Name = "";
            this.stcReport.ControlBox.SubItems.AddRange(new BaseItem[] {
            this.stcReport.ControlBox.MenuBox,
            this.stcReport.ControlBox.CloseBox});
            this.stcReport.Controls.Add(this.panelReport);
            this.stcReport.Controls.Add(this.panelTime);
            this.stcReport.Controls.Add(this.panelGems);
            this.stcReport.Controls.Add(this.panelItems);
            this.stcReport.Controls.Add(this.panelBudget);
            this.stcReport.Controls.Add(this.panelMaterials);
            this.stcReport.Location = new Point(11, 8);
            this.stcReport.Name = "stcReport";
            this.stcReport.ReorderTabsEnabled = true;
            this.stcReport.SelectedTabFont = new Font("", 8.25F, FontStyle.Bold);
            this.stcReport.SelectedTabIndex = 3;
            this.stcReport.Size = new Size(804, 508);
            this.stcReport.TabAlignment = eTabStripAlignment.Left;
            this.stcReport.TabFont = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.stcReport.TabIndex = 2;
            this.stcReport.Tabs.AddRange(new BaseItem[] {
            this.tabReport,
            this.tabMaterials,
            this.tabGems,
            this.tabItems,
            this.tabTime,
            this.tabBudget});
            this.stcReport.Text = "";
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.btnPrint);
            this.panelReport.Controls.Add(this.tlpSummary);
            this.panelReport.Controls.Add(this.grpTime);
            this.panelReport.Controls.Add(this.lblInfo3);
            this.panelReport.Controls.Add(this.lblInfo2);
            this.panelReport.Controls.Add(this.lblInfo1);
            this.panelReport.Controls.Add(this.txtInfo3);
            this.panelReport.Controls.Add(this.txtInfo2);
            this.panelReport.Controls.Add(this.txtInfo1);
            this.panelReport.Controls.Add(this.btnSave);
            this.panelReport.Dock = DockStyle.Fill;
            this.panelReport.Location = new Point(105, 0);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new Size(699, 508);
            this.panelReport.TabIndex = 0;
            this.panelReport.TabItem = this.tabReport;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = AccessibleRole.PushButton;
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPrint.ColorTable = eButtonColor.BlueWithBackground;
            this.btnPrint.Image = global::RhinoGold.Properties.Resources.ICO32_REPORT_PRINTER;
            this.btnPrint.Location = new Point(591, 73);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(102, 61);
            this.btnPrint.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Click += new EventHandler(this.OnPrintClick);
            // 
            // tlpSummary
            // 
            this.tlpSummary.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlpSummary.BackColor = Color.Transparent;
            this.tlpSummary.ColumnCount = 1;
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpSummary.Controls.Add(this.grpMaterials, 0, 0);
            this.tlpSummary.Controls.Add(this.grpGems, 0, 1);
            this.tlpSummary.Controls.Add(this.grpOthers, 0, 2);
            this.tlpSummary.Location = new Point(11, 78);
            this.tlpSummary.Name = "tlpSummary";
            this.tlpSummary.Padding = new Padding(5);
            this.tlpSummary.RowCount = 3;
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpSummary.Size = new Size(572, 348);
            this.tlpSummary.TabIndex = 16;
            // 
            // grpMaterials
            // 
            this.grpMaterials.BackColor = Color.Transparent;
            this.grpMaterials.CanvasColor = SystemColors.Control;
            this.grpMaterials.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpMaterials.Controls.Add(this.pnlMaterialTotals);
            this.grpMaterials.Controls.Add(this.dgvMaterialSummary);
            this.grpMaterials.DisabledBackColor = Color.Empty;
            this.grpMaterials.Dock = DockStyle.Fill;
            this.grpMaterials.Location = new Point(10, 10);
            this.grpMaterials.Margin = new Padding(5);
            this.grpMaterials.Name = "grpMaterials";
            this.grpMaterials.Size = new Size(552, 159);
            this.grpMaterials.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpMaterials.Style.BackColorGradientAngle = 90;
            this.grpMaterials.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpMaterials.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpMaterials.Style.BorderBottomWidth = 1;
            this.grpMaterials.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpMaterials.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpMaterials.Style.BorderLeftWidth = 1;
            this.grpMaterials.Style.BorderRight = eStyleBorderType.Solid;
            this.grpMaterials.Style.BorderRightWidth = 1;
            this.grpMaterials.Style.BorderTop = eStyleBorderType.Solid;
            this.grpMaterials.Style.BorderTopWidth = 1;
            this.grpMaterials.Style.CornerDiameter = 4;
            this.grpMaterials.Style.CornerType = eCornerType.Rounded;
            this.grpMaterials.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpMaterials.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpMaterials.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpMaterials.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpMaterials.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpMaterials.TabIndex = 4;
            this.grpMaterials.Text = "";
            // 
            // pnlMaterialTotals
            // 
            this.pnlMaterialTotals.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnlMaterialTotals.Controls.Add(this.lblMaterialCount);
            this.pnlMaterialTotals.Controls.Add(this.lblMaterialTotalValue);
            this.pnlMaterialTotals.Controls.Add(this.lblMaterialTotal);
            this.pnlMaterialTotals.Controls.Add(this.lblMaterialCountValue);
            this.pnlMaterialTotals.Location = new Point(335, 10);
            this.pnlMaterialTotals.Name = "pnlMaterialTotals";
            this.pnlMaterialTotals.Size = new Size(200, 58);
            this.pnlMaterialTotals.TabIndex = 8;
            // 
            // lblMaterialCount
            // 
            this.lblMaterialCount.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMaterialCount.Location = new Point(3, 3);
            this.lblMaterialCount.Name = "lblMaterialCount";
            this.lblMaterialCount.Size = new Size(109, 17);
            this.lblMaterialCount.TabIndex = 4;
            this.lblMaterialCount.Text = "";
            // 
            // lblMaterialTotalValue
            // 
            this.lblMaterialTotalValue.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMaterialTotalValue.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaterialTotalValue.Location = new Point(103, 26);
            this.lblMaterialTotalValue.Name = "lblMaterialTotalValue";
            this.lblMaterialTotalValue.Size = new Size(93, 17);
            this.lblMaterialTotalValue.TabIndex = 7;
            this.lblMaterialTotalValue.Text = "";
            this.lblMaterialTotalValue.TextAlignment = StringAlignment.Center;
            // 
            // lblMaterialTotal
            // 
            this.lblMaterialTotal.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMaterialTotal.Location = new Point(3, 26);
            this.lblMaterialTotal.Name = "lblMaterialTotal";
            this.lblMaterialTotal.Size = new Size(109, 17);
            this.lblMaterialTotal.TabIndex = 5;
            this.lblMaterialTotal.Text = "";
            // 
            // lblMaterialCountValue
            // 
            this.lblMaterialCountValue.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMaterialCountValue.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaterialCountValue.Location = new Point(103, 3);
            this.lblMaterialCountValue.Name = "lblMaterialCountValue";
            this.lblMaterialCountValue.Size = new Size(93, 17);
            this.lblMaterialCountValue.TabIndex = 6;
            this.lblMaterialCountValue.Text = "";
            this.lblMaterialCountValue.TextAlignment = StringAlignment.Center;
            // 
            // dgvMaterialSummary
            // 
            this.dgvMaterialSummary.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvMaterialSummary.BorderStyle = BorderStyle.None;
            this.dgvMaterialSummary.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvMaterialSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaterialSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaterialSummary.Columns.AddRange(new DataGridViewColumn[] {
            this.colMaterialSummaryName,
            this.colMaterialSummaryCount,
            this.colMaterialSummaryTotal});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvMaterialSummary.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaterialSummary.EnableHeadersVisualStyles = false;
            this.dgvMaterialSummary.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMaterialSummary.HighlightSelectedColumnHeaders = false;
            this.dgvMaterialSummary.Location = new Point(3, 10);
            this.dgvMaterialSummary.Name = "dgvMaterialSummary";
            this.dgvMaterialSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvMaterialSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMaterialSummary.RowHeadersVisible = false;
            this.dgvMaterialSummary.RowHeadersWidth = 35;
            this.dgvMaterialSummary.Size = new Size(306, 120);
            this.dgvMaterialSummary.TabIndex = 3;
            // 
            // colMaterialSummaryName
            // 
            this.colMaterialSummaryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialSummaryName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMaterialSummaryName.FillWeight = 125F;
            this.colMaterialSummaryName.HeaderText = "";
            this.colMaterialSummaryName.Name = "colMaterialSummaryName";
            // 
            // colMaterialSummaryCount
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialSummaryCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMaterialSummaryCount.FillWeight = 70F;
            this.colMaterialSummaryCount.HeaderText = "";
            this.colMaterialSummaryCount.Name = "colMaterialSummaryCount";
            this.colMaterialSummaryCount.Width = 70;
            // 
            // colMaterialSummaryTotal
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialSummaryTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMaterialSummaryTotal.HeaderText = "";
            this.colMaterialSummaryTotal.Name = "colMaterialSummaryTotal";
            // 
            // grpGems
            // 
            this.grpGems.BackColor = Color.Transparent;
            this.grpGems.CanvasColor = SystemColors.Control;
            this.grpGems.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpGems.Controls.Add(this.pnlGemTotals);
            this.grpGems.Controls.Add(this.dgvGemSummary);
            this.grpGems.DisabledBackColor = Color.Empty;
            this.grpGems.Dock = DockStyle.Fill;
            this.grpGems.Location = new Point(10, 179);
            this.grpGems.Margin = new Padding(5);
            this.grpGems.Name = "grpGems";
            this.grpGems.Size = new Size(552, 74);
            this.grpGems.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpGems.Style.BackColorGradientAngle = 90;
            this.grpGems.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpGems.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpGems.Style.BorderBottomWidth = 1;
            this.grpGems.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpGems.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpGems.Style.BorderLeftWidth = 1;
            this.grpGems.Style.BorderRight = eStyleBorderType.Solid;
            this.grpGems.Style.BorderRightWidth = 1;
            this.grpGems.Style.BorderTop = eStyleBorderType.Solid;
            this.grpGems.Style.BorderTopWidth = 1;
            this.grpGems.Style.CornerDiameter = 4;
            this.grpGems.Style.CornerType = eCornerType.Rounded;
            this.grpGems.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpGems.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpGems.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpGems.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpGems.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpGems.TabIndex = 5;
            this.grpGems.Text = "";
            // 
            // pnlGemTotals
            // 
            this.pnlGemTotals.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnlGemTotals.Controls.Add(this.lblGemTotal);
            this.pnlGemTotals.Controls.Add(this.lblGemTotalValue);
            this.pnlGemTotals.Location = new Point(335, 7);
            this.pnlGemTotals.Name = "pnlGemTotals";
            this.pnlGemTotals.Size = new Size(200, 28);
            this.pnlGemTotals.TabIndex = 10;
            // 
            // lblGemTotal
            // 
            this.lblGemTotal.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblGemTotal.Location = new Point(3, 3);
            this.lblGemTotal.Name = "lblGemTotal";
            this.lblGemTotal.Size = new Size(109, 17);
            this.lblGemTotal.TabIndex = 8;
            this.lblGemTotal.Text = "";
            // 
            // lblGemTotalValue
            // 
            this.lblGemTotalValue.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblGemTotalValue.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGemTotalValue.Location = new Point(103, 3);
            this.lblGemTotalValue.Name = "lblGemTotalValue";
            this.lblGemTotalValue.Size = new Size(93, 17);
            this.lblGemTotalValue.TabIndex = 9;
            this.lblGemTotalValue.Text = "";
            this.lblGemTotalValue.TextAlignment = StringAlignment.Center;
            // 
            // dgvGemSummary
            // 
            this.dgvGemSummary.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvGemSummary.BorderStyle = BorderStyle.None;
            this.dgvGemSummary.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvGemSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGemSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGemSummary.Columns.AddRange(new DataGridViewColumn[] {
            this.colGemSummaryName,
            this.colGemSummaryTotal});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgvGemSummary.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGemSummary.EnableHeadersVisualStyles = false;
            this.dgvGemSummary.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvGemSummary.HighlightSelectedColumnHeaders = false;
            this.dgvGemSummary.Location = new Point(3, 7);
            this.dgvGemSummary.Name = "dgvGemSummary";
            this.dgvGemSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvGemSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvGemSummary.RowHeadersVisible = false;
            this.dgvGemSummary.RowHeadersWidth = 35;
            this.dgvGemSummary.Size = new Size(306, 43);
            this.dgvGemSummary.TabIndex = 4;
            // 
            // colGemSummaryName
            // 
            this.colGemSummaryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colGemSummaryName.DefaultCellStyle = dataGridViewCellStyle10;
            this.colGemSummaryName.FillWeight = 125F;
            this.colGemSummaryName.HeaderText = "";
            this.colGemSummaryName.Name = "colGemSummaryName";
            // 
            // colGemSummaryTotal
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colGemSummaryTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colGemSummaryTotal.HeaderText = "";
            this.colGemSummaryTotal.Name = "colGemSummaryTotal";
            // 
            // grpOthers
            // 
            this.grpOthers.BackColor = Color.Transparent;
            this.grpOthers.CanvasColor = SystemColors.Control;
            this.grpOthers.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpOthers.Controls.Add(this.pnlOtherTotals);
            this.grpOthers.Controls.Add(this.dgvOtherSummary);
            this.grpOthers.DisabledBackColor = Color.Empty;
            this.grpOthers.Dock = DockStyle.Fill;
            this.grpOthers.Location = new Point(10, 263);
            this.grpOthers.Margin = new Padding(5);
            this.grpOthers.Name = "grpOthers";
            this.grpOthers.Size = new Size(552, 75);
            this.grpOthers.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpOthers.Style.BackColorGradientAngle = 90;
            this.grpOthers.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpOthers.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpOthers.Style.BorderBottomWidth = 1;
            this.grpOthers.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpOthers.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpOthers.Style.BorderLeftWidth = 1;
            this.grpOthers.Style.BorderRight = eStyleBorderType.Solid;
            this.grpOthers.Style.BorderRightWidth = 1;
            this.grpOthers.Style.BorderTop = eStyleBorderType.Solid;
            this.grpOthers.Style.BorderTopWidth = 1;
            this.grpOthers.Style.CornerDiameter = 4;
            this.grpOthers.Style.CornerType = eCornerType.Rounded;
            this.grpOthers.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpOthers.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpOthers.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpOthers.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpOthers.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpOthers.TabIndex = 9;
            this.grpOthers.Text = "";
            // 
            // pnlOtherTotals
            // 
            this.pnlOtherTotals.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnlOtherTotals.Controls.Add(this.lblOtherTotalValue);
            this.pnlOtherTotals.Controls.Add(this.lblOtherTotal);
            this.pnlOtherTotals.Location = new Point(335, 7);
            this.pnlOtherTotals.Name = "pnlOtherTotals";
            this.pnlOtherTotals.Size = new Size(200, 34);
            this.pnlOtherTotals.TabIndex = 10;
            // 
            // lblOtherTotalValue
            // 
            this.lblOtherTotalValue.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblOtherTotalValue.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherTotalValue.Location = new Point(103, 2);
            this.lblOtherTotalValue.Name = "lblOtherTotalValue";
            this.lblOtherTotalValue.Size = new Size(93, 17);
            this.lblOtherTotalValue.TabIndex = 9;
            this.lblOtherTotalValue.Text = "";
            this.lblOtherTotalValue.TextAlignment = StringAlignment.Center;
            // 
            // lblOtherTotal
            // 
            this.lblOtherTotal.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblOtherTotal.Location = new Point(2, 2);
            this.lblOtherTotal.Name = "lblOtherTotal";
            this.lblOtherTotal.Size = new Size(109, 17);
            this.lblOtherTotal.TabIndex = 8;
            this.lblOtherTotal.Text = "";
            // 
            // dgvOtherSummary
            // 
            this.dgvOtherSummary.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvOtherSummary.BorderStyle = BorderStyle.None;
            this.dgvOtherSummary.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgvOtherSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvOtherSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherSummary.Columns.AddRange(new DataGridViewColumn[] {
            this.colOtherSummaryName,
            this.colOtherSummaryTotal});
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.dgvOtherSummary.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOtherSummary.EnableHeadersVisualStyles = false;
            this.dgvOtherSummary.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvOtherSummary.HighlightSelectedColumnHeaders = false;
            this.dgvOtherSummary.Location = new Point(3, 7);
            this.dgvOtherSummary.Name = "dgvOtherSummary";
            this.dgvOtherSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvOtherSummary.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvOtherSummary.RowHeadersVisible = false;
            this.dgvOtherSummary.RowHeadersWidth = 35;
            this.dgvOtherSummary.Size = new Size(306, 44);
            this.dgvOtherSummary.TabIndex = 4;
            // 
            // colOtherSummaryName
            // 
            this.colOtherSummaryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherSummaryName.DefaultCellStyle = dataGridViewCellStyle15;
            this.colOtherSummaryName.FillWeight = 125F;
            this.colOtherSummaryName.HeaderText = "";
            this.colOtherSummaryName.Name = "colOtherSummaryName";
            // 
            // colOtherSummaryTotal
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherSummaryTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colOtherSummaryTotal.HeaderText = "";
            this.colOtherSummaryTotal.Name = "colOtherSummaryTotal";
            // 
            // grpTime
            // 
            this.grpTime.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpTime.BackColor = Color.Transparent;
            this.grpTime.CanvasColor = SystemColors.Control;
            this.grpTime.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpTime.Controls.Add(this.lblTimeValue1);
            this.grpTime.Controls.Add(this.lblTimeValue2);
            this.grpTime.Controls.Add(this.lblTimeCaption2);
            this.grpTime.Controls.Add(this.lblTimeCaption1);
            this.grpTime.Controls.Add(this.lblTimeValue3);
            this.grpTime.Controls.Add(this.lblTimeCaption3);
            this.grpTime.DisabledBackColor = Color.Empty;
            this.grpTime.Location = new Point(21, 432);
            this.grpTime.Margin = new Padding(5);
            this.grpTime.MaximumSize = new Size(0, 64);
            this.grpTime.MinimumSize = new Size(552, 64);
            this.grpTime.Name = "grpTime";
            this.grpTime.Size = new Size(552, 64);
            this.grpTime.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpTime.Style.BackColorGradientAngle = 90;
            this.grpTime.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpTime.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpTime.Style.BorderBottomWidth = 1;
            this.grpTime.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpTime.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpTime.Style.BorderLeftWidth = 1;
            this.grpTime.Style.BorderRight = eStyleBorderType.Solid;
            this.grpTime.Style.BorderRightWidth = 1;
            this.grpTime.Style.BorderTop = eStyleBorderType.Solid;
            this.grpTime.Style.BorderTopWidth = 1;
            this.grpTime.Style.CornerDiameter = 4;
            this.grpTime.Style.CornerType = eCornerType.Rounded;
            this.grpTime.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpTime.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpTime.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpTime.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpTime.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpTime.TabIndex = 6;
            this.grpTime.Text = "";
            // 
            // lblTimeValue1
            // 
            this.lblTimeValue1.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeValue1.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeValue1.Location = new Point(129, 3);
            this.lblTimeValue1.Name = "lblTimeValue1";
            this.lblTimeValue1.Size = new Size(115, 17);
            this.lblTimeValue1.TabIndex = 15;
            this.lblTimeValue1.Text = "";
            this.lblTimeValue1.TextAlignment = StringAlignment.Center;
            // 
            // lblTimeValue2
            // 
            this.lblTimeValue2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeValue2.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeValue2.Location = new Point(129, 23);
            this.lblTimeValue2.Name = "lblTimeValue2";
            this.lblTimeValue2.Size = new Size(115, 17);
            this.lblTimeValue2.TabIndex = 14;
            this.lblTimeValue2.Text = "";
            this.lblTimeValue2.TextAlignment = StringAlignment.Center;
            // 
            // lblTimeCaption2
            // 
            this.lblTimeCaption2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeCaption2.Location = new Point(3, 23);
            this.lblTimeCaption2.Name = "lblTimeCaption2";
            this.lblTimeCaption2.RightToLeft = RightToLeft.Yes;
            this.lblTimeCaption2.Size = new Size(120, 17);
            this.lblTimeCaption2.TabIndex = 13;
            this.lblTimeCaption2.Text = "";
            // 
            // lblTimeCaption1
            // 
            this.lblTimeCaption1.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeCaption1.Location = new Point(3, 3);
            this.lblTimeCaption1.Name = "lblTimeCaption1";
            this.lblTimeCaption1.RightToLeft = RightToLeft.Yes;
            this.lblTimeCaption1.Size = new Size(120, 17);
            this.lblTimeCaption1.TabIndex = 12;
            this.lblTimeCaption1.Text = "";
            // 
            // lblTimeValue3
            // 
            this.lblTimeValue3.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeValue3.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeValue3.Location = new Point(438, 23);
            this.lblTimeValue3.Name = "lblTimeValue3";
            this.lblTimeValue3.Size = new Size(93, 17);
            this.lblTimeValue3.TabIndex = 11;
            this.lblTimeValue3.Text = "";
            this.lblTimeValue3.TextAlignment = StringAlignment.Center;
            // 
            // lblTimeCaption3
            // 
            this.lblTimeCaption3.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTimeCaption3.Location = new Point(338, 23);
            this.lblTimeCaption3.Name = "lblTimeCaption3";
            this.lblTimeCaption3.RightToLeft = RightToLeft.No;
            this.lblTimeCaption3.Size = new Size(47, 17);
            this.lblTimeCaption3.TabIndex = 10;
            this.lblTimeCaption3.Text = "";
            // 
            // lblInfo3
            // 
            this.lblInfo3.BackColor = Color.Transparent;
            this.lblInfo3.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblInfo3.Location = new Point(326, 11);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new Size(80, 21);
            this.lblInfo3.TabIndex = 15;
            this.lblInfo3.Text = "";
            this.lblInfo3.TextAlignment = StringAlignment.Far;
            // 
            // lblInfo2
            // 
            this.lblInfo2.BackColor = Color.Transparent;
            this.lblInfo2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblInfo2.Location = new Point(3, 41);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new Size(103, 19);
            this.lblInfo2.TabIndex = 14;
            this.lblInfo2.Text = "";
            this.lblInfo2.TextAlignment = StringAlignment.Far;
            // 
            // lblInfo1
            // 
            this.lblInfo1.BackColor = Color.Transparent;
            this.lblInfo1.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblInfo1.Location = new Point(3, 13);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new Size(103, 19);
            this.lblInfo1.TabIndex = 13;
            this.lblInfo1.Text = "";
            this.lblInfo1.TextAlignment = StringAlignment.Far;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new Point(412, 12);
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new Size(165, 20);
            this.txtInfo3.TabIndex = 12;
            this.txtInfo3.TextChanged += new EventHandler(this.OnReportInfoTextChanged);
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new Point(111, 40);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new Size(209, 20);
            this.txtInfo2.TabIndex = 11;
            this.txtInfo2.TextChanged += new EventHandler(this.OnReportInfoTextChanged);
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new Point(111, 12);
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new Size(209, 20);
            this.txtInfo1.TabIndex = 10;
            this.txtInfo1.TextChanged += new EventHandler(this.OnReportInfoTextChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::RhinoGold.Properties.Resources.ICO32_DISK;
            this.btnSave.Location = new Point(591, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(102, 61);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Click += new EventHandler(this.Save);
            // 
            // tabReport
            // 
            this.tabReport.AttachedControl = this.panelReport;
            this.tabReport.GlobalItem = false;
            this.tabReport.Image = ((Image)(resources.GetObject("tabReport.Image")));
            this.tabReport.Name = "tabReport";
            this.tabReport.Text = "";
            // 
            // panelTime
            // 
            this.panelTime.Controls.Add(this.dateNavigator);
            this.panelTime.Controls.Add(this.calendarView);
            this.panelTime.Controls.Add(this.barCalendarViews);
            this.panelTime.Dock = DockStyle.Fill;
            this.panelTime.Location = new Point(105, 0);
            this.panelTime.Name = "panelTime";
            this.panelTime.Size = new Size(699, 508);
            this.panelTime.TabIndex = 0;
            this.panelTime.TabItem = this.tabTime;
            // 
            // dateNavigator
            // 
            this.dateNavigator.CalendarView = this.calendarView;
            this.dateNavigator.CanvasColor = SystemColors.Control;
            this.dateNavigator.DisabledBackColor = Color.Empty;
            this.dateNavigator.Dock = DockStyle.Top;
            this.dateNavigator.Location = new Point(0, 25);
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.Size = new Size(699, 30);
            this.dateNavigator.Style.BackColor1.Color = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.dateNavigator.TabIndex = 21;
            this.dateNavigator.Text = "";
            // 
            // calendarView
            // 
            this.calendarView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.calendarView.BackgroundStyle.CornerType = eCornerType.Square;
            this.calendarView.ContainerControlProcessDialogKey = true;
            this.calendarView.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.calendarView.Location = new Point(3, 54);
            this.calendarView.MultiUserTabHeight = 20;
            this.calendarView.Name = "calendarView";
            this.calendarView.Size = new Size(696, 451);
            this.calendarView.TabIndex = 20;
            this.calendarView.Text = "";
            this.calendarView.TimeIndicator.BorderColor = Color.Empty;
            this.calendarView.TimeIndicator.Tag = null;
            this.calendarView.TimeSlotDuration = 30;
            this.calendarView.DoubleClick += new EventHandler(this.OnCalendarDoubleClick);
            this.calendarView.KeyDown += new KeyEventHandler(this.OnCalendarKeyDown);
            // 
            // barCalendarViews
            // 
            this.barCalendarViews.Dock = DockStyle.Top;
            this.barCalendarViews.DockSide = eDockSide.Document;
            this.barCalendarViews.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barCalendarViews.Items.AddRange(new BaseItem[] {
            this.btnDayView,
            this.btnWeekView,
            this.btnMonthView,
            this.btnTimeLineView,
            this.lblCalendarInfo});
            this.barCalendarViews.Location = new Point(0, 0);
            this.barCalendarViews.Name = "barCalendarViews";
            this.barCalendarViews.Size = new Size(699, 25);
            this.barCalendarViews.Stretch = true;
            this.barCalendarViews.Style = eDotNetBarStyle.StyleManagerControlled;
            this.barCalendarViews.TabIndex = 2;
            this.barCalendarViews.TabStop = false;
            this.barCalendarViews.Text = "";
            // 
            // btnDayView
            // 
            this.btnDayView.Image = ((Image)(resources.GetObject("btnDayView.Image")));
            this.btnDayView.Name = "btnDayView";
            this.btnDayView.OptionGroup = "";
            this.btnDayView.Text = "";
            this.btnDayView.Click += new EventHandler(this.OnDayViewClick);
            // 
            // btnWeekView
            // 
            this.btnWeekView.Image = ((Image)(resources.GetObject("btnWeekView.Image")));
            this.btnWeekView.Name = "btnWeekView";
            this.btnWeekView.OptionGroup = "";
            this.btnWeekView.Text = "";
            this.btnWeekView.Click += new EventHandler(this.OnWeekViewClick);
            // 
            // btnMonthView
            // 
            this.btnMonthView.Checked = true;
            this.btnMonthView.Image = ((Image)(resources.GetObject("btnMonthView.Image")));
            this.btnMonthView.Name = "btnMonthView";
            this.btnMonthView.OptionGroup = "";
            this.btnMonthView.Text = "";
            this.btnMonthView.Click += new EventHandler(this.OnMonthViewClick);
            // 
            // btnTimeLineView
            // 
            this.btnTimeLineView.Image = ((Image)(resources.GetObject("btnTimeLineView.Image")));
            this.btnTimeLineView.Name = "btnTimeLineView";
            this.btnTimeLineView.OptionGroup = "";
            this.btnTimeLineView.Text = "";
            this.btnTimeLineView.Click += new EventHandler(this.OnTimeLineViewClick);
            // 
            // lblCalendarInfo
            // 
            this.lblCalendarInfo.Name = "lblCalendarInfo";
            this.lblCalendarInfo.Text = "";
            // 
            // tabTime
            // 
            this.tabTime.AttachedControl = this.panelTime;
            this.tabTime.GlobalItem = false;
            this.tabTime.Image = ((Image)(resources.GetObject("tabTime.Image")));
            this.tabTime.Name = "tabTime";
            this.tabTime.Text = "";
            // 
            // panelGems
            // 
            this.panelGems.Controls.Add(this.pnlGemTree);
            this.panelGems.Controls.Add(this.pnlGemGrid);
            this.panelGems.Dock = DockStyle.Fill;
            this.panelGems.Location = new Point(105, 0);
            this.panelGems.Name = "panelGems";
            this.panelGems.Size = new Size(699, 508);
            this.panelGems.TabIndex = 0;
            this.panelGems.TabItem = this.tabGems;
            // 
            // pnlGemTree
            // 
            this.pnlGemTree.BackColor = Color.Transparent;
            this.pnlGemTree.Controls.Add(this.treeGems);
            this.pnlGemTree.Dock = DockStyle.Fill;
            this.pnlGemTree.Location = new Point(0, 100);
            this.pnlGemTree.Name = "pnlGemTree";
            this.pnlGemTree.Padding = new Padding(3);
            this.pnlGemTree.Size = new Size(699, 408);
            this.pnlGemTree.TabIndex = 13;
            // 
            // treeGems
            // 
            this.treeGems.AccessibleRole = AccessibleRole.Outline;
            this.treeGems.AllowDrop = true;
            this.treeGems.BackColor = SystemColors.Window;
            this.treeGems.BackgroundStyle.Class = "";
            this.treeGems.BackgroundStyle.CornerType = eCornerType.Square;
            this.treeGems.CellEdit = true;
            this.treeGems.Dock = DockStyle.Fill;
            this.treeGems.ExpandButtonType = eExpandButtonType.Triangle;
            this.treeGems.GroupNodeStyle = this.elementStyleGemGroup;
            this.treeGems.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeGems.Location = new Point(3, 3);
            this.treeGems.Name = "treeGems";
            this.treeGems.NodesConnector = this.nodeConnectorGems;
            this.treeGems.NodeStyle = this.elementStyleGemNode;
            this.treeGems.PathSeparator = "";
            this.treeGems.Size = new Size(693, 402);
            this.treeGems.Styles.Add(this.elementStyleGemNode);
            this.treeGems.Styles.Add(this.elementStyleGemGroup);
            this.treeGems.TabIndex = 10;
            this.treeGems.Text = "";
            this.treeGems.TileGroupLineColor = Color.Gray;
            // 
            // elementStyleGemGroup
            // 
            this.elementStyleGemGroup.BackColor = Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyleGemGroup.BackColor2 = Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyleGemGroup.BackColorGradientAngle = 90;
            this.elementStyleGemGroup.BorderBottom = eStyleBorderType.Solid;
            this.elementStyleGemGroup.BorderBottomWidth = 1;
            this.elementStyleGemGroup.BorderColor = Color.DarkGray;
            this.elementStyleGemGroup.BorderLeft = eStyleBorderType.Solid;
            this.elementStyleGemGroup.BorderLeftWidth = 1;
            this.elementStyleGemGroup.BorderRight = eStyleBorderType.Solid;
            this.elementStyleGemGroup.BorderRightWidth = 1;
            this.elementStyleGemGroup.BorderTop = eStyleBorderType.Solid;
            this.elementStyleGemGroup.BorderTopWidth = 1;
            this.elementStyleGemGroup.CornerDiameter = 4;
            this.elementStyleGemGroup.CornerType = eCornerType.Square;
            this.elementStyleGemGroup.Description = "";
            this.elementStyleGemGroup.Name = "elementStyleGemGroup";
            this.elementStyleGemGroup.PaddingBottom = 1;
            this.elementStyleGemGroup.PaddingLeft = 1;
            this.elementStyleGemGroup.PaddingRight = 1;
            this.elementStyleGemGroup.PaddingTop = 1;
            this.elementStyleGemGroup.TextColor = Color.Black;
            // 
            // nodeConnectorGems
            // 
            this.nodeConnectorGems.LineColor = SystemColors.ControlText;
            // 
            // elementStyleGemNode
            // 
            this.elementStyleGemNode.CornerType = eCornerType.Square;
            this.elementStyleGemNode.Name = "elementStyleGemNode";
            this.elementStyleGemNode.TextColor = SystemColors.ControlText;
            // 
            // pnlGemGrid
            // 
            this.pnlGemGrid.BackColor = Color.Transparent;
            this.pnlGemGrid.Controls.Add(this.dgvGems);
            this.pnlGemGrid.Dock = DockStyle.Top;
            this.pnlGemGrid.Location = new Point(0, 0);
            this.pnlGemGrid.Name = "pnlGemGrid";
            this.pnlGemGrid.Padding = new Padding(3);
            this.pnlGemGrid.Size = new Size(699, 100);
            this.pnlGemGrid.TabIndex = 12;
            // 
            // dgvGems
            // 
            this.dgvGems.BorderStyle = BorderStyle.None;
            this.dgvGems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = SystemColors.Control;
            dataGridViewCellStyle17.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.dgvGems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvGems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGems.Columns.AddRange(new DataGridViewColumn[] {
            this.colGemName,
            this.colGemTotal});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Window;
            dataGridViewCellStyle18.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dgvGems.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvGems.Dock = DockStyle.Fill;
            this.dgvGems.EnableHeadersVisualStyles = false;
            this.dgvGems.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvGems.HighlightSelectedColumnHeaders = false;
            this.dgvGems.Location = new Point(3, 3);
            this.dgvGems.Name = "dgvGems";
            this.dgvGems.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgvGems.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvGems.RowHeadersVisible = false;
            this.dgvGems.RowHeadersWidth = 35;
            this.dgvGems.Size = new Size(693, 94);
            this.dgvGems.TabIndex = 5;
            // 
            // colGemName
            // 
            this.colGemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colGemName.DefaultCellStyle = dataGridViewCellStyle20;
            this.colGemName.FillWeight = 125F;
            this.colGemName.HeaderText = "";
            this.colGemName.Name = "colGemName";
            // 
            // colGemTotal
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colGemTotal.DefaultCellStyle = dataGridViewCellStyle21;
            this.colGemTotal.HeaderText = "";
            this.colGemTotal.Name = "colGemTotal";
            // 
            // tabGems
            // 
            this.tabGems.AttachedControl = this.panelGems;
            this.tabGems.GlobalItem = false;
            this.tabGems.Image = ((Image)(resources.GetObject("tabGems.Image")));
            this.tabGems.Name = "tabGems";
            this.tabGems.Text = "";
            // 
            // panelItems
            // 
            this.panelItems.Controls.Add(this.treeItems);
            this.panelItems.Dock = DockStyle.Fill;
            this.panelItems.Location = new Point(105, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new Size(699, 508);
            this.panelItems.TabIndex = 2;
            this.panelItems.TabItem = this.tabItems;
            // 
            // treeItems
            // 
            this.treeItems.AccessibleRole = AccessibleRole.Outline;
            this.treeItems.AllowDrop = true;
            this.treeItems.BackColor = SystemColors.Window;
            this.treeItems.BackgroundStyle.Class = "";
            this.treeItems.BackgroundStyle.CornerType = eCornerType.Square;
            this.treeItems.CellEdit = true;
            this.treeItems.Dock = DockStyle.Fill;
            this.treeItems.ExpandButtonType = eExpandButtonType.Triangle;
            this.treeItems.GroupNodeStyle = this.elementStyleItemGroup;
            this.treeItems.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeItems.Location = new Point(0, 0);
            this.treeItems.Name = "treeItems";
            this.treeItems.NodesConnector = this.nodeConnectorItems;
            this.treeItems.NodeStyle = this.elementStyleItemNode;
            this.treeItems.PathSeparator = "";
            this.treeItems.Size = new Size(699, 508);
            this.treeItems.Styles.Add(this.elementStyleItemNode);
            this.treeItems.Styles.Add(this.elementStyleItemGroup);
            this.treeItems.TabIndex = 10;
            this.treeItems.Text = "";
            this.treeItems.TileGroupLineColor = Color.Gray;
            // 
            // elementStyleItemGroup
            // 
            this.elementStyleItemGroup.BackColor = Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyleItemGroup.BackColor2 = Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyleItemGroup.BackColorGradientAngle = 90;
            this.elementStyleItemGroup.BorderBottom = eStyleBorderType.Solid;
            this.elementStyleItemGroup.BorderBottomWidth = 1;
            this.elementStyleItemGroup.BorderColor = Color.DarkGray;
            this.elementStyleItemGroup.BorderLeft = eStyleBorderType.Solid;
            this.elementStyleItemGroup.BorderLeftWidth = 1;
            this.elementStyleItemGroup.BorderRight = eStyleBorderType.Solid;
            this.elementStyleItemGroup.BorderRightWidth = 1;
            this.elementStyleItemGroup.BorderTop = eStyleBorderType.Solid;
            this.elementStyleItemGroup.BorderTopWidth = 1;
            this.elementStyleItemGroup.CornerDiameter = 4;
            this.elementStyleItemGroup.CornerType = eCornerType.Square;
            this.elementStyleItemGroup.Description = "";
            this.elementStyleItemGroup.Name = "elementStyleItemGroup";
            this.elementStyleItemGroup.PaddingBottom = 1;
            this.elementStyleItemGroup.PaddingLeft = 1;
            this.elementStyleItemGroup.PaddingRight = 1;
            this.elementStyleItemGroup.PaddingTop = 1;
            this.elementStyleItemGroup.TextColor = Color.Black;
            // 
            // nodeConnectorItems
            // 
            this.nodeConnectorItems.LineColor = SystemColors.ControlText;
            // 
            // elementStyleItemNode
            // 
            this.elementStyleItemNode.CornerType = eCornerType.Square;
            this.elementStyleItemNode.Name = "elementStyleItemNode";
            this.elementStyleItemNode.TextColor = SystemColors.ControlText;
            // 
            // tabItems
            // 
            this.tabItems.AttachedControl = this.panelItems;
            this.tabItems.GlobalItem = false;
            this.tabItems.Image = ((Image)(resources.GetObject("tabItems.Image")));
            this.tabItems.Name = "tabItems";
            this.tabItems.Text = "";
            // 
            // panelBudget
            // 
            this.panelBudget.Controls.Add(this.lblBudgetCaption3);
            this.panelBudget.Controls.Add(this.lblBudgetCaption2);
            this.panelBudget.Controls.Add(this.lblBudgetCaption1);
            this.panelBudget.Controls.Add(this.lblBudgetValue1);
            this.panelBudget.Controls.Add(this.lblBudgetValue2);
            this.panelBudget.Controls.Add(this.barBudget);
            this.panelBudget.Controls.Add(this.lblBudgetValue3);
            this.panelBudget.Controls.Add(this.dgvBudget);
            this.panelBudget.Dock = DockStyle.Fill;
            this.panelBudget.Location = new Point(105, 0);
            this.panelBudget.Name = "panelBudget";
            this.panelBudget.Size = new Size(699, 508);
            this.panelBudget.TabIndex = 0;
            this.panelBudget.TabItem = this.tabBudget;
            // 
            // lblBudgetCaption3
            // 
            this.lblBudgetCaption3.BackColor = Color.Transparent;
            this.lblBudgetCaption3.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetCaption3.Location = new Point(362, 483);
            this.lblBudgetCaption3.Name = "lblBudgetCaption3";
            this.lblBudgetCaption3.Size = new Size(149, 18);
            this.lblBudgetCaption3.TabIndex = 10;
            this.lblBudgetCaption3.Text = "";
            this.lblBudgetCaption3.TextAlignment = StringAlignment.Far;
            // 
            // lblBudgetCaption2
            // 
            this.lblBudgetCaption2.BackColor = Color.Transparent;
            this.lblBudgetCaption2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetCaption2.Location = new Point(362, 460);
            this.lblBudgetCaption2.Name = "lblBudgetCaption2";
            this.lblBudgetCaption2.Size = new Size(149, 18);
            this.lblBudgetCaption2.TabIndex = 9;
            this.lblBudgetCaption2.Text = "";
            this.lblBudgetCaption2.TextAlignment = StringAlignment.Far;
            // 
            // lblBudgetCaption1
            // 
            this.lblBudgetCaption1.BackColor = Color.Transparent;
            this.lblBudgetCaption1.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetCaption1.Location = new Point(362, 437);
            this.lblBudgetCaption1.Name = "lblBudgetCaption1";
            this.lblBudgetCaption1.Size = new Size(149, 18);
            this.lblBudgetCaption1.TabIndex = 8;
            this.lblBudgetCaption1.Text = "";
            this.lblBudgetCaption1.TextAlignment = StringAlignment.Far;
            // 
            // lblBudgetValue1
            // 
            this.lblBudgetValue1.BackColor = Color.Transparent;
            this.lblBudgetValue1.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetValue1.Location = new Point(539, 437);
            this.lblBudgetValue1.Name = "lblBudgetValue1";
            this.lblBudgetValue1.Size = new Size(149, 18);
            this.lblBudgetValue1.TabIndex = 7;
            this.lblBudgetValue1.Text = "";
            this.lblBudgetValue1.TextAlignment = StringAlignment.Far;
            // 
            // lblBudgetValue2
            // 
            this.lblBudgetValue2.BackColor = Color.Transparent;
            this.lblBudgetValue2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetValue2.Location = new Point(539, 460);
            this.lblBudgetValue2.Name = "lblBudgetValue2";
            this.lblBudgetValue2.Size = new Size(149, 18);
            this.lblBudgetValue2.TabIndex = 6;
            this.lblBudgetValue2.Text = "";
            this.lblBudgetValue2.TextAlignment = StringAlignment.Far;
            // 
            // barBudget
            // 
            this.barBudget.AntiAlias = true;
            this.barBudget.DockedBorderStyle = eBorderType.SingleLine;
            this.barBudget.DockSide = eDockSide.Document;
            this.barBudget.DockTabAlignment = eTabStripAlignment.Top;
            this.barBudget.Font = new Font("", 9F);
            this.barBudget.Items.AddRange(new BaseItem[] {
            this.btnBudget1,
            this.btnBudget2,
            this.btnBudget3,
            this.btnBudget4,
            this.btnBudget5});
            this.barBudget.Location = new Point(6, 5);
            this.barBudget.Name = "barBudget";
            this.barBudget.Size = new Size(212, 39);
            this.barBudget.Stretch = true;
            this.barBudget.Style = eDotNetBarStyle.StyleManagerControlled;
            this.barBudget.TabIndex = 5;
            this.barBudget.TabStop = false;
            this.barBudget.Text = "";
            // 
            // btnBudget1
            // 
            this.btnBudget1.Image = ((Image)(resources.GetObject("btnBudget1.Image")));
            this.btnBudget1.Name = "btnBudget1";
            this.btnBudget1.Text = "";
            this.btnBudget1.Click += new EventHandler(this.OnBudgetButton1Click);
            // 
            // btnBudget2
            // 
            this.btnBudget2.BeginGroup = true;
            this.btnBudget2.Image = ((Image)(resources.GetObject("btnBudget2.Image")));
            this.btnBudget2.Name = "btnBudget2";
            this.btnBudget2.Text = "";
            this.btnBudget2.Click += new EventHandler(this.OnBudgetButton2Click);
            // 
            // btnBudget3
            // 
            this.btnBudget3.BeginGroup = true;
            this.btnBudget3.Image = ((Image)(resources.GetObject("btnBudget3.Image")));
            this.btnBudget3.Name = "btnBudget3";
            this.btnBudget3.Text = "";
            this.btnBudget3.Click += new EventHandler(this.OnBudgetButton3Click);
            // 
            // btnBudget4
            // 
            this.btnBudget4.BeginGroup = true;
            this.btnBudget4.Image = ((Image)(resources.GetObject("btnBudget4.Image")));
            this.btnBudget4.Name = "btnBudget4";
            this.btnBudget4.Text = "";
            this.btnBudget4.Click += new EventHandler(this.OnBudgetButton4Click);
            // 
            // btnBudget5
            // 
            this.btnBudget5.BeginGroup = true;
            this.btnBudget5.Image = ((Image)(resources.GetObject("btnBudget5.Image")));
            this.btnBudget5.Name = "btnBudget5";
            this.btnBudget5.Text = "";
            this.btnBudget5.Click += new EventHandler(this.OnBudgetButton5Click);
            // 
            // lblBudgetValue3
            // 
            this.lblBudgetValue3.BackColor = Color.Transparent;
            this.lblBudgetValue3.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBudgetValue3.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBudgetValue3.Location = new Point(539, 483);
            this.lblBudgetValue3.Name = "lblBudgetValue3";
            this.lblBudgetValue3.Size = new Size(149, 18);
            this.lblBudgetValue3.TabIndex = 3;
            this.lblBudgetValue3.Text = "";
            this.lblBudgetValue3.TextAlignment = StringAlignment.Far;
            // 
            // dgvBudget
            // 
            this.dgvBudget.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvBudget.BackgroundColor = Color.White;
            this.dgvBudget.BorderStyle = BorderStyle.None;
            this.dgvBudget.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvBudget.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBudget.Columns.AddRange(new DataGridViewColumn[] {
            this.colBudgetQuantity,
            this.colBudgetDescription,
            this.colBudgetCost,
            this.colBudgetPrice});
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.White;
            dataGridViewCellStyle22.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            this.dgvBudget.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvBudget.EnableHeadersVisualStyles = false;
            this.dgvBudget.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBudget.HighlightSelectedColumnHeaders = false;
            this.dgvBudget.Location = new Point(9, 50);
            this.dgvBudget.Name = "dgvBudget";
            this.dgvBudget.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvBudget.RowHeadersWidth = 35;
            this.dgvBudget.Size = new Size(677, 381);
            this.dgvBudget.TabIndex = 2;
            this.dgvBudget.CellEndEdit += new DataGridViewCellEventHandler(this.OnBudgetCellEndEdit);
            // 
            // colBudgetQuantity
            // 
            this.colBudgetQuantity.BackgroundStyle.BackColor = Color.White;
            this.colBudgetQuantity.BackgroundStyle.Class = "";
            this.colBudgetQuantity.BackgroundStyle.CornerType = eCornerType.Square;
            this.colBudgetQuantity.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.colBudgetQuantity.HeaderText = "";
            this.colBudgetQuantity.Increment = 1D;
            this.colBudgetQuantity.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.colBudgetQuantity.Name = "colBudgetQuantity";
            // 
            // colBudgetDescription
            // 
            this.colBudgetDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBudgetDescription.FillWeight = 320F;
            this.colBudgetDescription.HeaderText = "";
            this.colBudgetDescription.Name = "colBudgetDescription";
            // 
            // colBudgetCost
            // 
            this.colBudgetCost.BackgroundStyle.BackColor = Color.White;
            this.colBudgetCost.BackgroundStyle.Class = "";
            this.colBudgetCost.BackgroundStyle.CornerType = eCornerType.Square;
            this.colBudgetCost.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.colBudgetCost.HeaderText = "";
            this.colBudgetCost.Increment = 1D;
            this.colBudgetCost.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.colBudgetCost.Name = "colBudgetCost";
            // 
            // colBudgetPrice
            // 
            this.colBudgetPrice.BackgroundStyle.BackColor = Color.White;
            this.colBudgetPrice.BackgroundStyle.Class = "";
            this.colBudgetPrice.BackgroundStyle.CornerType = eCornerType.Square;
            this.colBudgetPrice.BackgroundStyle.TextColor = SystemColors.ControlText;
            this.colBudgetPrice.HeaderText = "";
            this.colBudgetPrice.Increment = 1D;
            this.colBudgetPrice.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.colBudgetPrice.Name = "colBudgetPrice";
            this.colBudgetPrice.ReadOnly = true;
            // 
            // tabBudget
            // 
            this.tabBudget.AttachedControl = this.panelBudget;
            this.tabBudget.GlobalItem = false;
            this.tabBudget.Image = ((Image)(resources.GetObject("tabBudget.Image")));
            this.tabBudget.Name = "tabBudget";
            this.tabBudget.Text = "";
            // 
            // panelMaterials
            // 
            this.panelMaterials.Controls.Add(this.dgvMaterials);
            this.panelMaterials.Dock = DockStyle.Fill;
            this.panelMaterials.Location = new Point(105, 0);
            this.panelMaterials.Name = "panelMaterials";
            this.panelMaterials.Size = new Size(699, 508);
            this.panelMaterials.TabIndex = 1;
            this.panelMaterials.TabItem = this.tabMaterials;
            // 
            // dgvMaterials
            // 
            this.dgvMaterials.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvMaterials.BorderStyle = BorderStyle.None;
            this.dgvMaterials.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = SystemColors.Control;
            dataGridViewCellStyle23.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            this.dgvMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaterials.Columns.AddRange(new DataGridViewColumn[] {
            this.colMaterialCount,
            this.colMaterialItem,
            this.colMaterialType,
            this.colMaterialName,
            this.colMaterialTotal,
            this.colMaterialNote});
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = SystemColors.Window;
            dataGridViewCellStyle24.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.False;
            this.dgvMaterials.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvMaterials.EnableHeadersVisualStyles = false;
            this.dgvMaterials.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMaterials.HighlightSelectedColumnHeaders = false;
            this.dgvMaterials.Location = new Point(11, 12);
            this.dgvMaterials.Name = "dgvMaterials";
            this.dgvMaterials.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = SystemColors.Control;
            dataGridViewCellStyle25.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            this.dgvMaterials.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvMaterials.RowHeadersVisible = false;
            this.dgvMaterials.RowHeadersWidth = 35;
            this.dgvMaterials.Size = new Size(676, 484);
            this.dgvMaterials.TabIndex = 1;
            // 
            // colMaterialCount
            // 
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialCount.DefaultCellStyle = dataGridViewCellStyle26;
            this.colMaterialCount.FillWeight = 70F;
            this.colMaterialCount.HeaderText = "";
            this.colMaterialCount.Name = "colMaterialCount";
            this.colMaterialCount.Width = 70;
            // 
            // colMaterialItem
            // 
            this.colMaterialItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialItem.DefaultCellStyle = dataGridViewCellStyle27;
            this.colMaterialItem.FillWeight = 125F;
            this.colMaterialItem.HeaderText = "";
            this.colMaterialItem.Name = "colMaterialItem";
            // 
            // colMaterialType
            // 
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialType.DefaultCellStyle = dataGridViewCellStyle28;
            this.colMaterialType.HeaderText = "";
            this.colMaterialType.Name = "colMaterialType";
            // 
            // colMaterialName
            // 
            this.colMaterialName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialName.DefaultCellStyle = dataGridViewCellStyle29;
            this.colMaterialName.FillWeight = 125F;
            this.colMaterialName.HeaderText = "";
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colMaterialTotal
            // 
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialTotal.DefaultCellStyle = dataGridViewCellStyle30;
            this.colMaterialTotal.HeaderText = "";
            this.colMaterialTotal.Name = "colMaterialTotal";
            // 
            // colMaterialNote
            // 
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMaterialNote.DefaultCellStyle = dataGridViewCellStyle31;
            this.colMaterialNote.HeaderText = "";
            this.colMaterialNote.Name = "colMaterialNote";
            // 
            // tabMaterials
            // 
            this.tabMaterials.AttachedControl = this.panelMaterials;
            this.tabMaterials.GlobalItem = false;
            this.tabMaterials.Image = ((Image)(resources.GetObject("tabMaterials.Image")));
            this.tabMaterials.Name = "tabMaterials";
            this.tabMaterials.Text = "";
            // 
            // ReportDlg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(824, 528);
            this.Controls.Add(this.stcReport);
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(840, 566);
            this.Name = "ReportDlg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnFormFormClosing);
            this.Load += new EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.stcReport)).EndInit();
            this.stcReport.ResumeLayout(false);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.tlpSummary.ResumeLayout(false);
            this.grpMaterials.ResumeLayout(false);
            this.pnlMaterialTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialSummary)).EndInit();
            this.grpGems.ResumeLayout(false);
            this.pnlGemTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGemSummary)).EndInit();
            this.grpOthers.ResumeLayout(false);
            this.pnlOtherTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherSummary)).EndInit();
            this.grpTime.ResumeLayout(false);
            this.panelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barCalendarViews)).EndInit();
            this.panelGems.ResumeLayout(false);
            this.pnlGemTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeGems)).EndInit();
            this.pnlGemGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGems)).EndInit();
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeItems)).EndInit();
            this.panelBudget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudget)).EndInit();
            this.panelMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
