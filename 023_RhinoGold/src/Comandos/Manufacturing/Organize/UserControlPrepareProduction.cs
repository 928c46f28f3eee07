/*
 * Lets the user pick a 3D printer, collect mesh parts into a nesting list, and run the nesting
 * kernel on a background worker that places copies of the parts on one or more printer beds. Parts
 * enter through AddPartsFromObjects, which registers them in _ResultKernels and adds a row control
 * to panelObjects. The organize button starts _WorkerNesting, whose DoWork nests one bed after
 * another until no copies remain. RunWorkerCompleted hands the per-bed geometry to ProcessResult,
 * which adds it to the Rhino document and records the new ids in _GeneratedObjectsIds and the
 * extra bed offsets in _BedTransformList, so the display handlers can draw every bed. Worker-side
 * UI updates are sent back to the UI thread through the UiAction and AddNestResultsDelegate
 * delegates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Manufacturing;
using RhinoNestKernel;
using RhinoNestKernel.Kernel.Items;
using RhinoNestKernel.Kernel.Nesting;
using RhinoNestKernel.Nesting;
using IXVANOR;
using Control = System.Windows.Forms.Control;
using Padding = System.Windows.Forms.Padding;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RhinoGold.Comandos.Manufacturing.Organize
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlPrepareProduction: MainRhinoGoldUserControl
    {
        #region Private fields

        /// <summary>
        /// Registry value name that SaveOnOptions writes the chosen printer index to and
        /// LoadListMachineLastSelected reads back.
        /// </summary>
        private const string LAST_SELECTED_PRINTER_INDEX = "PrepareProduction_Parameters_LastPrinterIndex";
        /// <summary>
        /// Fraction of a bed width added as an extra X gap between consecutive beds; with 0.1 and a
        /// 200-wide bed, each bed starts 220 units after the previous one.
        /// </summary>
        private const double _PreventOldImageAppear = 0.1;
        /// <summary>
        /// Printer selected in the combo box; its sizes define the bed box, the nesting sheet and
        /// the bed spacing. Null until a selection is made.
        /// </summary>
        private Printer3Dcam _CurrentMachine;

        /// <summary>
        /// Full build volume from the origin to the printer size, drawn as an outline per bed and
        /// added to the zoom extents.
        /// </summary>
        private BoundingBox _BedBoudingBox;
        /// <summary>
        /// Plate slab 2.5 units thick just below z = 0, drawn shaded under each bed.
        /// </summary>
        private Brep _BoxBrep;
        private System.ComponentModel.BackgroundWorker _WorkerNesting;
        /// <summary>
        /// Every nesting object added so far; the kernel nests from it and TotalRemainingCopies
        /// reports how many copies still have no bed.
        /// </summary>
        private RhinoNestKernel.ObjectManager _ResultKernels;
        /// <summary>
        /// Ids of the objects ProcessResult added to the document; they are removed before each new
        /// run, on printer change and when the control closes without keeping results.
        /// </summary>
        private List<Guid> _GeneratedObjectsIds;
        private List<Printer3Dcam> _ListOfMachines;
        /// <summary>
        /// Translation that centers the first bed on the world origin; it is applied after each
        /// bed's own offset.
        /// </summary>
        private Transform _BedTransform;
        /// <summary>
        /// Offsets of the beds after the first; bed 0 has an identity offset and is not stored
        /// here.
        /// </summary>
        private List<Transform> _BedTransformList;
        private System.ComponentModel.IContainer _Components = null;

        #endregion

        #region Private Methods

        private void AddPartsFromObjects(List<RhinoObject> objects, List<Guid> objectGuid)
        {
            // Both lists must be filled and the same length, because the row control pairs these
            // ids with the single nesting object built from the group.
            if (objects == null || objects.Count == 0 || objectGuid == null || objectGuid.Count != objects.Count)
                return;
            try
            {
                // The whole selection becomes one nesting object; Free orientation lets the kernel
                // rotate it. An InvalidOperationException from here is reported to the user as an
                // invalid selection.
                RhinoNestObject nestingData = RhinoNestObject.RhinoNestObjectFromRhinoObjectGroup(objects);
                nestingData.Parameters.Orientation = ObjectOrientation.Free;
                _ResultKernels.Add(nestingData);


                // Removing before adding keeps the draw handler registered exactly once, however
                // many parts are added.
                DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
                ObjectsControl controlNestingObject = new ObjectsControl(objectGuid,nestingData) {Dock = DockStyle.Top};
                DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
                controlNestingObject.OnDelete    += XControlNestingObject_OnDelete;
                controlNestingObject.OnModified += OnNestingParametersChanged;
                panelObjects.Controls.Add(controlNestingObject);

                // Flashes the organize button to show that the current layout no longer includes
                // this part.
                UpdatePreviewFlash();
            }
            catch (InvalidOperationException)

            {
                DialogResult xresult = MessageBox.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()), RGLocalization.Localize.sInvalid_selection_please_select_import_connected_geometry,
                                                       RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK);
          
            }

        }

        /// <summary>
        /// Runs on the worker thread; each pass of the loop fills one bed. Example: 30 copies with
        /// 12 fitting per bed gives beds 0, 1 and 2, and the loop breaks once the remaining count
        /// is 0.
        /// </summary>
        private void XWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RhinoNestKernel.Nesting.RhinoNestNesting xnesting = PrepareParameters();
            ResultKernel[] xresults;
            List<TransformedGeometry> xbeds = new List<TransformedGeometry>();
            int xbedNumber = 0;
            while (true)
            {
                // A failed nest leaves Result null, which the completion handler reports as an
                // error.
                if (!xnesting.DoNest(out xresults, null))
                {
                    e.Result = null;
                    return;
                }

                try
                {
                    // Transforms are keyed by nesting object id, one transform per placed copy.
                    Dictionary<int, List<Transform>> xtransforms = xnesting.NestingSheetResult.GetObjectsTransforms(1.0);
                    List<GeometryBase> xgeometries = GetGeometryTransformed(xtransforms);
                    int xremainingCopies = _ResultKernels.TotalRemainingCopies();
                    // Nothing placed while copies remain means another pass could not make
                    // progress, so the run stops with a null result.
                    if (xgeometries.Count == 0 && xremainingCopies > 0)
                    {
                        e.Result = null;
                        return;
                    }

                    Transform xbedTransform = GetTransformFromBedNumber(xbedNumber);
                    xbeds.Add(new TransformedGeometry(xbedNumber, xbedTransform, xgeometries));
                    // Breaking before the increment keeps xbedNumber equal to the last bed used.
                    if (xremainingCopies == 0)
                        break;

                    xbedNumber++;
                    // Cancellation is only seen between beds; a bed that is being nested finishes
                    // first.
                    if (_WorkerNesting.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the kernel or the geometry step ends up as the generic
                    // placement error.
                    e.Result = null;
                    return;
                }
            }

            if (_WorkerNesting.CancellationPending)
                e.Cancel = true;
            else
                e.Result = xbeds;
        }

        /// <summary>
        /// Runs on the UI thread. A cancelled run resets the bar and flashes the button again since
        /// nothing was placed; a null result shows the error; otherwise the beds are added to the
        /// document.
        /// </summary>
        private void XWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                CalculationFinished();
                UpdatePreviewFlash();
                return;
            }

            if (e.Result == null)
            {
                CalculationFinished();
                MessageBox.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()), RGLocalization.Localize.sError_placing_the_objects_please_modify_the_parameters_and_try_again,
                                                       RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK);
            }
            else
            {
                ProcessResult(e.Result as List<TransformedGeometry>);
                CalculationFinished();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Shared by both distance inputs and each row's OnModified; the button only flashes when
        /// there are parts to organize again.
        /// </summary>
        private void OnNestingParametersChanged(object sender, EventArgs e)
        {
            if (panelObjects.Controls.Count > 0)
                RhinoGold.UI.ScreenTools.MakeButtonFlash(buttonOrganizeObjects);
        }

        /// <summary>
        /// Each bed's geometry goes into its own new document group. The final placement applies
        /// the bed offset and then the centering; with SizeX 200 and SizeY 100, bed 1 is offset by
        /// 220 in X and then by (-100, -50, 0), so its corner lands at (120, -50, 0).
        /// </summary>
        private void ProcessResult(List<TransformedGeometry> nestingInformation)
        {
            if (this.InvokeRequired)
            {
                AddNestResultsDelegate d = new AddNestResultsDelegate(ProcessResult);
                this.Invoke(d, new object[] { nestingInformation });
                
            }
            else
            {
                progressBar.Text = RGLocalization.Localize.sAdding_Objects_please_wait + "...";
                progressBar.Refresh();

                foreach (var xPerPlate in nestingInformation)
                {
                    // Bed 0 is already drawn through _BedTransform alone, so only non-identity
                    // offsets are stored for drawing.
                    if (xPerPlate.Transform != Transform.Identity)  _BedTransformList.Add(xPerPlate.Transform);


                    int xgroupMark = RhinoDoc.ActiveDoc.Groups.Add();

                    foreach (GeometryBase xgeometry in xPerPlate.Geometries)
                    {
                        Guid xinstanceOriginal = RhinoDoc.ActiveDoc.Objects.Add(xgeometry);
                        RhinoDoc.ActiveDoc.Groups.AddToGroup(xgroupMark, xinstanceOriginal);
                        RhinoDoc.ActiveDoc.Objects.Transform(xinstanceOriginal, _BedTransform * xPerPlate.Transform, true);
                        _GeneratedObjectsIds.Add(xinstanceOriginal);
                    }
                }
            }
        }

        /// <summary>
        /// Bound to clicks on the progress bar, which shows the cancel hint while a run is active.
        /// </summary>
        private void OnCanceledNesting (object sender, EventArgs e)
        {
            if (_WorkerNesting.IsBusy)
            {
                progressBar.Text = RGLocalization.Localize.sCancelling_please_wait + "...";
                _WorkerNesting.CancelAsync();
            }
        }
        #endregion

        #region Control/Language/RhinoObject validations
        /// <summary>
        /// Save last values of controls.
        /// </summary>
        private void SaveOnOptions()
        {
            // Saved as an invariant-culture string under the product key, which
            // LoadListMachineLastSelected parses back.
            string xkey     = RhinoGoldSettings.ProductAndVersionKey;
            string xofsetkey = LAST_SELECTED_PRINTER_INDEX;
            int xvalue      = comboboxMachine.SelectedIndex;

            Register.SaveOnCu(xkey, xofsetkey, xvalue.ToString(CultureInfo.InvariantCulture));
        }

       

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on the UI thread; the marquee runs
        /// because no progress value is reported.
        /// </summary>
        private void PrepareUIForCalculation()
        {
            if (InvokeRequired)
            {
                Invoke(new UiAction(PrepareUIForCalculation));
            }
            else
            {
                progressBar.Text = RGLocalization.Localize.sOrganizing_Objects_click_here_to_cancel;
                progressBar.ProgressType   =  eProgressItemType.Marquee;
                progressBar.MarqueeAnimationSpeed = 50;
            }
        }

        /// <summary>
        /// Returns the bar to idle; it is called on every completion path, including cancellation
        /// and failure.
        /// </summary>
        private void CalculationFinished()
        {

            if (InvokeRequired)
            {
                var xresult = Invoke(new UiAction(CalculationFinished));

            }
            else
            {
                progressBar.Text          = string.Empty;
                progressBar.ProgressType = eProgressItemType.Standard;
                progressBar.Value = 0;
                progressBar.MarqueeAnimationSpeed = 0;
            }
        }



        #endregion

        #region Controls and Language

        private void SetLanguage()
        {
            groupMachine   .Text = RGLocalization.Localize.s3D_Printer;
            groupObjects.Text    = RGLocalization.Localize.sObjects_To_Organize;

            
            // One tooltip instance serves all buttons and images.
            ToolTip xtooltip = CreateToolTip();


            xtooltip.SetToolTip(buttonOK,                      RGLocalization.Localize.sOK);
            xtooltip.SetToolTip(buttonHelp,                    RGLocalization.Localize.sHelp);
            xtooltip.SetToolTip(buttonCancel,                  RGLocalization.Localize.sCancel);
            xtooltip.SetToolTip(buttonOrganizeObjects,         RGLocalization.Localize.sPreview);
            xtooltip.SetToolTip(buttonAddObjects,              RGLocalization.Localize.sAdd_Objects);
            xtooltip.SetToolTip(buttonImportSTL,      RGLocalization.Localize.sImport_STL);

            xtooltip.SetToolTip(imageDistanceObjects,  RGLocalization.Localize.sDistance_between_objects);
            xtooltip.SetToolTip(imageDistanceBorder,   RGLocalization.Localize.sDistance_to_the_border);
            xtooltip.SetToolTip(buttonPrinterSettings, RGLocalization.Localize.sPrinter_Settings);

            SetTopic(RGLocalization.Localize.sOrganize);
      
        }

        #endregion

        #region UserControl Design

        protected override void Dispose(bool disposing) {
            if (disposing && _Components != null) {
                _Components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a topic strip, a scrolling main panel with a four-row table (printer, distances,
        /// parts list, progress bar) and a bottom button strip, and wires the click, draw and
        /// value-change handlers. The distance inputs have two decimals and step by 0.1.
        /// </summary>
        private void InitializeComponent() {
            panelTopic = new PanelEx();
            groupMachine = new GroupPanel();
            tablePrinterParameters = new TableLayoutPanel();
            comboboxMachine = new ComboBox();
            buttonPrinterSettings = new ButtonX();
            groupObjects = new GroupPanel();
            panelObjects = new Panel();
            tableButtons = new TableLayoutPanel();
            buttonImportSTL = new ButtonX();
            buttonAddObjects = new ButtonX();
            buttonHelp = new ButtonX();
            buttonCancel = new ButtonX();
            buttonOK = new ButtonX();
            tableLayoutMain = new TableLayoutPanel();
            progressBar = new ProgressBarX();
            groupPrinterParameters = new GroupPanel();
            tableLayoutDistances = new TableLayoutPanel();
            numericUpDownDistanceItem = new NumericUpDown();
            numericUpDownDistanceBorder = new NumericUpDown();
            imageDistanceObjects = new PictureBox();
            imageDistanceBorder = new PictureBox();
            panelPrintersParameters = new Panel();
            buttonOrganizeObjects = new ButtonX();
            panelMain = new Panel();
            groupMachine.SuspendLayout();
            tablePrinterParameters.SuspendLayout();
            groupObjects.SuspendLayout();
            tableButtons.SuspendLayout();
            tableLayoutMain.SuspendLayout();
            groupPrinterParameters.SuspendLayout();
            tableLayoutDistances.SuspendLayout();
            ((ISupportInitialize)(numericUpDownDistanceItem)).BeginInit();
            ((ISupportInitialize)(numericUpDownDistanceBorder)).BeginInit();
            ((ISupportInitialize)(imageDistanceObjects)).BeginInit();
            ((ISupportInitialize)(imageDistanceBorder)).BeginInit();
            panelPrintersParameters.SuspendLayout();
            panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopic
            // 
            panelTopic.CanvasColor = System.Drawing.SystemColors.Control;
            panelTopic.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelTopic.DisabledBackColor = System.Drawing.Color.Empty;
            panelTopic.Dock = DockStyle.Top;
            panelTopic.Location = new Point(0, 0);
            panelTopic.Name = "panelTopic";
            panelTopic.Size = new Size(1856, 19);
            panelTopic.Style.Alignment = StringAlignment.Center;
            panelTopic.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelTopic.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            panelTopic.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelTopic.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelTopic.Style.ForeColor.Color = System.Drawing.Color.White;
            panelTopic.Style.GradientAngle = 90;
            panelTopic.TabIndex = 8;
            panelTopic.Text = "Organize 3D parts on printer build platform.";
            // 
            // groupMachine
            // 
            groupMachine.CanvasColor = System.Drawing.SystemColors.Control;
            groupMachine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupMachine.Controls.Add(tablePrinterParameters);
            groupMachine.DisabledBackColor = System.Drawing.Color.Empty;
            groupMachine.Dock = DockStyle.Fill;
            groupMachine.Location = new Point(3, 3);
            groupMachine.Name = "GroupMachine";
            groupMachine.Size = new Size(1139, 64);
            groupMachine.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupMachine.Style.BackColorGradientAngle = 90;
            groupMachine.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupMachine.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupMachine.Style.BorderBottomWidth = 1;
            groupMachine.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupMachine.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupMachine.Style.BorderLeftWidth = 1;
            groupMachine.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupMachine.Style.BorderRightWidth = 1;
            groupMachine.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupMachine.Style.BorderTopWidth = 1;
            groupMachine.Style.CornerDiameter = 4;
            groupMachine.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupMachine.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupMachine.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupMachine.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupMachine.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupMachine.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupMachine.TabIndex = 4;
            groupMachine.Text = "Printer";
            // 
            // tablePrinterParameters
            // 
            tablePrinterParameters.BackColor = Color.Transparent;
            tablePrinterParameters.ColumnCount = 2;
            tablePrinterParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tablePrinterParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tablePrinterParameters.Controls.Add(comboboxMachine, 0, 0);
            tablePrinterParameters.Controls.Add(buttonPrinterSettings, 1, 0);
            tablePrinterParameters.Dock = DockStyle.Fill;
            tablePrinterParameters.Location = new Point(0, 0);
            tablePrinterParameters.Name = "tablePrinterParameters";
            tablePrinterParameters.RowCount = 1;
            tablePrinterParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tablePrinterParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tablePrinterParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tablePrinterParameters.Size = new Size(1133, 43);
            tablePrinterParameters.TabIndex = 86;
            // 
            // comboboxMachine
            // 
            comboboxMachine.Dock = DockStyle.Fill;
            comboboxMachine.DrawMode = DrawMode.OwnerDrawFixed;
            comboboxMachine.DropDownStyle = ComboBoxStyle.DropDownList;
            comboboxMachine.FormattingEnabled = true;
            comboboxMachine.Location = new Point(3, 8);
            comboboxMachine.Margin = new Padding(3, 8, 3, 3);
            comboboxMachine.Name = "ListMachines";
            comboboxMachine.Size = new Size(1087, 21);
            comboboxMachine.TabIndex = 7;
            comboboxMachine.DrawItem += OnDrawItemMachineCombobox;
            comboboxMachine.SelectedIndexChanged += XComboboxSizeDropDown_SelectedIndexChanged;
            // 
            // buttonPrinterSettings
            // 
            buttonPrinterSettings.AccessibleRole = AccessibleRole.PushButton;
            buttonPrinterSettings.ColorTable = eButtonColor.Flat;
            buttonPrinterSettings.Dock = DockStyle.Fill;
            buttonPrinterSettings.Image = Resources.optins_top_menu_24x24;
            buttonPrinterSettings.Location = new Point(1096, 3);
            buttonPrinterSettings.Name = "_PrinterSettings";
            buttonPrinterSettings.Size = new Size(34, 37);
            buttonPrinterSettings.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonPrinterSettings.TabIndex = 5;
            buttonPrinterSettings.Click += new EventHandler(OnOptions_Click);
            // 
            // groupObjects
            // 
            groupObjects.CanvasColor = System.Drawing.SystemColors.Control;
            groupObjects.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupObjects.Controls.Add(panelObjects);
            groupObjects.Controls.Add(tableButtons);
            groupObjects.DisabledBackColor = System.Drawing.Color.Empty;
            groupObjects.Dock = DockStyle.Fill;
            groupObjects.Location = new Point(3, 143);
            groupObjects.Name = "_GroupObjects";
            groupObjects.Size = new Size(1139, 414);
            groupObjects.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupObjects.Style.BackColorGradientAngle = 90;
            groupObjects.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupObjects.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupObjects.Style.BorderBottomWidth = 1;
            groupObjects.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupObjects.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupObjects.Style.BorderLeftWidth = 1;
            groupObjects.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupObjects.Style.BorderRightWidth = 1;
            groupObjects.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupObjects.Style.BorderTopWidth = 1;
            groupObjects.Style.CornerDiameter = 4;
            groupObjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupObjects.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupObjects.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupObjects.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupObjects.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupObjects.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupObjects.TabIndex = 5;
            groupObjects.Text = "Objects";
            // 
            // panelObjects
            // 
            panelObjects.AutoScroll = true;
            panelObjects.Dock = DockStyle.Fill;
            panelObjects.Location = new Point(0, 32);
            panelObjects.Name = "_PanelObjects";
            panelObjects.Padding = new Padding(3);
            panelObjects.Size = new Size(1133, 361);
            panelObjects.TabIndex = 1;
            // 
            // tableButtons
            // 
            tableButtons.ColumnCount = 4;
            tableButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableButtons.Controls.Add(buttonImportSTL, 2, 0);
            tableButtons.Controls.Add(buttonAddObjects, 1, 0);
            tableButtons.Dock = DockStyle.Top;
            tableButtons.Location = new Point(0, 0);
            tableButtons.Name = "tableButtons";
            tableButtons.RowCount = 1;
            tableButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableButtons.Size = new Size(1133, 32);
            tableButtons.TabIndex = 2;
            // 
            // buttonImportSTL
            // 
            buttonImportSTL.AccessibleRole = AccessibleRole.PushButton;
            buttonImportSTL.ColorTable = eButtonColor.Flat;
            buttonImportSTL.Dock = DockStyle.Fill;
            buttonImportSTL.FocusCuesEnabled = false;
            buttonImportSTL.Image = Resources.import_STL_24x24;
            buttonImportSTL.Location = new Point(569, 3);
            buttonImportSTL.Name = "_ImportSTL";
            buttonImportSTL.Size = new Size(107, 26);
            buttonImportSTL.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonImportSTL.TabIndex = 85;
            buttonImportSTL.Click += new EventHandler(OnShowLoadSTL);
            // 
            // buttonAddObjects
            // 
            buttonAddObjects.AccessibleRole = AccessibleRole.PushButton;
            buttonAddObjects.ColorTable = eButtonColor.Flat;
            buttonAddObjects.Dock = DockStyle.Fill;
            buttonAddObjects.FocusCuesEnabled = false;
            buttonAddObjects.Image = Resources.add_object_24x24;
            buttonAddObjects.Location = new Point(456, 3);
            buttonAddObjects.Name = "_AddMeshes";
            buttonAddObjects.Size = new Size(107, 26);
            buttonAddObjects.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonAddObjects.TabIndex = 84;
            buttonAddObjects.Click += new EventHandler(OnImportMeshes_Click);
            // 
            // buttonHelp
            // 
            buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonHelp.ColorTable = eButtonColor.Flat;
            buttonHelp.Image = Resources.help;
            buttonHelp.Location = new Point(61, 3);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new Size(25, 35);
            buttonHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonHelp.TabIndex = 85;
            buttonHelp.Click += new EventHandler(onShowHelp);
            // 
            // buttonCancel
            // 
            buttonCancel.AccessibleRole = AccessibleRole.PushButton;
            buttonCancel.ColorTable = eButtonColor.Flat;
            buttonCancel.Image = Resources.delete;
            buttonCancel.Location = new Point(32, 3);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(25, 35);
            buttonCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonCancel.TabIndex = 84;
            buttonCancel.Click += new EventHandler(OnDeleteClick);
            // 
            // buttonOK
            // 
            buttonOK.AccessibleRole = AccessibleRole.PushButton;
            buttonOK.ColorTable = eButtonColor.Flat;
            buttonOK.Image = Resources.ICO_ACCEPT;
            buttonOK.Location = new Point(3, 3);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(25, 35);
            buttonOK.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonOK.TabIndex = 83;
            buttonOK.Click += new EventHandler(OnOKClick);
            // 
            // tableLayoutMain
            // 
            tableLayoutMain.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            tableLayoutMain.BackColor = Color.Transparent;
            tableLayoutMain.ColumnCount = 1;
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutMain.Controls.Add(progressBar, 0, 3);
            tableLayoutMain.Controls.Add(groupMachine, 0, 0);
            tableLayoutMain.Controls.Add(groupObjects, 0, 2);
            tableLayoutMain.Controls.Add(groupPrinterParameters, 0, 1);
            tableLayoutMain.Location = new Point(3, 4);
            tableLayoutMain.Name = "tableLayoutMain";
            tableLayoutMain.RowCount = 4;
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutMain.Size = new Size(1145, 591);
            tableLayoutMain.TabIndex = 86;
            // 
            // progressBar
            // 
            progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Location = new Point(3, 565);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(1139, 23);
            progressBar.TabIndex = 134;
            progressBar.TextVisible = true;
            progressBar.Click += OnCanceledNesting;
            // 
            // groupPrinterParameters
            // 
            groupPrinterParameters.CanvasColor = System.Drawing.SystemColors.Control;
            groupPrinterParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPrinterParameters.Controls.Add(tableLayoutDistances);
            groupPrinterParameters.DisabledBackColor = System.Drawing.Color.Empty;
            groupPrinterParameters.Dock = DockStyle.Fill;
            groupPrinterParameters.Location = new Point(3, 73);
            groupPrinterParameters.Name = "_GroupPrintersParameters";
            groupPrinterParameters.Padding = new Padding(5, 0, 5, 5);
            groupPrinterParameters.Size = new Size(1139, 64);
            groupPrinterParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPrinterParameters.Style.BackColorGradientAngle = 90;
            groupPrinterParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPrinterParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPrinterParameters.Style.BorderBottomWidth = 1;
            groupPrinterParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPrinterParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPrinterParameters.Style.BorderLeftWidth = 1;
            groupPrinterParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPrinterParameters.Style.BorderRightWidth = 1;
            groupPrinterParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPrinterParameters.Style.BorderTopWidth = 1;
            groupPrinterParameters.Style.CornerDiameter = 4;
            groupPrinterParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPrinterParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPrinterParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPrinterParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPrinterParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPrinterParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPrinterParameters.TabIndex = 6;
            groupPrinterParameters.Text = "Printer Parameters";
            // 
            // tableLayoutDistances
            // 
            tableLayoutDistances.ColumnCount = 4;
            tableLayoutDistances.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            tableLayoutDistances.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutDistances.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            tableLayoutDistances.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutDistances.Controls.Add(numericUpDownDistanceItem, 1, 0);
            tableLayoutDistances.Controls.Add(numericUpDownDistanceBorder, 3, 0);
            tableLayoutDistances.Controls.Add(imageDistanceObjects, 0, 0);
            tableLayoutDistances.Controls.Add(imageDistanceBorder, 2, 0);
            tableLayoutDistances.Dock = DockStyle.Fill;
            tableLayoutDistances.Location = new Point(5, 0);
            tableLayoutDistances.Margin = new Padding(3, 0, 3, 0);
            tableLayoutDistances.Name = "tableLayoutDistances";
            tableLayoutDistances.RowCount = 1;
            tableLayoutDistances.RowStyles.Add(new RowStyle(SizeType.Absolute, 54F));
            tableLayoutDistances.Size = new Size(1123, 38);
            tableLayoutDistances.TabIndex = 0;
            // 
            // numericUpDownDistanceItem
            // 
            numericUpDownDistanceItem.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            numericUpDownDistanceItem.DecimalPlaces = 2;
            numericUpDownDistanceItem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownDistanceItem.Location = new Point(27, 17);
            numericUpDownDistanceItem.Name = "nDistanceItem";
            numericUpDownDistanceItem.Size = new Size(531, 20);
            numericUpDownDistanceItem.TabIndex = 0;
            numericUpDownDistanceItem.ValueChanged += new EventHandler(OnNestingParametersChanged);
            // 
            // numericUpDownDistanceBorder
            // 
            numericUpDownDistanceBorder.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            numericUpDownDistanceBorder.DecimalPlaces = 2;
            numericUpDownDistanceBorder.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownDistanceBorder.Location = new Point(588, 17);
            numericUpDownDistanceBorder.Name = "nDistanceBorder";
            numericUpDownDistanceBorder.Size = new Size(532, 20);
            numericUpDownDistanceBorder.TabIndex = 1;
            numericUpDownDistanceBorder.ValueChanged += new EventHandler(OnNestingParametersChanged);
            // 
            // imageDistanceObjects
            // 
            imageDistanceObjects.BackgroundImage = Resources.distance_between_objects_24x24;
            imageDistanceObjects.BackgroundImageLayout = ImageLayout.Center;
            imageDistanceObjects.Dock = DockStyle.Fill;
            imageDistanceObjects.Location = new Point(0, 0);
            imageDistanceObjects.Margin = new Padding(0);
            imageDistanceObjects.Name = "imageDistanceObjects";
            imageDistanceObjects.Size = new Size(24, 54);
            imageDistanceObjects.TabIndex = 2;
            imageDistanceObjects.TabStop = false;
            // 
            // imageDistanceBorder
            // 
            imageDistanceBorder.BackgroundImage = Resources.distance_to_the_border_24x24;
            imageDistanceBorder.BackgroundImageLayout = ImageLayout.Center;
            imageDistanceBorder.Dock = DockStyle.Fill;
            imageDistanceBorder.Location = new Point(561, 0);
            imageDistanceBorder.Margin = new Padding(0);
            imageDistanceBorder.Name = "imageDistanceBorder";
            imageDistanceBorder.Size = new Size(24, 54);
            imageDistanceBorder.TabIndex = 3;
            imageDistanceBorder.TabStop = false;
            // 
            // panelPrintersParameters
            // 
            panelPrintersParameters.BackColor = Color.Transparent;
            panelPrintersParameters.Controls.Add(buttonOrganizeObjects);
            panelPrintersParameters.Controls.Add(buttonOK);
            panelPrintersParameters.Controls.Add(buttonHelp);
            panelPrintersParameters.Controls.Add(buttonCancel);
            panelPrintersParameters.Dock = DockStyle.Bottom;
            panelPrintersParameters.Location = new Point(0, 720);
            panelPrintersParameters.Name = "panelPrintersParameters";
            panelPrintersParameters.Size = new Size(1153, 40);
            panelPrintersParameters.TabIndex = 7;
            // 
            // buttonOrganizeObjects
            // 
            buttonOrganizeObjects.AccessibleRole = AccessibleRole.PushButton;
            buttonOrganizeObjects.ColorTable = eButtonColor.Flat;
            buttonOrganizeObjects.Image = Resources.preview;
            buttonOrganizeObjects.Location = new Point(92, 3);
            buttonOrganizeObjects.Name = "buttonOrganizeObjects";
            buttonOrganizeObjects.Size = new Size(25, 35);
            buttonOrganizeObjects.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonOrganizeObjects.TabIndex = 86;
            buttonOrganizeObjects.Click += new EventHandler(XButtonOrganizeObjects_Click);
            // 
            // panelMain
            // 
            panelMain.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            panelMain.AutoScroll = true;
            panelMain.Controls.Add(tableLayoutMain);
            panelMain.Location = new Point(2, 21);
            panelMain.Name = "pnlObjects";
            panelMain.Size = new Size(1151, 699);
            panelMain.TabIndex = 87;
            // 
            // UserControlPrepareProduction
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(panelMain);
            Controls.Add(panelPrintersParameters);
            Name = "UserControlPreparationProduction";
            Size = new Size(1153, 760);
            Load += new EventHandler(UserControlPrepareProduction_Load);
            Controls.SetChildIndex(panelPrintersParameters, 0);
            Controls.SetChildIndex(panelMain, 0);
            groupMachine.ResumeLayout(false);
            tablePrinterParameters.ResumeLayout(false);
            groupObjects.ResumeLayout(false);
            tableButtons.ResumeLayout(false);
            tableLayoutMain.ResumeLayout(false);
            groupPrinterParameters.ResumeLayout(false);
            tableLayoutDistances.ResumeLayout(false);
            ((ISupportInitialize)(numericUpDownDistanceItem)).EndInit();
            ((ISupportInitialize)(numericUpDownDistanceBorder)).EndInit();
            ((ISupportInitialize)(imageDistanceObjects)).EndInit();
            ((ISupportInitialize)(imageDistanceBorder)).EndInit();
            panelPrintersParameters.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Parameterless callback used to rerun a UI-updating method on the UI thread.
        /// </summary>
        private delegate void UiAction();

        /// <summary>
        /// Matches ProcessResult so it can be passed to Invoke from another thread.
        /// </summary>
        private delegate void AddNestResultsDelegate(List<TransformedGeometry> nestingInformation);
    }
}
