/*
 * Shows a live preview of a grid of copies of one selected planar curve and, on OK, adds those
 * copies to the Rhino document. Picking a curve builds a Pattern from the current numeric values.
 * After that, each numeric or switch handler pushes its single value into that Pattern and redraws
 * the views. The constructor hooks three static display pipeline events, which draw the pattern
 * and widen the view bounds to include it. KillControl, reached from OK or Cancel, unhooks them
 * again. m_pattern is the shared state: it stays null until a curve is picked, and every handler
 * returns early while it is null.
 */
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.Tools.Dialogs;
using System;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    public sealed class UserControlPatternStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Preview model rebuilt on each curve selection; the display handlers read its Curves on
        /// every redraw, and KillControl copies them into the document.
        /// </summary>
        private Pattern m_pattern;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel groupParameters;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private LabelX lblRotationHorizontal;
        private NumericUpDown nudRotationHorizontal;
        private LabelX lblTopPadding;
        private NumericUpDown nudUpDistance;
        private LabelX lblRightPadding;
        private NumericUpDown nudRightDistance;
        private LabelX lblColumns;
        private NumericUpDown nudColumns;
        private LabelX lblRows;
        private NumericUpDown nudRows;
        private ButtonX btHelp;
        private ButtonX btCancel;
        private ButtonX btOK;
        private LabelX lblRotationVertical;
        private NumericUpDown nudRotationVertical;
        private TableLayoutPanel tableLayoutMain;
        private Panel panelButtons;
        private TableLayoutPanel tableLayoutParameters;
        private LabelX lblDeleteOriginal;
        private LabelX lblBothSides;
        private LabelX lblDrawBoundingBox;
        private DevComponents.DotNetBar.Controls.SwitchButton switchDeleteOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton switchDrawBoundingBox;
        private DevComponents.DotNetBar.Controls.SwitchButton switchBothSides;

        public UserControlPatternStudio()
        {
            InitializeComponent();
            // These events are static, so they keep a reference to this instance until KillControl
            // removes the same three handlers.
            DisplayPipeline.PostDrawObjects += DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBoxZoomExtents;
            InicializeStyleFromRhinoGoldSettings();
            SetTopic(Localize.sPattern_Studio);
            //Terms
            lblRows.Text = Localize.sRows;
            lblColumns.Text = Localize.sColumns;
            lblRightPadding.Text = Localize.sRight_Padding;
            lblTopPadding.Text = Localize.sTop_Padding;
            switchBothSides.Text = Localize.sBoth_Sides;
            switchDeleteOriginal.Text = Localize.sDelete_Original;
            switchDrawBoundingBox.Text = Localize.sDraw_Bounding_Box;
            groupParameters.Text = Localize.sParameters;
            lblRotationHorizontal.Text = Localize.sRotationHorizontal;
            lblRotationVertical.Text = Localize.sRotationVertical;
            //ToolTips
            var sToolTip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            sToolTip.SetToolTip(btOK, Localize.sOK);
            sToolTip.SetToolTip(btHelp, Localize.sHelp);
            sToolTip.SetToolTip(btCancel, Localize.sCancel);
            // The designer sets no increment for the rotation boxes, so this makes each arrow
            // click step by the configured default rotation angle.
            nudRotationHorizontal.Increment = Convert.ToDecimal(RhinoGoldSettings.Settings.DefaultRotationAngle);
            nudRotationVertical.Increment = Convert.ToDecimal(RhinoGoldSettings.Settings.DefaultRotationAngle);
        }

        /// <summary>
        /// All curves are added with attributes that put them in one new group, and the additions
        /// plus the optional delete sit inside one undo record, so a single undo reverts the whole
        /// commit.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            var rCommandId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sPattern_Studio);

            var rAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            var rGroup = RhinoDoc.ActiveDoc.Groups.Add();
            rAttributes.AddToGroup(rGroup);

            if (addToDoc)
            {
                if (m_pattern != null)
                {
                    foreach (var sCurve in m_pattern.Curves)
                        RhinoDoc.ActiveDoc.Objects.AddCurve(sCurve, rAttributes);

                    // Only the first selected object is deleted, and only when the switch is on
                    // and a selection exists.
                    if (switchDeleteOriginal.Value)
                        if (geometrySelector.ObjectsID.Count != 0)
                            RhinoDoc.ActiveDoc.Objects.Delete(geometrySelector.ObjectsID[0], true);
                }
            }

            // The undo record is closed before the selector is disposed and the pipeline handlers
            // are detached.
            var rResult = RhinoDoc.ActiveDoc.EndUndoRecord(rCommandId);
            geometrySelector.Dispose();

            DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Text is white by default and black only under the Light skin, to stay readable against
        /// either background.
        /// </summary>
        private void InicializeStyleFromRhinoGoldSettings()
        {
            var sColor = Color.White;
            switch (RhinoGoldSettings.Settings.SkinScheme)
            {
                case SkinSchemes.Light:
                    sColor = Color.Black;
                    break;
            }
            switchBothSides.ForeColor = sColor;
            switchDeleteOriginal.ForeColor = sColor;
            switchDrawBoundingBox.ForeColor = sColor;
            groupParameters.Style.TextColor = sColor;
        }

        /// <summary>
        /// Adds every preview curve's box so that zoom extents takes in curves that exist only in
        /// the preview; GetBoundingBox(false) asks for the faster, non-accurate box.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_pattern == null)
                return;
            foreach (var sCurve in m_pattern.Curves)
                e.IncludeBoundingBox(sCurve.GetBoundingBox(false));
        }

        /// <summary>
        /// Same as the zoom-extents handler; this keeps the viewport from clipping preview curves
        /// that are not document objects.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (m_pattern == null)
                return;
            foreach (var sCurve in m_pattern.Curves)
                e.IncludeBoundingBox(sCurve.GetBoundingBox(false));
        }

        /// <summary>
        /// Draws each pattern curve, plus an optional gray box around it, on top of the document
        /// objects.
        /// </summary>
        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (m_pattern == null)
                return;

            // The preview takes the color of the current layer, read again on every
            // redraw.
            var sColor = RhinoDoc.ActiveDoc.Layers[RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex].Color;

            foreach (var sCurve in m_pattern.Curves)
            {
                e.Display.DrawCurve(sCurve, sColor);

                // Unlike the bounds handlers, this box uses the accurate bounding box (true), so
                // it fits the drawn curve more tightly.
                if (switchDrawBoundingBox.Value)
                    e.Display.DrawBox(sCurve.GetBoundingBox(true), Color.Gray);
            }
        }

        /// <summary>
        /// Wired to the bounding-box switch; a redraw is enough because the draw handler reads the
        /// switch value each time.
        /// </summary>
        private void btRefresh_Click(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void switchBothSides_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.BothSides = switchBothSides.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Uses only the first selected object and ignores anything that is not a curve, in which
        /// case m_pattern keeps its previous value. Every parameter is read fresh from the
        /// controls, so values changed before a curve was picked still apply.
        /// </summary>
        private void geometrySelector_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (geometrySelector.ObjectsID.Count > 0)
            {
                var sSelectedObject = RhinoDoc.ActiveDoc.Objects.Find(geometrySelector.ObjectsID[0]);
                if (sSelectedObject != null)
                {
                    var sCurve = sSelectedObject.Geometry as Curve;
                    if (sCurve != null)
                    {
                        var sRows = Convert.ToInt32(nudRows.Value);
                        var sColumn = Convert.ToInt32(nudColumns.Value);
                        var sHorizontalPadding = Convert.ToDouble(nudRightDistance.Value);
                        var sVerticalPadding = Convert.ToDouble(nudUpDistance.Value);
                        var sRotationX = Convert.ToDouble(nudRotationHorizontal.Value);
                        var sRotationY = Convert.ToDouble(nudRotationVertical.Value);
                        m_pattern = new Pattern(sCurve, sRows, sColumn, sHorizontalPadding, sVerticalPadding, sRotationX, sRotationY, switchBothSides.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Rows and columns arrive as decimals with no decimal places, so Convert.ToInt32 gives the
        /// shown whole number, e.g. 5 stays 5.
        /// </summary>
        private void btN_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.Rows = Convert.ToInt32(nudRows.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void btK_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.Columns = Convert.ToInt32(nudColumns.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The padding boxes use two decimal places with a 0.1 step; their value goes to the
        /// pattern as a double.
        /// </summary>
        private void btRightPadding_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.RightPadding = Convert.ToDouble(nudRightDistance.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void btTopPadding_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.TopPadding = Convert.ToDouble(nudUpDistance.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Vertical rotation feeds RotationY and horizontal rotation feeds RotationX; both start at
        /// 180.
        /// </summary>
        private void btRotationY_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.RotationY = Convert.ToDouble(nudRotationVertical.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void btRotationX_ValueChanged(object sender, EventArgs e)
        {
            if (m_pattern == null)
                return;
            m_pattern.RotationX = Convert.ToDouble(nudRotationHorizontal.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Commits: KillControl with its default addToDoc of true adds the curves.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Passes false, so no curves are added and nothing is deleted, but the same cleanup and
        /// unhooking still runs.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page through the shared Help helper.
            EvroTra.Tools.Help.RunHelp(@"http://walkthrough.example/Tools/Advanced-Embellishment-Techniques/tabid/983/Default.aspx");
        }

        /// <summary>
        /// Passes any objects already selected in Rhino to the selector when the panel loads.
        /// </summary>
        private void UserControlPatternStudio_Load(object sender, EventArgs e)
        {
            geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main table stacks three rows of 80, 253 and 29 pixels: selector, parameters,
        /// buttons. Every numeric box allows −36000 to 36000; in the decimal constructor the last
        /// int's high word is the scale and its sign bit the sign, so {10,0,0,65536} is 1.0 and
        /// {36000,0,0,int.MinValue} is −36000. Rows and columns start at 5, paddings at 1.0 with a
        /// 0.1 step, and rotations at 180.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPatternStudio));
            this.groupParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutParameters = new TableLayoutPanel();
            this.lblDeleteOriginal = new LabelX();
            this.lblRows = new LabelX();
            this.lblColumns = new LabelX();
            this.lblRightPadding = new LabelX();
            this.lblTopPadding = new LabelX();
            this.lblRotationVertical = new LabelX();
            this.lblBothSides = new LabelX();
            this.lblDrawBoundingBox = new LabelX();
            this.nudRows = new NumericUpDown();
            this.lblRotationHorizontal = new LabelX();
            this.nudColumns = new NumericUpDown();
            this.nudRightDistance = new NumericUpDown();
            this.nudUpDistance = new NumericUpDown();
            this.nudRotationHorizontal = new NumericUpDown();
            this.nudRotationVertical = new NumericUpDown();
            this.switchDeleteOriginal = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchBothSides = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchDrawBoundingBox = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.geometrySelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.btHelp = new ButtonX();
            this.btCancel = new ButtonX();
            this.btOK = new ButtonX();
            this.tableLayoutMain = new TableLayoutPanel();
            this.panelButtons = new Panel();
            this.groupParameters.SuspendLayout();
            this.tableLayoutParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudRows).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRightDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudUpDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRotationHorizontal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRotationVertical).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // groupParameters
            this.groupParameters.CanvasColor = SystemColors.Control;
            this.groupParameters.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupParameters.Controls.Add(this.tableLayoutParameters);
            this.groupParameters.DisabledBackColor = Color.Empty;
            this.groupParameters.Dock = DockStyle.Fill;
            this.groupParameters.Location = new Point(3, 83);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Size = new Size(1119, 247);
            this.groupParameters.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupParameters.Style.BackColorGradientAngle = 90;
            this.groupParameters.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupParameters.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupParameters.Style.BorderBottomWidth = 1;
            this.groupParameters.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupParameters.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupParameters.Style.BorderLeftWidth = 1;
            this.groupParameters.Style.BorderRight = eStyleBorderType.Solid;
            this.groupParameters.Style.BorderRightWidth = 1;
            this.groupParameters.Style.BorderTop = eStyleBorderType.Solid;
            this.groupParameters.Style.BorderTopWidth = 1;
            this.groupParameters.Style.CornerDiameter = 4;
            this.groupParameters.Style.CornerType = eCornerType.Rounded;
            this.groupParameters.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupParameters.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupParameters.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupParameters.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupParameters.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupParameters.TabIndex = 108;
            // tableLayoutParameters
            this.tableLayoutParameters.BackColor = Color.Transparent;
            this.tableLayoutParameters.ColumnCount = 2;
            this.tableLayoutParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutParameters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutParameters.Controls.Add(this.lblDeleteOriginal, 0, 6);
            this.tableLayoutParameters.Controls.Add(this.lblRows, 0, 0);
            this.tableLayoutParameters.Controls.Add(this.lblColumns, 0, 1);
            this.tableLayoutParameters.Controls.Add(this.lblRightPadding, 0, 2);
            this.tableLayoutParameters.Controls.Add(this.lblTopPadding, 0, 3);
            this.tableLayoutParameters.Controls.Add(this.lblRotationVertical, 0, 5);
            this.tableLayoutParameters.Controls.Add(this.lblBothSides, 0, 7);
            this.tableLayoutParameters.Controls.Add(this.lblDrawBoundingBox, 0, 8);
            this.tableLayoutParameters.Controls.Add(this.nudRows, 1, 0);
            this.tableLayoutParameters.Controls.Add(this.lblRotationHorizontal, 0, 4);
            this.tableLayoutParameters.Controls.Add(this.nudColumns, 1, 1);
            this.tableLayoutParameters.Controls.Add(this.nudRightDistance, 1, 2);
            this.tableLayoutParameters.Controls.Add(this.nudUpDistance, 1, 3);
            this.tableLayoutParameters.Controls.Add(this.nudRotationHorizontal, 1, 4);
            this.tableLayoutParameters.Controls.Add(this.nudRotationVertical, 1, 5);
            this.tableLayoutParameters.Controls.Add(this.switchDeleteOriginal, 1, 6);
            this.tableLayoutParameters.Controls.Add(this.switchBothSides, 1, 7);
            this.tableLayoutParameters.Controls.Add(this.switchDrawBoundingBox, 1, 8);
            this.tableLayoutParameters.Dock = DockStyle.Fill;
            this.tableLayoutParameters.Location = new Point(0, 0);
            this.tableLayoutParameters.Name = "tableLayoutParameters";
            this.tableLayoutParameters.RowCount = 9;
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutParameters.Size = new Size(1113, 226);
            this.tableLayoutParameters.TabIndex = 19;
            // lblDeleteOriginal
            this.lblDeleteOriginal.BackColor = Color.Transparent;
            this.lblDeleteOriginal.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblDeleteOriginal.Dock = DockStyle.Fill;
            this.lblDeleteOriginal.Location = new Point(3, 153);
            this.lblDeleteOriginal.Name = "lblDeleteOriginal";
            this.lblDeleteOriginal.Size = new Size(550, 19);
            this.lblDeleteOriginal.TabIndex = 20;
            // lblRows
            this.lblRows.BackColor = Color.Transparent;
            this.lblRows.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblRows.Dock = DockStyle.Fill;
            this.lblRows.Location = new Point(3, 3);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new Size(550, 19);
            this.lblRows.TabIndex = 6;
            // lblColumns
            this.lblColumns.BackColor = Color.Transparent;
            this.lblColumns.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblColumns.Dock = DockStyle.Fill;
            this.lblColumns.Location = new Point(3, 28);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new Size(550, 19);
            this.lblColumns.TabIndex = 8;
            // lblRightPadding
            this.lblRightPadding.BackColor = Color.Transparent;
            this.lblRightPadding.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblRightPadding.Dock = DockStyle.Fill;
            this.lblRightPadding.Location = new Point(3, 53);
            this.lblRightPadding.Name = "lblRightPadding";
            this.lblRightPadding.Size = new Size(550, 19);
            this.lblRightPadding.TabIndex = 10;
            // lblTopPadding
            this.lblTopPadding.BackColor = Color.Transparent;
            this.lblTopPadding.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTopPadding.Dock = DockStyle.Fill;
            this.lblTopPadding.Location = new Point(3, 78);
            this.lblTopPadding.Name = "lblTopPadding";
            this.lblTopPadding.Size = new Size(550, 19);
            this.lblTopPadding.TabIndex = 12;
            // lblRotationVertical
            this.lblRotationVertical.BackColor = Color.Transparent;
            this.lblRotationVertical.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblRotationVertical.Dock = DockStyle.Fill;
            this.lblRotationVertical.Location = new Point(3, 128);
            this.lblRotationVertical.Name = "lblRotationVertical";
            this.lblRotationVertical.Size = new Size(550, 19);
            this.lblRotationVertical.TabIndex = 15;
            // lblBothSides
            this.lblBothSides.BackColor = Color.Transparent;
            this.lblBothSides.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBothSides.Dock = DockStyle.Fill;
            this.lblBothSides.Location = new Point(3, 178);
            this.lblBothSides.Name = "lblBothSides";
            this.lblBothSides.Size = new Size(550, 19);
            this.lblBothSides.TabIndex = 21;
            // lblDrawBoundingBox
            this.lblDrawBoundingBox.BackColor = Color.Transparent;
            this.lblDrawBoundingBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblDrawBoundingBox.Dock = DockStyle.Fill;
            this.lblDrawBoundingBox.Location = new Point(3, 203);
            this.lblDrawBoundingBox.Name = "lblDrawBoundingBox";
            this.lblDrawBoundingBox.Size = new Size(550, 20);
            this.lblDrawBoundingBox.TabIndex = 22;
            // nudRows
            this.nudRows.Dock = DockStyle.Fill;
            this.nudRows.Location = new Point(559, 3);
            this.nudRows.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudRows.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudRows.Name = "nudRows";
            this.nudRows.Size = new Size(551, 20);
            this.nudRows.TabIndex = 5;
            this.nudRows.TextAlign = HorizontalAlignment.Center;
            this.nudRows.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudRows.ValueChanged += new EventHandler(this.btN_ValueChanged);
            // lblRotationHorizontal
            this.lblRotationHorizontal.BackColor = Color.Transparent;
            this.lblRotationHorizontal.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblRotationHorizontal.Dock = DockStyle.Fill;
            this.lblRotationHorizontal.Location = new Point(3, 103);
            this.lblRotationHorizontal.Name = "lblRotationHorizontal";
            this.lblRotationHorizontal.Size = new Size(550, 19);
            this.lblRotationHorizontal.TabIndex = 4;
            // nudColumns
            this.nudColumns.Dock = DockStyle.Fill;
            this.nudColumns.Location = new Point(559, 28);
            this.nudColumns.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudColumns.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudColumns.Name = "nudColumns";
            this.nudColumns.Size = new Size(551, 20);
            this.nudColumns.TabIndex = 7;
            this.nudColumns.TextAlign = HorizontalAlignment.Center;
            this.nudColumns.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudColumns.ValueChanged += new EventHandler(this.btK_ValueChanged);
            // nudRightDistance
            this.nudRightDistance.DecimalPlaces = 2;
            this.nudRightDistance.Dock = DockStyle.Fill;
            this.nudRightDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRightDistance.Location = new Point(559, 53);
            this.nudRightDistance.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudRightDistance.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudRightDistance.Name = "nudRightDistance";
            this.nudRightDistance.Size = new Size(551, 20);
            this.nudRightDistance.TabIndex = 9;
            this.nudRightDistance.TextAlign = HorizontalAlignment.Center;
            this.nudRightDistance.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nudRightDistance.ValueChanged += new EventHandler(this.btRightPadding_ValueChanged);
            // nudUpDistance
            this.nudUpDistance.DecimalPlaces = 2;
            this.nudUpDistance.Dock = DockStyle.Fill;
            this.nudUpDistance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudUpDistance.Location = new Point(559, 78);
            this.nudUpDistance.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudUpDistance.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudUpDistance.Name = "nudUpDistance";
            this.nudUpDistance.Size = new Size(551, 20);
            this.nudUpDistance.TabIndex = 11;
            this.nudUpDistance.TextAlign = HorizontalAlignment.Center;
            this.nudUpDistance.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nudUpDistance.ValueChanged += new EventHandler(this.btTopPadding_ValueChanged);
            // nudRotationHorizontal
            this.nudRotationHorizontal.Dock = DockStyle.Fill;
            this.nudRotationHorizontal.Location = new Point(559, 103);
            this.nudRotationHorizontal.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudRotationHorizontal.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudRotationHorizontal.Name = "nudRotationHorizontal";
            this.nudRotationHorizontal.Size = new Size(551, 20);
            this.nudRotationHorizontal.TabIndex = 0;
            this.nudRotationHorizontal.TextAlign = HorizontalAlignment.Center;
            this.nudRotationHorizontal.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudRotationHorizontal.ValueChanged += new EventHandler(this.btRotationX_ValueChanged);
            // nudRotationVertical
            this.nudRotationVertical.Dock = DockStyle.Fill;
            this.nudRotationVertical.Location = new Point(559, 128);
            this.nudRotationVertical.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            this.nudRotationVertical.Minimum = new decimal(new int[] { 36000, 0, 0, int.MinValue });
            this.nudRotationVertical.Name = "nudRotationVertical";
            this.nudRotationVertical.Size = new Size(551, 20);
            this.nudRotationVertical.TabIndex = 14;
            this.nudRotationVertical.TextAlign = HorizontalAlignment.Center;
            this.nudRotationVertical.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudRotationVertical.ValueChanged += new EventHandler(this.btRotationY_ValueChanged);
            // switchDeleteOriginal
            this.switchDeleteOriginal.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchDeleteOriginal.Location = new Point(559, 153);
            this.switchDeleteOriginal.Name = "switchDeleteOriginal";
            this.switchDeleteOriginal.Size = new Size(66, 19);
            this.switchDeleteOriginal.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchDeleteOriginal.TabIndex = 15;
            // switchBothSides
            this.switchBothSides.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchBothSides.Location = new Point(559, 178);
            this.switchBothSides.Name = "switchBothSides";
            this.switchBothSides.Size = new Size(66, 19);
            this.switchBothSides.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchBothSides.TabIndex = 16;
            this.switchBothSides.ValueChanged += new EventHandler(this.switchBothSides_ValueChanged);
            // switchDrawBoundingBox
            this.switchDrawBoundingBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.switchDrawBoundingBox.Location = new Point(559, 203);
            this.switchDrawBoundingBox.Name = "switchDrawBoundingBox";
            this.switchDrawBoundingBox.Size = new Size(66, 19);
            this.switchDrawBoundingBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.switchDrawBoundingBox.TabIndex = 17;
            this.switchDrawBoundingBox.ValueChanged += new EventHandler(this.btRefresh_Click);
            // geometrySelector
            this.geometrySelector.BackColor = Color.Transparent;
            this.geometrySelector.BackgroundImage = (Image)resources.GetObject("geometrySelector.BackgroundImage");
            this.geometrySelector.BailCurve = null;
            this.geometrySelector.BaseCurve = null;
            this.geometrySelector.ChannelProfile = null;
            this.geometrySelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Plannar;
            this.geometrySelector.CustomDisplayText = null;
            this.geometrySelector.CustomToolTipBottomLeftText = null;
            this.geometrySelector.CustomToolTipBottomRightText = null;
            this.geometrySelector.CustomToolTipMainText = null;
            this.geometrySelector.CustomToolTipTopLeftText = null;
            this.geometrySelector.CustomToolTipTopRightText = null;
            this.geometrySelector.Dock = DockStyle.Fill;
            this.geometrySelector.Flash = true;
            this.geometrySelector.Flip = false;
            this.geometrySelector.GemTemplate = null;
            this.geometrySelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new Point(4, 5);
            this.geometrySelector.LockElements = false;
            this.geometrySelector.Margin = new Padding(4, 5, 4, 5);
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "geometrySelector";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = 0U;
            this.geometrySelector.Required = false;
            this.geometrySelector.RhinoMold = false;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowFlipButton = false;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new Size(1117, 70);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 107;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = false;
            this.geometrySelector.SelectedGeometry += new EventHandler<GeometryArgs>(this.geometrySelector_SelectedGeometry);
            // btHelp
            this.btHelp.AccessibleRole = AccessibleRole.PushButton;
            this.btHelp.ColorTable = eButtonColor.OrangeWithBackground;
            this.btHelp.Image = (Image)resources.GetObject("btHelp.Image");
            this.btHelp.Location = new Point(80, 3);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new Size(33, 32);
            this.btHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btHelp.TabIndex = 111;
            this.btHelp.Click += new EventHandler(this.btHelp_Click);
            // btCancel
            this.btCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btCancel.Image = (Image)resources.GetObject("btCancel.Image");
            this.btCancel.Location = new Point(43, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(33, 32);
            this.btCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 110;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // btOK
            this.btOK.AccessibleRole = AccessibleRole.PushButton;
            this.btOK.ColorTable = eButtonColor.OrangeWithBackground;
            this.btOK.Image = (Image)resources.GetObject("btOK.Image");
            this.btOK.Location = new Point(6, 3);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(33, 32);
            this.btOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btOK.TabIndex = 109;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // tableLayoutMain
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.geometrySelector, 0, 0);
            this.tableLayoutMain.Controls.Add(this.groupParameters, 0, 1);
            this.tableLayoutMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutMain.Dock = DockStyle.Fill;
            this.tableLayoutMain.Location = new Point(0, 19);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 3;
            this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 253F));
            this.tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutMain.Size = new Size(1125, 802);
            this.tableLayoutMain.TabIndex = 112;
            // panelButtons
            this.panelButtons.Controls.Add(this.btOK);
            this.panelButtons.Controls.Add(this.btHelp);
            this.panelButtons.Controls.Add(this.btCancel);
            this.panelButtons.Location = new Point(3, 336);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(133, 37);
            this.panelButtons.TabIndex = 109;
            // UserControlPatternStudio
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutMain);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "UserControlPatternStudio";
            this.Size = new Size(1125, 821);
            this.Load += new EventHandler(this.UserControlPatternStudio_Load);
            this.Controls.SetChildIndex(this.tableLayoutMain, 0);
            this.groupParameters.ResumeLayout(false);
            this.tableLayoutParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.nudRows).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRightDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudUpDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRotationHorizontal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudRotationVertical).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
