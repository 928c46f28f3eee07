/*
 * A Rhino panel that joins two picked curves with a segmented blend, previews the blend in red in
 * the viewports, and adds it to the document when confirmed. On load it takes two selected curves,
 * or later the two picked through the selection control. It keeps untouched copies of both and
 * places a gumball at each end of each curve, so dragging a gumball trims the working curve from
 * its copy. Every input change goes through DoIt, which rebuilds the blend object that the
 * bounding-box and draw handlers read, then requests a redraw. OK and Cancel both end through
 * KillControl, which optionally commits the preview, removes the gumballs and unhooks the display
 * events.
 */
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.UI.Controls;
using EvroTra.Gumballs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace RhinoGold.Comandos.Drawing.BlendCrvBySegments
{
    public class UserControlBlendBySegments : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Latest blend result, replaced on every successful DoIt and read by both display handlers
        /// and by KillControl. It stays null until both curves exist.
        /// </summary>
        private EvroTra.Geometry.BlendCrvBySegments blendCrv;
        /// <summary>
        /// Working first curve. After a drag it is a trimmed piece of originalCrv1 rather than the
        /// curve that was picked.
        /// </summary>
        private Curve crv1;
        /// <summary>
        /// Copy taken when the curves are chosen. Every trim starts from this copy, so repeated
        /// drags do not shrink the curve cumulatively and a drag back outward can restore length.
        /// </summary>
        private Curve originalCrv1;
        private Curve crv2;
        private Curve originalCrv2;
        private GumballOnCurve g1;
        private GumballOnCurve g2;
        private GumballOnCurve g3;
        private GumballOnCurve g4;
        private IContainer components;
        private NumericUpDown numericSegments;
        private Label label2;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.ButtonX ButtonOK;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonKeepEndTangent;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonFlip1;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonFlip2;
        private Label label3;
        private Label label4;
        private Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Fills the labels and panel title with localized text and adds hover tooltips to the
        /// three buttons before registering the controls with the localization scanner.
        /// </summary>
        public UserControlBlendBySegments()
        {
            this.InitializeComponent();
            base.SetTopic(RGLocalization.Localize.sBlend_by_Segments);
            this.label2.Text = RGLocalization.Localize.sSegments;
            this.label3.Text = RGLocalization.Localize.sEnds;
            this.label4.Text = RGLocalization.Localize.sTangent;
            this.label5.Text = RGLocalization.Localize.sFlip;
            this.groupPanel1.Text = RGLocalization.Localize.sParameters;

            // Delays are in milliseconds: a tip appears 0.5 s after hover and stays for 5 s.
            // ShowAlways shows it even when the form is not active.
            ToolTip help = new ToolTip();
            help.AutoPopDelay = 5000;
            help.InitialDelay = 500;
            help.ReshowDelay = 500;
            help.ShowAlways = true;

            help.SetToolTip(this.ButtonOK, RGLocalization.Localize.sOK);
            help.SetToolTip(this.buttonHelp, RGLocalization.Localize.sHelp);
            help.SetToolTip(this.ButtonCancel, RGLocalization.Localize.sCancel);

            Localize();
        }
        private void Localize()
        {
            LocalizationScan.AddUserControl(this.groupPanel1);
            LocalizationScan.AddUserControl(this.label2);
            LocalizationScan.AddUserControl(this.label4);
            LocalizationScan.AddUserControl(this.label3);
            LocalizationScan.AddUserControl(this.label5);
        }
        /// <summary>
        /// Objects locked by the selection control are unlocked first, whether or not the result is
        /// committed. When committing, every blend curve is added inside one undo record, so a
        /// single undo removes the whole blend. The boolean from EndUndoRecord is not checked.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            this.selectGeometry1.UnlockObjects();
            if (addToDoc)
            {
                if (this.blendCrv != null)
                {
                    Curve[] curves = this.blendCrv.Curves;
                    if (curves != null && curves.Length != 0)
                    {
                        uint num = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sBlend_by_Segments);
                        foreach (Curve curve in curves)
                        {
                            RhinoDoc.ActiveDoc.Objects.AddCurve(curve);
                        }
                        bool flag = RhinoDoc.ActiveDoc.EndUndoRecord(num);
                    }
                }
            }
            // Gumballs are disabled on both OK and Cancel.
            this.AddGumballs(false);
            // The display events are static, so without these removals they would keep referencing
            // this control and keep drawing the preview after it closes.
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(this.DisplayPipeline_CalculateBoundingBox);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(this.DisplayPipeline_PostDrawObjects);
            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Hooks the preview drawing, then tries to pre-fill from the current selection. Only curve
        /// objects count, and the count check stops at two. For example, three selected curves use
        /// the first two in enumeration order, while a single curve leaves the panel waiting for
        /// the selection control.
        /// </summary>
        private void UserControlBlendBySegments_Load(object sender, EventArgs e)
        {
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(this.DisplayPipeline_CalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(this.DisplayPipeline_PostDrawObjects);
            IEnumerable<RhinoObject> selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            List<Guid> list = new List<Guid>();
            using (IEnumerator<RhinoObject> enumerator = selectedObjects.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    RhinoObject rhinoObject = enumerator.Current;
                    GeometryBase geometry = rhinoObject.Geometry;
                    if (geometry != null && geometry is Curve && list.Count < 2)
                    {
                        list.Add(rhinoObject.Id);
                    }
                }
            }
            if (list.Count == 2)
            {
                this.selectGeometry1.SetCurveIDs(list);
                this.crv1 = this.selectGeometry1.Curves[0];
                this.crv2 = this.selectGeometry1.Curves[1];
                // The copies are the fixed base for the trims made by the gumball drag handlers.
                this.originalCrv1 = this.crv1.DuplicateCurve();
                this.originalCrv2 = this.crv2.DuplicateCurve();
                this.AddGumballs(true);
                this.DoIt();
            }
        }
        /// <summary>
        /// Runs only when at least two curves are picked, and any extra curves are ignored. Old
        /// gumballs are disabled before the curves are swapped, and new ones are placed on the new
        /// curves after the blend is rebuilt.
        /// </summary>
        private void selectGeometry1_SelectedGeometry(object sender, EventArgs e)
        {
            List<Curve> curves = this.selectGeometry1.Curves;
            if (curves != null)
            {
                if (curves.Count > 1)
                {
                    this.AddGumballs(false);
                    this.crv1 = curves[0];
                    this.crv2 = curves[1];
                    this.originalCrv1 = this.crv1.DuplicateCurve();
                    this.originalCrv2 = this.crv2.DuplicateCurve();
                    this.DoIt();
                    this.AddGumballs(true);
                }
            }
        }
        private void numericSegments_ValueChanged(object sender, EventArgs e)
        {
            this.DoIt();
        }
        private void switchButtonKeepEndTangent_ValueChanged(object sender, EventArgs e)
        {
            this.DoIt();
        }
        private void switchButtonFlip2_ValueChanged(object sender, EventArgs e)
        {
            this.DoIt();
        }
        private void switchButtonFlip1_ValueChanged(object sender, EventArgs e)
        {
            this.DoIt();
        }
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.KillControl(true);
        }
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }
        /// <summary>
        /// Clamps the segment count before building: the minimum is 2 when end tangency is kept,
        /// otherwise 1. Writing the corrected value back raises ValueChanged, which re-enters DoIt.
        /// For example, a value of 1 with tangency on becomes 2, the nested call builds with 2, and
        /// this call then builds again with 2. With a curve missing, nothing is rebuilt and the
        /// previous blend stays displayed.
        /// </summary>
        private void DoIt()
        {
            int num = Convert.ToInt32(this.numericSegments.Value);
            if (this.switchButtonKeepEndTangent.Value)
            {
                if (num < 2)
                {
                    num = 2;
                    this.numericSegments.Value = 2m;
                }
            }
            else if (num < 1)
            {
                num = 1;
                this.numericSegments.Value = 1m;
            }
            if (this.crv1 != null && this.crv2 != null)
            {
                // Each flip switch applies to its own curve, and the tangency switch feeds the
                // same setting that chose the minimum above.
                this.blendCrv = new EvroTra.Geometry.BlendCrvBySegments(new EvroTra.Geometry.BlendCrvBySegments.InterconnectCurvesParams(this.crv1, this.crv2, num, this.switchButtonKeepEndTangent.Value, this.switchButtonFlip1.Value, this.switchButtonFlip2.Value));
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        /// <summary>
        /// When enabling, creates four gumballs, one at the start and one at the end of each
        /// curve's domain. The two on the first curve report to OnDragging and the two on the
        /// second to OnDragging2. When disabling, turns each existing gumball off and drops the
        /// references.
        /// </summary>
        private void AddGumballs(bool enable)
        {
            if (enable)
            {
                if (this.crv1 != null)
                {
                    GumballOnCurve gumballOnCurve = new GumballOnCurve(this.crv1);
                    Interval domain = this.crv1.Domain;
                    gumballOnCurve.T = domain.Min;
                    gumballOnCurve.Enabled = true;
                    this.g1 = gumballOnCurve;
                    this.g1.OnDragging += new EventHandler(this.UserControlBlendBySegments_OnDragging);
                }
                if (this.crv1 != null)
                {
                    GumballOnCurve gumballOnCurve2 = new GumballOnCurve(this.crv1);
                    GumballOnCurve gumballOnCurve3 = gumballOnCurve2;
                    Interval domain = this.crv1.Domain;
                    gumballOnCurve3.T = domain.Max;
                    gumballOnCurve2.Enabled = true;
                    this.g2 = gumballOnCurve2;
                    this.g2.OnDragging += new EventHandler(this.UserControlBlendBySegments_OnDragging);
                }
                if (this.crv2 != null)
                {
                    GumballOnCurve gumballOnCurve4 = new GumballOnCurve(this.crv2);
                    Interval domain = this.crv2.Domain;
                    gumballOnCurve4.T = domain.Min;
                    gumballOnCurve4.Enabled = true;
                    this.g3 = gumballOnCurve4;
                    this.g3.OnDragging += new EventHandler(this.UserControlBlendBySegments_OnDragging2);
                }
                if (this.crv2 != null)
                {
                    GumballOnCurve gumballOnCurve5 = new GumballOnCurve(this.crv2);
                    GumballOnCurve gumballOnCurve6 = gumballOnCurve5;
                    Interval domain = this.crv2.Domain;
                    gumballOnCurve6.T = domain.Max;
                    gumballOnCurve5.Enabled = true;
                    this.g4 = gumballOnCurve5;
                    this.g4.OnDragging += new EventHandler(this.UserControlBlendBySegments_OnDragging2);
                    return;
                }
            }
            else
            {
                if (this.g1 != null)
                {
                    this.g1.Enabled = false;
                }
                if (this.g2 != null)
                {
                    this.g2.Enabled = false;
                }
                if (this.g3 != null)
                {
                    this.g3.Enabled = false;
                }
                if (this.g4 != null)
                {
                    this.g4.Enabled = false;
                }
                this.g1 = null;
                this.g2 = null;
                this.g3 = null;
                this.g4 = null;
            }
        }
        /// <summary>
        /// Reads the parameters of both gumballs on the first curve and orders them so the interval
        /// increases. For example, T values of 0.8 and 0.2 become Interval(0.2, 0.8). The gumballs
        /// were built on a curve duplicated from originalCrv1, so their parameters are in its
        /// domain. If the trim yields null, DoIt skips rebuilding.
        /// </summary>
        private void UserControlBlendBySegments_OnDragging(object sender, EventArgs e)
        {
            double num = this.g1.T;
            double num2 = this.g2.T;
            if (num > num2)
            {
                double num3 = num;
                num = num2;
                num2 = num3;
            }
            Interval domain = new Interval(num, num2);
            this.crv1 = this.originalCrv1.Trim(domain);
            this.DoIt();
        }
        /// <summary>
        /// Same as OnDragging, but uses the gumballs on the second curve and trims originalCrv2.
        /// </summary>
        private void UserControlBlendBySegments_OnDragging2(object sender, EventArgs e)
        {
            double num = this.g3.T;
            double num2 = this.g4.T;
            if (num > num2)
            {
                double num3 = num;
                num = num2;
                num2 = num3;
            }
            Interval domain = new Interval(num, num2);
            this.crv2 = this.originalCrv2.Trim(domain);
            this.DoIt();
        }
        /// <summary>
        /// Enlarges the viewport extents by every preview curve so the preview is not clipped.
        /// Passing true asks for an accurate box rather than a fast estimate.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (this.blendCrv != null && this.blendCrv.Curves != null)
            {
                foreach (Curve curve in this.blendCrv.Curves)
                {
                    e.IncludeBoundingBox(curve.GetBoundingBox(true));
                }
            }
        }
        /// <summary>
        /// Draws every preview curve in red after the document objects. The preview is never a real
        /// document object until KillControl adds it.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (this.blendCrv != null && this.blendCrv.Curves != null)
            {
                foreach (Curve curve in this.blendCrv.Curves)
                {
                    e.Display.DrawCurve(curve, Color.Red);
                }
            }
        }
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("https://wiki.rhino3d.com/index.php?title=Blend_by_Segments");
        }
        /// <summary>
        /// Pressing Enter recomputes from the number typed into the box.
        /// </summary>
        private void numericSegments_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DoIt();
            }
        }
        /// <summary>
        /// Releases the designer components container, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out three fixed-height rows: the selection control, which requires two curves, then
        /// a two-column parameter grid, then the OK, Cancel and Help buttons. The segment count
        /// starts at 3.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlBlendBySegments));
            numericSegments = new NumericUpDown();
            label2 = new Label();
            selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            buttonHelp = new DevComponents.DotNetBar.ButtonX();
            ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            ButtonOK = new DevComponents.DotNetBar.ButtonX();
            switchButtonKeepEndTangent = new DevComponents.DotNetBar.Controls.SwitchButton();
            switchButtonFlip1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            switchButtonFlip2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel1 = new Panel();
            ((ISupportInitialize)numericSegments).BeginInit();
            groupPanel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // numericSegments
            numericSegments.Dock = DockStyle.Fill;
            numericSegments.Location = new Point(559, 3);
            numericSegments.Name = "numericSegments";
            numericSegments.Size = new Size(551, 20);
            numericSegments.TabIndex = 2;
            numericSegments.TextAlign = HorizontalAlignment.Center;
            numericSegments.Value = new decimal(new int[] { 3, 0, 0, 0 });
            numericSegments.ValueChanged += new EventHandler(numericSegments_ValueChanged);
            numericSegments.KeyUp += new KeyEventHandler(numericSegments_KeyUp);
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(550, 27);
            label2.TabIndex = 3;
            label2.Text = "label2";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // selectGeometry1
            selectGeometry1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            selectGeometry1.BackColor = Color.Transparent;
            selectGeometry1.BackgroundImage = (Image)resources.GetObject("selectGeometry1.BackgroundImage");
            selectGeometry1.BailCurve = null;
            selectGeometry1.BaseCurve = null;
            selectGeometry1.ChannelProfile = null;
            selectGeometry1.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeometry1.CustomDisplayText = null;
            selectGeometry1.CustomToolTipBottomLeftText = null;
            selectGeometry1.CustomToolTipBottomRightText = null;
            selectGeometry1.CustomToolTipMainText = null;
            selectGeometry1.CustomToolTipTopLeftText = null;
            selectGeometry1.CustomToolTipTopRightText = null;
            selectGeometry1.Flash = true;
            selectGeometry1.Flip = false;
            selectGeometry1.GemTemplate = null;
            selectGeometry1.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            selectGeometry1.HideElements = false;
            selectGeometry1.HideMainButton = false;
            selectGeometry1.ImagePath = null;
            selectGeometry1.IsSelecting = false;
            selectGeometry1.LoadDefaultElement = true;
            selectGeometry1.Location = new Point(3, 3);
            selectGeometry1.LockElements = true;
            selectGeometry1.Material = null;
            selectGeometry1.Name = "selectGeometry1";
            selectGeometry1.Profile = null;
            selectGeometry1.QuantityInterval = false;
            selectGeometry1.QuantityToSelect = 2U;
            selectGeometry1.Required = true;
            selectGeometry1.RhinoMold = false;
            selectGeometry1.SecondRing = null;
            selectGeometry1.ShankCurve = null;
            selectGeometry1.ShowFlipButton = false;
            selectGeometry1.ShowTextInViewport = true;
            selectGeometry1.SideCurve = null;
            selectGeometry1.SignetTopCurve = null;
            selectGeometry1.Size = new Size(1119, 74);
            selectGeometry1.SubObjectSelection = false;
            selectGeometry1.TabIndex = 5;
            selectGeometry1.Texture = null;
            selectGeometry1.WorkAsButton = false;
            selectGeometry1.SelectedGeometry += new EventHandler<IXVANOR.Controls.SelectGeometry.GeometryArgs>(selectGeometry1_SelectedGeometry);
            // buttonHelp
            buttonHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonHelp.Image = Resources.help;
            buttonHelp.Location = new Point(77, 3);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new Size(33, 35);
            buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonHelp.TabIndex = 69;
            buttonHelp.Click += new EventHandler(buttonHelp_Click);
            // ButtonCancel
            ButtonCancel.AccessibleRole = AccessibleRole.PushButton;
            ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonCancel.Image = Resources.delete;
            ButtonCancel.Location = new Point(40, 3);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(33, 35);
            ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonCancel.TabIndex = 68;
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            // ButtonOK
            ButtonOK.AccessibleRole = AccessibleRole.PushButton;
            ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonOK.Image = Resources.ICO_ACCEPT;
            ButtonOK.Location = new Point(3, 3);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(33, 35);
            ButtonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonOK.TabIndex = 67;
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            // switchButtonKeepEndTangent
            switchButtonKeepEndTangent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonKeepEndTangent.Location = new Point(559, 57);
            switchButtonKeepEndTangent.Name = "switchButtonKeepEndTangent";
            switchButtonKeepEndTangent.Size = new Size(65, 20);
            switchButtonKeepEndTangent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonKeepEndTangent.TabIndex = 70;
            switchButtonKeepEndTangent.ValueChanged += new EventHandler(switchButtonKeepEndTangent_ValueChanged);
            // switchButtonFlip1
            switchButtonFlip1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonFlip1.Location = new Point(559, 30);
            switchButtonFlip1.Name = "switchButtonFlip1";
            switchButtonFlip1.Size = new Size(65, 20);
            switchButtonFlip1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonFlip1.TabIndex = 71;
            switchButtonFlip1.ValueChanged += new EventHandler(switchButtonFlip1_ValueChanged);
            // switchButtonFlip2
            switchButtonFlip2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            switchButtonFlip2.Location = new Point(559, 84);
            switchButtonFlip2.Name = "switchButtonFlip2";
            switchButtonFlip2.Size = new Size(65, 20);
            switchButtonFlip2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            switchButtonFlip2.TabIndex = 72;
            switchButtonFlip2.ValueChanged += new EventHandler(switchButtonFlip2_ValueChanged);
            // label3
            label3.BackColor = Color.Transparent;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(3, 54);
            label3.Name = "label3";
            label3.Size = new Size(550, 27);
            label3.TabIndex = 73;
            label3.Text = "label3";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // label4
            label4.BackColor = Color.Transparent;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 27);
            label4.Name = "label4";
            label4.Size = new Size(550, 27);
            label4.TabIndex = 74;
            label4.Text = "label4";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // label5
            label5.BackColor = Color.Transparent;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(3, 81);
            label5.Name = "label5";
            label5.Size = new Size(550, 27);
            label5.TabIndex = 75;
            label5.Text = "Flip";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // groupPanel1
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(tableLayoutPanel1);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(3, 83);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.Size = new Size(1119, 129);
            groupPanel1.TabIndex = 76;
            groupPanel1.Text = "groupPanel1";
            // tableLayoutPanel1
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(switchButtonFlip2, 1, 3);
            tableLayoutPanel1.Controls.Add(numericSegments, 1, 0);
            tableLayoutPanel1.Controls.Add(label5, 0, 3);
            tableLayoutPanel1.Controls.Add(label4, 0, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(switchButtonKeepEndTangent, 1, 2);
            tableLayoutPanel1.Controls.Add(switchButtonFlip1, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Size = new Size(1113, 108);
            tableLayoutPanel1.TabIndex = 76;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(selectGeometry1, 0, 0);
            tableLayoutPanel2.Controls.Add(groupPanel1, 0, 1);
            tableLayoutPanel2.Controls.Add(panel1, 0, 2);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 135F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel2.Size = new Size(1125, 802);
            tableLayoutPanel2.TabIndex = 77;
            // panel1
            panel1.Controls.Add(ButtonOK);
            panel1.Controls.Add(buttonHelp);
            panel1.Controls.Add(ButtonCancel);
            panel1.Location = new Point(3, 218);
            panel1.Name = "panel1";
            panel1.Size = new Size(200, 51);
            panel1.TabIndex = 77;
            // UserControlBlendBySegments
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tableLayoutPanel2);
            Name = "UserControlBlendBySegments";
            Size = new Size(1125, 821);
            Load += new EventHandler(UserControlBlendBySegments_Load);
            Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            ((ISupportInitialize)numericSegments).EndInit();
            groupPanel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
