/*
 * Holds the report dialog's state and prepares it in two stages. The constructor first runs the
 * designer layout. It then replaces the column headers, tab titles, labels and tooltips with
 * localized strings and styles the four group panels. When EventoHandlerFormReport runs, it counts
 * the objects in the active Rhino document and builds a fresh Report named after that document. It
 * then fills the gem, metal, pearl, price and task grids and the calendar while bGeneratingreport
 * is raised. It finishes by switching the calendar to a week view and selecting the first tab.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.DocObjects;
using RhinoGold.RhinoGoldSystem.Report;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Stone = RhinoGold.RhinoGoldSystem.Stone.Stone;

namespace RhinoGold.Comandos.Jewellery.Report
{
    public partial class ReportDlg : Form
    {
        #region Atributos
        /// <summary>
        /// Set true by EventoHandlerFormReport just before the grids and calendar are loaded, and
        /// set false after the view and tab are reset.
        /// </summary>
        private bool bGeneratingreport;
        /// <summary>
        /// Replaced by a new instance on every run of EventoHandlerFormReport; its CurrentReport
        /// receives the project and model names derived from the document name.
        /// </summary>
        private RhinoGold.RhinoGoldSystem.Report.Report report;
        private string docName;
        /// <summary>
        /// Formatted into the taxes label by the constructor; that text is built once there, so it
        /// shows the value held at that moment.
        /// </summary>
        private double dTax;
        private string _BitmapStringShot;
        private int trackQuantity;
        private bool bSaveReport;
        private bool bPrinting;
        #endregion

        #region Controles
        private IContainer components;
        /// <summary>
        /// Tab control whose selected index the report handler resets to 0 once loading is done.
        /// </summary>
        private SuperTabControl m_superTabControl;
        private SuperTabControlPanel superTabControlPanelOverview;
        private SuperTabItem superTabItemOverview;
        private SuperTabControlPanel superTabControlPanelGems;
        internal DataGridViewX dataGridViewGems;
        private SuperTabItem superTabItemGems;
        private SuperTabControlPanel superTabControlPanelMetals;
        private DevComponents.AdvTree.AdvTree advTreeMetals;
        internal DevComponents.DotNetBar.ElementStyle elementStyleMetals;
        private NodeConnector nodeConnectorMetals;
        private DevComponents.DotNetBar.ElementStyle elementStyleMetalsSelected;
        private SuperTabItem superTabItemMetals;
        private SuperTabControlPanel superTabControlPanelCalendar;
        internal DateNavigator dateNavigator;
        /// <summary>
        /// Switched to the week view at the end of every report load.
        /// </summary>
        internal CalendarView CalendarView;
        internal Bar barCalendar;
        internal ButtonItem buttonDay;
        internal ButtonItem buttonWeek;
        internal ButtonItem buttonMonth;
        private ButtonItem buttonYear;
        internal LabelItem labelItemCalendar;
        private SuperTabItem superTabItemCalendar;
        private SuperTabControlPanel superTabControlPanelTasks;
        private SuperTabItem superTabItemTasks;
        internal DataGridViewX dataGridViewTasks;
        private GroupPanel groupPanelCalendar;
        private GroupPanel groupPanelMetals;
        private GroupPanel groupPanelGems;
        private ButtonX buttonSave;
        private LabelX labelEndDate;
        private LabelX labelStartDate;
        private LabelX labelX1;
        private LabelX labelTime;
        private LabelX labelX2;
        private LabelX labelMetalsWeight;
        internal DataGridViewX dataGridViewMetalsSummary;
        private DataGridViewTextBoxColumn columnMetalsSummaryMetal;
        private DataGridViewTextBoxColumn columnMetalsSummaryWeight;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelGemsWeight;
        private LabelX labelGemsQuantity;
        internal DataGridViewX dataGridViewGemsSummary;
        private DataGridViewTextBoxColumn columnGemsSummaryCompound;
        private DataGridViewTextBoxColumn columnGemsSummaryQuantity;
        private DataGridViewTextBoxColumn columnGemsSummaryWeight;
        private SuperTabControlPanel superTabControlPanelPearls;
        private DevComponents.AdvTree.AdvTree advTreePearls;
        internal DevComponents.DotNetBar.ElementStyle elementStylePearls;
        private NodeConnector nodeConnectorPearls;
        private DevComponents.DotNetBar.ElementStyle elementStylePearlsSelected;
        private SuperTabItem superTabItemPearls;
        private GroupPanel groupPanelPearls;
        private LabelX labelX5;
        private LabelX labelPearlsWeight;
        internal DataGridViewX dataGridViewPearlsSummary;
        private DataGridViewTextBoxColumn columnPearlsSummaryMetal;
        private DataGridViewTextBoxColumn columnPearlsSummaryWeight;
        private LabelX labelX6;
        private LabelX labelX7;
        private DataGridViewDoubleInputColumn columnTaskQuantity;
        private DataGridViewTextBoxColumn columnTaskDescription;
        private DataGridViewDoubleInputColumn columnTaskPriceUnit;
        private DataGridViewDoubleInputColumn columnTaskTotalPrice;
        private LabelX labelModel;
        private LabelX labelCustomer;
        private LabelX labelProjectName;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel;
        private DataGridViewTextBoxColumn columnGemQuantity;
        private DataGridViewTextBoxColumn columnGemType;
        private DataGridViewTextBoxColumn columnGemSize;
        private DataGridViewTextBoxColumn columnGemCompound;
        private DataGridViewTextBoxColumn columnGemWeight;
        private DataGridViewTextBoxColumn columnGemTotalWeight;
        private Panel panel4;
        private Panel panel5;
        internal DataGridViewX dataGridViewMetals;
        private DataGridViewTextBoxColumn columnMetal;
        private DataGridViewTextBoxColumn columnMetalWeight;
        private ButtonX buttonPrint;
        private Bar barTools;
        private ButtonItem buttonAddGem;
        private LabelX labelX8;
        private ButtonItem buttonAddMetal;
        private ButtonItem buttonAddPearl;
        private ButtonItem buttonTime;
        private ButtonItem buttonSettings;
        private LabelX labelTotalPrice;
        private LabelX labelTaxes;
        private LabelX labelSubtotal;
        private LabelX labelX9;
        private LabelX labelX10;
        #endregion

        #region Constructor
        public ReportDlg()
        {
            try
            {
                // Must run first: every statement below writes to controls that
                // InitializeComponent creates, and a failure there falls straight to the catch
                // block.
                InitializeComponent();

                /*= Resumen */
                groupPanelGems.Text = RGLocalization.Localize.sGems;
                columnGemsSummaryCompound.HeaderText = RGLocalization.Localize.sCompound;
                columnGemsSummaryQuantity.HeaderText = RGLocalization.Localize.sQuantity;
                columnGemsSummaryWeight.HeaderText = RGLocalization.Localize.sWeight;
                groupPanelMetals.Text = RGLocalization.Localize.sMetals;
                columnMetalsSummaryMetal.HeaderText = RGLocalization.Localize.sMetal;
                columnMetalsSummaryWeight.HeaderText = RGLocalization.Localize.sWeight;
                groupPanelPearls.Text = RGLocalization.Localize.sPearls_and_others;
                // The pearls summary reuses the metal and weight strings for its two columns
                // rather than strings of its own.
                columnPearlsSummaryMetal.HeaderText = RGLocalization.Localize.sMetal;
                columnPearlsSummaryWeight.HeaderText = RGLocalization.Localize.sWeight;
                groupPanelCalendar.Text = RGLocalization.Localize.sCalendar;
                superTabItemOverview.Text = RGLocalization.Localize.sOverview;

                /*= Gemas */
                columnGemQuantity.HeaderText = RGLocalization.Localize.sQuantity;
                columnGemType.HeaderText = RGLocalization.Localize.sType;
                columnGemSize.HeaderText = RGLocalization.Localize.sSize;
                columnGemCompound.HeaderText = RGLocalization.Localize.sCompound;
                columnGemWeight.HeaderText = RGLocalization.Localize.sWeight;
                columnGemTotalWeight.HeaderText = RGLocalization.Localize.sTotal_Weight;
                superTabItemGems.Text = RGLocalization.Localize.sGems;

                /*= Metales */
                columnMetal.HeaderText = RGLocalization.Localize.sMetal;
                columnMetalWeight.HeaderText = RGLocalization.Localize.sWeight;
                superTabItemMetals.Text = RGLocalization.Localize.sMetals;

                /*= Tareas */
                columnTaskQuantity.HeaderText = RGLocalization.Localize.sQuantity;
                columnTaskDescription.HeaderText = RGLocalization.Localize.sDescription;
                columnTaskPriceUnit.HeaderText = RGLocalization.Localize.sPrice_Unit;
                columnTaskTotalPrice.HeaderText = RGLocalization.Localize.sTotal_Price;
                superTabItemTasks.Text = RGLocalization.Localize.sTasks;

                /*= Calendario */
                buttonDay.Text = RGLocalization.Localize.sDay;
                buttonWeek.Text = RGLocalization.Localize.sWeek;
                buttonMonth.Text = RGLocalization.Localize.sMonth;
                buttonYear.Text = RGLocalization.Localize.sYear;
                superTabItemCalendar.Text = RGLocalization.Localize.sCalendar;
                // The pearls tab title uses a different string from the pearls group panel, which
                // shows sPearls_and_others.
                superTabItemPearls.Text = RGLocalization.Localize.sPearls____;

                /*= Etiquetas */
                labelSubtotal.Text = RGLocalization.Localize.sSubtotal;
                labelTotalPrice.Text = RGLocalization.Localize.sTotal_Price;
                // string.Format puts dTax into placeholder {0} of the localized text; with dTax at
                // 21, the placeholder becomes 21 in the current culture's number format.
                labelTaxes.Text = string.Format(RGLocalization.Localize.sTaxes__0___, dTax);
                labelGemsQuantity.Text = RGLocalization.Localize.sQuantity;
                labelGemsWeight.Text = RGLocalization.Localize.sWeight;
                labelMetalsWeight.Text = RGLocalization.Localize.sWeight;
                labelPearlsWeight.Text = RGLocalization.Localize.sWeight;
                labelTime.Text = RGLocalization.Localize.sTime;
                labelStartDate.Text = RGLocalization.Localize.sStart_Date;
                labelEndDate.Text = RGLocalization.Localize.sEnd_Date;
                labelProjectName.Text = RGLocalization.Localize.sProject_name;
                labelCustomer.Text = RGLocalization.Localize.sCustomer;
                labelModel.Text = RGLocalization.Localize.sModel;
                this.Text = RGLocalization.Localize.sReport;

                /*= Estilo de los paneles */
                GroupPanelHelper.ApplyStyle(groupPanelGems);
                GroupPanelHelper.ApplyStyle(groupPanelMetals);
                GroupPanelHelper.ApplyStyle(groupPanelCalendar);
                GroupPanelHelper.ApplyStyle(groupPanelPearls);

                /*= Tooltips */
                ToolTip toolTip = new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    ShowAlways = true
                };
                toolTip.SetToolTip(buttonPrint, RGLocalization.Localize.toolbuttonPrint);
                toolTip.SetToolTip(buttonSave, RGLocalization.Localize.sSave);
                // DotNetBar ButtonItems are not Controls, so they carry their tip text in their
                // own Tooltip property instead of going through the ToolTip component.
                buttonAddGem.Tooltip = RGLocalization.Localize.sAddGem;
                buttonAddMetal.Tooltip = RGLocalization.Localize.sAddMetal;
                buttonAddPearl.Tooltip = RGLocalization.Localize.sAddPearl;
                buttonTime.Tooltip = RGLocalization.Localize.sTime;
                buttonSettings.Tooltip = RGLocalization.Localize.sSettings;
                buttonDay.Tooltip = RGLocalization.Localize.sDay;
                buttonMonth.Tooltip = RGLocalization.Localize.sMonth;
                buttonYear.Tooltip = RGLocalization.Localize.sYear;
                buttonWeek.Tooltip = RGLocalization.Localize.sWeek;
            }
            catch (Exception ex)
            {
                // Any failure in layout or localization is shown with the full exception text, and
                // construction still completes, so the form can open with some texts left unset.
                MessageBox.Show(ex.ToString(), RGLocalization.Localize.AplicationTitle);
            }
        }
        #endregion

        #region Evento handler FormReport
        void EventoHandlerFormReport(object sender, EventArgs e)
        {
             /*= Contar cantidad de objetos en la escena */
            var selectedObjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject);
            // Count() enumerates the list so that the total can be printed on the Rhino command
            // line through a localized format string.
            RhinoApp.WriteLine(string.Format(RGLocalization.Localize.sAnalyzing__objects_report, selectedObjects.Count()));

            // Serves as the base for both the project name and the model name.
            string docNameString = RhinoDoc.ActiveDoc.Name;

            /*= Organiza el nombre del reporte */
            if (!String.IsNullOrEmpty(docNameString))
            {
                // Trims from the first dot: 'Ring.3dm' gives stop 4 and 'Ring', and 'Ring.v2.3dm'
                // also gives 'Ring'. '.3dm' gives stop 0, so the name stays whole, and a name with
                // no dot gives -1, which also leaves it unchanged.
                int stop = docNameString.IndexOf('.');
                if (stop > 0)
                {
                    docNameString = docNameString.Substring(0, stop);
                }
            }
            // Creating a new Report on every run discards the data from any earlier load.
            report = new RhinoGold.RhinoGoldSystem.Report.Report();
            // Project name and model both get the trimmed document name; a null or empty name
            // passes through unchanged.
            report.CurrentReport.ProjectName = docNameString;
            report.CurrentReport.Model = docNameString;
            // Raised before any grid is filled and held through the calendar and tab changes
            // below.
            bGeneratingreport = true;

            /*= Carga informacion en los grids */
            LoadGemsGridInfo();
            LoadMetalGridInfo();
            LoadPearlGridInfo();
            LoadPricesGridInfo();
            LoadTasksGridInfo();
            LoadTasks();
            LoadCalendar();

            /*--- Seleccionar la vista "Week" del calendario --- */
            CalendarView.SelectedView = eCalendarView.Week;
            this.m_superTabControl.SelectedTabIndex = 0;
            // Lowered only after the view and tab changes, so anything triggered by those two
            // changes also happens while the flag is true.
            bGeneratingreport = false;
        }
        #endregion
    }
}
