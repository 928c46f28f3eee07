/*
 * A Rhino panel that previews and commits per-object transforms produced by an
 * EvroTra.Geometry.Scale1DMultiple model. Load creates the model, fills the object selector and
 * hooks the display pipeline and the model's factor event. The two selectors push object IDs and a
 * reference ID into the model, and the numeric box and the model's Factor are kept in step through
 * the updating flag. While the panel is open, the display handlers draw each selected object with
 * the transform at its index. Accept applies those transforms inside an undo record and Cancel
 * skips that step; both then unlock, dispose and unhook everything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Transform.Scale1D
{
    /// <summary>Rhino will only see the parameterless contructor.</summary>
    public class Scale1DMultiple : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Raised while the model pushes its factor into the numeric box, so that ValueChanged does
        /// not write the same value back into the model.
        /// </summary>
        private Boolean updating = false;
        /// <summary>
        /// Null until Load runs, which is why each display handler checks it before reading
        /// Transforms.
        /// </summary>
        private EvroTra.Geometry.Scale1DMultiple scale1DMultiple = null;

        public Scale1DMultiple()
            : base(RGLocalization.Common.comScale1DMultiple)
        {
            // The designer must build the controls first, because the localized texts set below
            // overwrite its English defaults.
            InitializeComponent();

            SetTopic(RGLocalization.Localize.sScale1DMultiple);

            this.groupPanel1.Text = RGLocalization.Localize.sParameters;

            this.lblSelectedSizes.Text = RGLocalization.Localize.sScale_factor;

            this.lblDeleteOriginal.Text = RGLocalization.Localize.sDelete_Original;

            this.selGeoToMod.CustomDisplayText = RGLocalization.Localize.sSelectObjectstoScale;
            this.selGeoToMod.CustomToolTipMainText = RGLocalization.Localize.sSelectObjectstoScale;

            this.selGeoReference.CustomDisplayText = RGLocalization.Localize.sSelectReferenceObject;			
			this.selGeoReference.CustomToolTipMainText = RGLocalization.Localize.sSelectReferenceObject;

			// One tooltip provider serves all three buttons, with a 500 ms delay before showing
			// and a 5 s display time.
			System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip{AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
			tt.SetToolTip(this.btnAccept, RGLocalization.Localize.sOK);
			tt.SetToolTip(this.btnHelp, RGLocalization.Localize.sHelp);
			tt.SetToolTip(this.btnCancel, RGLocalization.Localize.sCancel);

        }

        /// <summary>
        /// Accept passes addToDoc true and Cancel passes false. Only Accept changes the document;
        /// both paths release the selectors, the model and the display hooks.
        /// </summary>
        public override void KillControl(Boolean addToDoc = true)
        {
            this.selGeoToMod.UnlockObjects();

            this.selGeoReference.UnlockObjects();


            if (addToDoc)
            {
                //Apply changes ented by the user
                uint sn = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sScale_1D_Multiple);

                if (this.scale1DMultiple != null)
                {
                    // The transforms are applied only when the model has objects and at least one
                    // transform and the selector also holds objects; otherwise the undo record is
                    // ended with no changes.
                    if (this.scale1DMultiple.Objects != null && this.scale1DMultiple.Transforms != null && this.scale1DMultiple.Transforms.Any() && this.selGeoToMod.RhinoObjects != null && this.selGeoToMod.RhinoObjects.Any())
                    {
                        // Objects are paired with transforms by index and extra objects are
                        // skipped. For example, 3 objects and 2 transforms leave object 2
                        // untouched.
                        for (Int32 i = 0; i < this.scale1DMultiple.Objects.Count(); i++)
                        {
                            if (i < this.scale1DMultiple.Transforms.Count)
                            {
                                // The third argument is RhinoCommon's deleteOriginal. The switch,
                                // labelled Delete Original, defaults to true and replaces each
                                // object; false keeps the original and adds a transformed copy.
                                Rhino.RhinoDoc.ActiveDoc.Objects.Transform(this.scale1DMultiple.Objects[i], this.scale1DMultiple.Transforms[i], this.switchButton.Value);
                            }
                        }
                    }

                    Boolean temp = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                }
            }

            // Disposal comes after the commit because the commit loop still reads the model's
            // objects and transforms.
            this.selGeoToMod.Dispose();
            this.selGeoReference.Dispose();
            
            if(this.scale1DMultiple != null) 
                this.scale1DMultiple.Dispose();

            //Feedback display
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= Scale1DMultiple_CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

            // Base teardown runs last, after the static pipeline events are unhooked, so no
            // display callback can reach the disposed model.
            base.KillControl(addToDoc);
        }

        #region Eventos

        private void Scale1DMultiple_Load(object sender, EventArgs e)
        {
            //Instance of the model
            this.scale1DMultiple = new EvroTra.Geometry.Scale1DMultiple();

            // The model is created before this call because the selection handlers write into it
            // and would fail on null.
            this.selGeoToMod.LoadRhinoPreSelectedGeometry(null, IsSelected: false);

            //Feedback display
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            // These pipeline events are static and must be removed in KillControl, matching these
            // three subscriptions.
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += Scale1DMultiple_CalculateBoundingBoxZoomExtents;
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

            //To update the scale factor
            this.scale1DMultiple.OnChangeFactor += new EventHandler(scale1DMultiple_OnChangeFactor);
        }

        /// <summary>
        /// The reference selector is set to select one object, so only the first ID is used; an
        /// empty list keeps the previous reference.
        /// </summary>
        void selGeoReference_SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (this.selGeoReference.ObjectsID.Count > 0)
                this.scale1DMultiple.ObjectToOrient = this.selGeoReference.ObjectsID[0];
        }

        /// <summary>
        /// The whole ID list is handed over, and its order decides which transform each object
        /// receives.
        /// </summary>
        void selGeoToMod_SelectedGeometry(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
			this.scale1DMultiple.Objects = this.selGeoToMod.ObjectsID;
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.KillControl(false);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.KillControl();
        }

        #endregion

        #region Component designer

        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selGeoToMod;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selGeoReference;
        private System.Windows.Forms.NumericUpDown numUpDnSelectedSizes;
        private DevComponents.DotNetBar.LabelX lblSelectedSizes;
        private DevComponents.DotNetBar.LabelX lblDeleteOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnAccept;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlControls;
        private System.Windows.Forms.Panel panel_Sections;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The numeric box starts at 1 with two decimals, and its Increment
        /// decimal has scale bits 65536, which gives a step of 0.1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scale1DMultiple));
            this.selGeoToMod = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selGeoReference = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.numUpDnSelectedSizes = new System.Windows.Forms.NumericUpDown();
            this.lblSelectedSizes = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteOriginal = new DevComponents.DotNetBar.LabelX();
            this.switchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.panel_Sections = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSelectedSizes)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.panel_Sections.SuspendLayout();
            this.SuspendLayout();
            // 
            // selGeoToMod
            // 
            this.selGeoToMod.BackColor = System.Drawing.Color.Transparent;
            this.selGeoToMod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selGeoToMod.BackgroundImage")));
            this.selGeoToMod.BailCurve = null;
            this.selGeoToMod.BaseCurve = null;
            this.selGeoToMod.ChannelProfile = null;
            this.selGeoToMod.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selGeoToMod.CustomDisplayText = null;
            this.selGeoToMod.CustomToolTipBottomLeftText = null;
            this.selGeoToMod.CustomToolTipBottomRightText = null;
            this.selGeoToMod.CustomToolTipMainText = null;
            this.selGeoToMod.CustomToolTipTopLeftText = null;
            this.selGeoToMod.CustomToolTipTopRightText = null;
            this.selGeoToMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selGeoToMod.Flash = true;
            this.selGeoToMod.Flip = false;
            this.selGeoToMod.GemTemplate = null;
            this.selGeoToMod.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selGeoToMod.HideElements = false;
            this.selGeoToMod.HideMainButton = false;
            this.selGeoToMod.ImagePath = null;
            this.selGeoToMod.IsSelecting = false;
            this.selGeoToMod.LoadDefaultElement = true;
            this.selGeoToMod.Location = new System.Drawing.Point(3, 3);
            this.selGeoToMod.LockElements = true;
            this.selGeoToMod.Material = null;
            this.selGeoToMod.Name = "selGeoToMod";
            this.selGeoToMod.Profile = null;
            this.selGeoToMod.QuantityInterval = false;
            this.selGeoToMod.QuantityToSelect = ((uint)(0u));
            this.selGeoToMod.Required = true;
            this.selGeoToMod.RhinoMold = false;
            this.selGeoToMod.SecondRing = null;
            this.selGeoToMod.ShankCurve = null;
            this.selGeoToMod.ShowAddButton = false;
            this.selGeoToMod.ShowFlipButton = false;
            this.selGeoToMod.ShowTextInViewport = true;
            this.selGeoToMod.SideCurve = null;
            this.selGeoToMod.SignetTopCurve = null;
            this.selGeoToMod.Size = new System.Drawing.Size(563, 73);
            this.selGeoToMod.SubObjectSelection = false;
            this.selGeoToMod.TabIndex = 0;
            this.selGeoToMod.Texture = null;
            this.selGeoToMod.WorkAsButton = false;
            this.selGeoToMod.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selGeoToMod_SelectedGeometry);
            // 
            // selGeoReference
            // 
            this.selGeoReference.BackColor = System.Drawing.Color.Transparent;
            this.selGeoReference.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selGeoReference.BackgroundImage")));
            this.selGeoReference.BailCurve = null;
            this.selGeoReference.BaseCurve = null;
            this.selGeoReference.ChannelProfile = null;
            this.selGeoReference.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selGeoReference.CustomDisplayText = null;
            this.selGeoReference.CustomToolTipBottomLeftText = null;
            this.selGeoReference.CustomToolTipBottomRightText = null;
            this.selGeoReference.CustomToolTipMainText = null;
            this.selGeoReference.CustomToolTipTopLeftText = null;
            this.selGeoReference.CustomToolTipTopRightText = null;
            this.selGeoReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selGeoReference.Flash = true;
            this.selGeoReference.Flip = false;
            this.selGeoReference.GemTemplate = null;
            this.selGeoReference.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selGeoReference.HideElements = false;
            this.selGeoReference.HideMainButton = false;
            this.selGeoReference.ImagePath = null;
            this.selGeoReference.IsSelecting = false;
            this.selGeoReference.LoadDefaultElement = true;
            this.selGeoReference.Location = new System.Drawing.Point(572, 3);
            this.selGeoReference.LockElements = true;
            this.selGeoReference.Material = null;
            this.selGeoReference.Name = "selGeoReference";
            this.selGeoReference.Profile = null;
            this.selGeoReference.QuantityInterval = false;
            this.selGeoReference.QuantityToSelect = ((uint)(1u));
            this.selGeoReference.Required = true;
            this.selGeoReference.RhinoMold = false;
            this.selGeoReference.SecondRing = null;
            this.selGeoReference.ShankCurve = null;
            this.selGeoReference.ShowAddButton = false;
            this.selGeoReference.ShowFlipButton = false;
            this.selGeoReference.ShowTextInViewport = true;
            this.selGeoReference.SideCurve = null;
            this.selGeoReference.SignetTopCurve = null;
            this.selGeoReference.Size = new System.Drawing.Size(563, 73);
            this.selGeoReference.SubObjectSelection = false;
            this.selGeoReference.TabIndex = 1;
            this.selGeoReference.Texture = null;
            this.selGeoReference.WorkAsButton = false;
            this.selGeoReference.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selGeoReference_SelectedGeometry);
            // 
            // numUpDnSelectedSizes
            // 
            this.numUpDnSelectedSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpDnSelectedSizes.DecimalPlaces = 2;
            this.numUpDnSelectedSizes.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDnSelectedSizes.Location = new System.Drawing.Point(569, 8);
            this.numUpDnSelectedSizes.Name = "numUpDnSelectedSizes";
            this.numUpDnSelectedSizes.Size = new System.Drawing.Size(560, 20);
            this.numUpDnSelectedSizes.TabIndex = 2;
            this.numUpDnSelectedSizes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDnSelectedSizes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDnSelectedSizes.ValueChanged += new System.EventHandler(this.numUpDnSelectedSizes_ValueChanged);
            this.numUpDnSelectedSizes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numUpDnSelectedSizes_KeyUp);
            // 
            // lblSelectedSizes
            // 
            this.lblSelectedSizes.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSelectedSizes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelectedSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedSizes.Location = new System.Drawing.Point(3, 3);
            this.lblSelectedSizes.Name = "lblSelectedSizes";
            this.lblSelectedSizes.Size = new System.Drawing.Size(560, 30);
            this.lblSelectedSizes.TabIndex = 3;
            this.lblSelectedSizes.Text = "Scale factor";
            this.lblSelectedSizes.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDeleteOriginal
            // 
            this.lblDeleteOriginal.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDeleteOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeleteOriginal.Location = new System.Drawing.Point(3, 39);
            this.lblDeleteOriginal.Name = "lblDeleteOriginal";
            this.lblDeleteOriginal.Size = new System.Drawing.Size(560, 31);
            this.lblDeleteOriginal.TabIndex = 4;
            this.lblDeleteOriginal.Text = "Delete Original";
            this.lblDeleteOriginal.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchButton
            // 
            this.switchButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton.Location = new System.Drawing.Point(569, 44);
            this.switchButton.Name = "switchButton";
            this.switchButton.Size = new System.Drawing.Size(65, 20);
            this.switchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton.TabIndex = 5;
            this.switchButton.Value = true;
            this.switchButton.ValueObject = "Y";
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(70, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(28, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 96;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(37, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(28, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 95;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAccept.Image = ((System.Drawing.Image)(resources.GetObject("btnAccept.Image")));
            this.btnAccept.Location = new System.Drawing.Point(3, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(28, 30);
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.TabIndex = 94;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 88);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1138, 94);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 97;
            this.groupPanel1.Text = "Parameters";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lblDeleteOriginal, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.switchButton, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblSelectedSizes, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numUpDnSelectedSizes, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1132, 73);
            this.tableLayoutPanel4.TabIndex = 99;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1144, 185);
            this.tableLayoutPanel1.TabIndex = 98;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.selGeoToMod, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.selGeoReference, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1138, 79);
            this.tableLayoutPanel2.TabIndex = 99;
            // 
            // panel_MainButtons
            // 
            this.pnlControls.Controls.Add(this.btnAccept);
            this.pnlControls.Controls.Add(this.btnHelp);
            this.pnlControls.Controls.Add(this.btnCancel);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControls.Location = new System.Drawing.Point(0, 720);
            this.pnlControls.Name = "panel_MainButtons";
            this.pnlControls.Size = new System.Drawing.Size(1153, 40);
            this.pnlControls.TabIndex = 100;
            // 
            // panel_Sections
            // 
            this.panel_Sections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Sections.AutoScroll = true;
            this.panel_Sections.Controls.Add(this.tableLayoutPanel1);
            this.panel_Sections.Location = new System.Drawing.Point(2, 22);
            this.panel_Sections.Name = "panel_Sections";
            this.panel_Sections.Size = new System.Drawing.Size(1148, 698);
            this.panel_Sections.TabIndex = 101;
            // 
            // Scale1DMultiple
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_Sections);
            this.Controls.Add(this.pnlControls);
            this.Name = "Scale1DMultiple";
            this.Size = new System.Drawing.Size(1153, 760);
            this.Load += new System.EventHandler(this.Scale1DMultiple_Load);
            this.Controls.SetChildIndex(this.pnlControls, 0);
            this.Controls.SetChildIndex(this.panel_Sections, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnSelectedSizes)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.panel_Sections.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
		
		#region Events

		/// <summary>
		/// Reflects a factor computed by the model in the numeric box; finally clears the flag even
		/// if the Value setter throws.
		/// </summary>
		void scale1DMultiple_OnChangeFactor(object sender, EventArgs e)
		{
			this.updating = true;
			try
			{
				this.numUpDnSelectedSizes.Value = Convert.ToDecimal(this.scale1DMultiple.Factor);
			}
			finally
			{
				this.updating = false;
			}
		}

		#region Numeric Up Down

        /// <summary>
        /// While the flag is set the value came from the model, so it is not sent back; this avoids
        /// a change loop.
        /// </summary>
        private void numUpDnSelectedSizes_ValueChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
				
			}
			else
			{
				this.scale1DMultiple.Factor = Convert.ToDouble(this.numUpDnSelectedSizes.Value);
			}
        }

        //To add the same change with the control without the need for pressing the mouse outside this
        private void numUpDnSelectedSizes_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter pushes the typed value to the model at once. The event args are passed as
            // null, which the handler never reads.
            if (e.KeyCode == Keys.Return)
                numUpDnSelectedSizes_ValueChanged(sender, null);
        }

        #endregion

        /// <summary>
        /// Preview: each selected object is drawn with its pending transform, using the same index
        /// pairing as the commit, but reading the selector's RhinoObjects rather than the model's
        /// Objects.
        /// </summary>
        void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (scale1DMultiple == null || scale1DMultiple.Transforms == null || scale1DMultiple.Transforms.Any() == false)
            { }
            else if (this.selGeoToMod.RhinoObjects != null && this.selGeoToMod.RhinoObjects.Any())
            {
				for (Int32 i = 0; i < this.selGeoToMod.RhinoObjects.Count; i++)
                {
                    if(i < this.scale1DMultiple.Transforms.Count)
                    {
                        Rhino.DocObjects.RhinoObject rO = this.selGeoToMod.RhinoObjects[i];
					
					    e.Display.DrawObject(rO, this.scale1DMultiple.Transforms[i]);
					}
				
				}
			
			}
		}

        /// <summary>
        /// The transformed boxes are added so the viewport does not clip the preview.
        /// GetBoundingBox(false) asks for a quick box rather than a tight one, and transforming it
        /// encloses the moved corners.
        /// </summary>
        void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (scale1DMultiple == null || scale1DMultiple.Transforms == null || scale1DMultiple.Transforms.Any() == false)
            { }
            else if (this.selGeoToMod.RhinoObjects != null && this.selGeoToMod.RhinoObjects.Any())
            {
                for (Int32 i = 0; i < this.selGeoToMod.RhinoObjects.Count; i++)
                {
                    if(i < this.scale1DMultiple.Transforms.Count)
                    {
                        Rhino.DocObjects.RhinoObject rO = this.selGeoToMod.RhinoObjects[i];
					
					    Rhino.Geometry.BoundingBox rgeoBbx = rO.Geometry.GetBoundingBox(false);

                    
					    rgeoBbx.Transform(this.scale1DMultiple.Transforms[i]);

					    e.IncludeBoundingBox(rgeoBbx);
					}
				}
			
			}
        }

		/// <summary>
		/// Same box calculation as OnCalculateBoundingBox, applied to zoom extents so zooming
		/// frames the previewed result.
		/// </summary>
		void Scale1DMultiple_CalculateBoundingBoxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if(scale1DMultiple == null || scale1DMultiple.Transforms == null || scale1DMultiple.Transforms.Any() == false)
            {}
            else if (this.selGeoToMod.RhinoObjects != null && this.selGeoToMod.RhinoObjects.Any())
			{
				for (Int32 i = 0; i < this.selGeoToMod.RhinoObjects.Count; i++)
                {
					if(i < this.scale1DMultiple.Transforms.Count)
                    {	
						Rhino.DocObjects.RhinoObject rO = this.selGeoToMod.RhinoObjects[i];
						
						Rhino.Geometry.BoundingBox rgeoBbx = rO.Geometry.GetBoundingBox(false);
					
						rgeoBbx.Transform(this.scale1DMultiple.Transforms[i]);

						e.IncludeBoundingBox(rgeoBbx);
					}

				}
			
			}
        }

        void btnHelp_Click(object sender, EventArgs e)
        {
			// Opens the help topic for this command by its fixed key.
			EvroTra.Tools.Help.RunHelp("Scale1DMultiple");
        }

        #endregion

    } 
}
