/*
 * Hosts a dialog panel that builds a ring clay from slider values and a ring-size selector and
 * previews it live. On Load the current ShapeDimensions are pushed into the sliders, then the mesh
 * is rebuilt. Any slider or selector change calls clayMeshUpdate. That method reads every control
 * into Parameter, asks SurfaceBuilder.CreateClayVase for the clay plus three curve/plane pairs,
 * and binds each pair to a BoundingBoxDimension handle. Dragging a handle writes its width and
 * height back into Parameter, syncs the sliders, and rebuilds. ClosePanel disables the handles
 * and, on accept, flips every face before applying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.Input;
using Rhino;
using ClayKernel;
using IXVANOR;
using Rhino.UI;
using IO = System.IO;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Utils;

namespace ClayTools
{
    public class RingDesignerControl : ClayDialogPanel
    {
        readonly ShapeDimensions Parameter;
        /// <summary>
        /// Guard read by ClayRingoo_ValueChanged. It is false only while uptadeParamToGui writes
        /// the sliders, so those writes do not each trigger a rebuild.
        /// </summary>
        bool UpdatePlugIn;
        /// <summary>
        /// The L, M and R handles are bound to ringCurves[0], [1] and [2] and drive the Top, Middle
        /// and Bottom sizes. They stay null until the first rebuild in which CreateClayVase does
        /// not throw.
        /// </summary>
        BoundingBoxDimension commandOptionPointL;
        BoundingBoxDimension commandOptionPointM;
        BoundingBoxDimension commandOptionPointR;
        List<Polyline> selectedPolylines;
        /// <summary>
        /// Latest clay from CreateClayVase. On accept it is replaced by its face-flipped copy.
        /// </summary>
        Clay ring;
        private IContainer components = null;
        System.Windows.Forms.Panel panel;
        SliderNumericInput2 sliderDivN;
        SliderNumericInput2 sliderDivS;
        SliderNumericInput2 sliderDivE;
        SliderNumericInput2 sliderDivW;
        System.Windows.Forms.TableLayoutPanel tableLayoutCentral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        SliderNumericInput u_width1;
        SliderNumericInput u_height1;
        SliderNumericInput u_width2;
        SliderNumericInput u_height2;
        SliderNumericInput u_width3;
        SliderNumericInput u_height3;
        SliderNumericInput2 sliderDivAlong;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RingRegionUI.UserControlRingSelector ringRegionSelector;


        public RingDesignerControl()
        {
            InitializeComponent();
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Ring);
            Parameter = new ShapeDimensions();
            helpTopic = StringResolver.ReadString(9348);

            ringRegionSelector.groupPanelRegionSize.SetStyleColor();

            // These assignments run after InitializeComponent, so they override the FineStepMode =
            // false set there.
            u_width1.FineStepMode = true;
            u_height1.FineStepMode = true;
            u_width2.FineStepMode = true;
            u_height2.FineStepMode = true;
            u_width3.FineStepMode = true;
            u_height3.FineStepMode = true;

            System.Drawing.Image t1 = u_width1.ImageSource;
            System.Drawing.Image t2 = u_height1.ImageSource;

            // Both icons are rescaled to 25x25. One bitmap is shared by all three width sliders
            // and one by all three height sliders.
            Bitmap resized1 = new Bitmap(t1, new Size(25, 25));
            Bitmap resized2 = new Bitmap(t2, new Size(25, 25));

            // set resized image
            u_width1.ImageSource = resized1;
            u_width2.ImageSource = resized1;
            u_width3.ImageSource = resized1;
            u_height1.ImageSource = resized2;
            u_height2.ImageSource = resized2;
            u_height3.ImageSource = resized2;
        }

        public override void ClosePanel(bool dialogResult)
        {
            commandOptionPointL.Enabled = false;
            commandOptionPointM.Enabled = false;
            commandOptionPointR.Enabled = false;

            // On accept, the index list from SelectAll in Face mode goes to GetFlip, so every face
            // is flipped. The flipped clay is re-registered before ApplyToDocument runs.
            if (dialogResult)
            {
                List<int> ind = ClayKernel.Selection.Selection.SelectAll(ring, out _, ClayKernel.SelectionMode.Face);
                ring = ClayKernel.Operations.Flip.GetFlip(ring, ind);
                SetClayObject(ring, null);
            }
            // Called for both accept and cancel, passing the dialog result through.
            ApplyToDocument(dialogResult, LocalizationGlobal.Localization.Localize._ClayRing, null);
        }

        protected override void OnInitialize()
        {
            sliderDivN.Text = LocalizationGlobal.Localization.Localize.sOuter_divisions;
            sliderDivS.Text = LocalizationGlobal.Localization.Localize.sInner_divisions;
            sliderDivE.Text = LocalizationGlobal.Localization.Localize.sRight_divisions;
            sliderDivAlong.Text = LocalizationGlobal.Localization.Localize.sRing_divisions;
        }

        private void ringRegionSelector_OnChanged(object sender, RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            // This value does not survive. BuildParameter inside clayMeshUpdate overwrites
            // Diameter with the selector's GetRadius() * 2.
            this.Parameter.Diameter = e.Diameter;
            clayMeshUpdate();
        }

        private void RingDesignerControl_Load(object sender, EventArgs e)
        {
            UpdatePlugIn = true;
            uptadeParamToGui();
            clayMeshUpdate();
        }

        private void clayMeshUpdate()
        {
            BuildParameter();
            Curve[] ringCurves;
            Plane[] ringPlanes;
            // If CreateClayVase throws, the rebuild is dropped without a message. The handles, the
            // preview and the redraw are then left as they were.
            try
            {
                SurfaceBuilder.CreateClayVase(Parameter, out ring, out ringPlanes, out ringCurves);
            }
            catch (Exception)
            {
                return;
            }

            // Each handle is created and subscribed once. Later rebuilds only rebind its curve and
            // plane, so no duplicate ValueChanged handlers pile up.
            if (commandOptionPointL == null)
            {
                commandOptionPointL = new BoundingBoxDimension(ringCurves[0], ringPlanes[0]) { Enabled = true };
                commandOptionPointL.ValueChanged += commandOptionPointL_PointSelectedChanged;
            }
            else
            {
                // The bool returned by SetCurveAndPlane is ignored here and for the M and R
                // handles.
                bool ignoreoutput = commandOptionPointL.SetCurveAndPlane(ringCurves[0], ringPlanes[0]);
            }

            if (commandOptionPointM == null)
            {
                commandOptionPointM = new BoundingBoxDimension(ringCurves[1], ringPlanes[1]) { Enabled = true };
                commandOptionPointM.ValueChanged += commandOptionPointM_PointSelectedChanged;
            }
            else
            {
                bool ignoreoutput = commandOptionPointM.SetCurveAndPlane(ringCurves[1], ringPlanes[1]);
            }

            if (commandOptionPointR == null)
            {
                commandOptionPointR = new BoundingBoxDimension(ringCurves[2], ringPlanes[2]) { Enabled = true };
                commandOptionPointR.ValueChanged += commandOptionPointR_PointSelectedChanged;
            }
            else
            {
                commandOptionPointR.SetCurveAndPlane(ringCurves[2], ringPlanes[2]);
            }


            SetClayObject(ring, null);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        private void BuildParameter()
        {
            // The cast truncates the slider's double value, so 3.9 becomes 3 divisions.
            Parameter.DivAlong = (int)sliderDivAlong.Value;
            Parameter.TopX = u_width1.Value;
            Parameter.TopY = u_height1.Value;
            Parameter.MiddleX = u_width2.Value;
            Parameter.MiddleY = u_height2.Value;
            Parameter.BottomX = u_width3.Value;
            Parameter.BottomY = u_height3.Value;

            //Divisions
            Parameter.DivN = (int)sliderDivN.Value;
            Parameter.DivE = (int)sliderDivE.Value;
            Parameter.DivS = (int)sliderDivS.Value;
            Parameter.DivW = (int)sliderDivW.Value;

            // The diameter is derived from the selector's radius, so a radius of 8.5 gives a
            // Diameter of 17.
            Parameter.Diameter = this.ringRegionSelector.GetRadius() * 2;
        }

        private void uptadeParamToGui()
        {
            // Each slider write below raises ValueChanged. The guard stops these from rebuilding
            // while Parameter is only half copied.
            UpdatePlugIn = false;

            sliderDivAlong.Value = Parameter.DivAlong;
            u_width1.Value = Parameter.TopX;
            u_height1.Value = Parameter.TopY;
            u_width2.Value = Parameter.MiddleX;
            u_height2.Value = Parameter.MiddleY;
            u_width3.Value = Parameter.BottomX;
            u_height3.Value = Parameter.BottomY;

            //Divisions
            sliderDivN.Value = Parameter.DivN;
            sliderDivE.Value = Parameter.DivE;
            sliderDivS.Value = Parameter.DivS;
            sliderDivW.Value = Parameter.DivW;

            this.ringRegionSelector.SetDiameter(Parameter.Diameter);

            UpdatePlugIn = true;
        }

        private void ClayRingoo_ValueChanged(object sender, EventArgs e)
        {
            // Every slider's ValueChanged is wired here. The flag lets uptadeParamToGui set values
            // without recursive rebuilds.
            if (UpdatePlugIn)
                clayMeshUpdate();

        }

        private void commandOptionPointR_PointSelectedChanged(object sender, EventArgs e)
        {
            //Set X and Y.
            Parameter.BottomX = commandOptionPointR.Width;
            Parameter.BottomY = commandOptionPointR.Height;
            // The sliders must be synced before clayMeshUpdate. Otherwise BuildParameter would
            // read the old slider values and overwrite the width and height just taken from the
            // handle.
            uptadeParamToGui();

            clayMeshUpdate();
        }

        private void commandOptionPointM_PointSelectedChanged(object sender, EventArgs e)
        {
            //Set X and Y.
            Parameter.MiddleX = commandOptionPointM.Width;
            Parameter.MiddleY = commandOptionPointM.Height;
            uptadeParamToGui();

            clayMeshUpdate();
        }

        private void commandOptionPointL_PointSelectedChanged(object sender, EventArgs e)
        {
            //Set X and Y.
            Parameter.TopX = commandOptionPointL.Width;
            Parameter.TopY = commandOptionPointL.Height;
            uptadeParamToGui();

            clayMeshUpdate();
        }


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

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the ring selector above a picture and the six size sliders, followed by the
        /// five division sliders. Each value control's ValueChanged is routed to
        /// ClayRingoo_ValueChanged, and the selector's OnChanged to ringRegionSelector_OnChanged.
        /// The initial values set here (division sliders ranging 2 to 25, size sliders 0 to 20) are
        /// overwritten on Load by uptadeParamToGui with the defaults from a new ShapeDimensions.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.sliderDivN = new SliderNumericInput2();
            this.sliderDivS = new SliderNumericInput2();
            this.sliderDivE = new SliderNumericInput2();
            this.sliderDivW = new SliderNumericInput2();
            this.sliderDivAlong = new SliderNumericInput2();

            this.tableLayoutCentral = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.u_width1 = new SliderNumericInput();
            this.u_height1 = new SliderNumericInput();
            this.u_height3 = new SliderNumericInput();
            this.u_width3 = new SliderNumericInput();
            this.u_height2 = new SliderNumericInput();
            this.u_width2 = new SliderNumericInput();
            this.ringRegionSelector = new RingRegionUI.UserControlRingSelector();

            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1152, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.panel);
            this.messagePanel.Controls.Add(this.ringRegionSelector);
            this.messagePanel.Size = new System.Drawing.Size(1142, 623);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1152, 680);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 628);
            this.buttonPanel.Size = new System.Drawing.Size(1142, 47);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.sliderDivN);
            this.panel.Controls.Add(this.sliderDivS);
            this.panel.Controls.Add(this.sliderDivE);
            this.panel.Controls.Add(this.sliderDivW);
            this.panel.Controls.Add(this.sliderDivAlong);
            this.panel.Controls.Add(this.tableLayoutCentral);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(5, 148);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1132, 470);
            this.panel.TabIndex = 289;
            // 
            // sliderDivN
            // 
            this.sliderDivN.UseDecimalFormat = false;
            this.sliderDivN.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderDivN.Caption = "Outer Divisions: ";
            this.sliderDivN.Location = new System.Drawing.Point(0, 411);
            this.sliderDivN.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sliderDivN.Max = 25D;
            this.sliderDivN.Min = 2D;
            this.sliderDivN.Name = "sliderDivN";
            this.sliderDivN.Size = new System.Drawing.Size(1132, 46);
            this.sliderDivN.StepCount = 22;
            this.sliderDivN.TabIndex = 293;
            this.sliderDivN.Value = 3;
            this.sliderDivN.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // sliderDivS
            // 
            this.sliderDivS.UseDecimalFormat = false;
            this.sliderDivS.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderDivS.Caption = "Inner Divisions:";
            this.sliderDivS.Location = new System.Drawing.Point(0, 365);
            this.sliderDivS.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sliderDivS.Max = 25D;
            this.sliderDivS.Min = 2D;
            this.sliderDivS.Name = "sliderDivS";
            this.sliderDivS.Size = new System.Drawing.Size(1132, 46);
            this.sliderDivS.StepCount = 22;
            this.sliderDivS.TabIndex = 292;
            this.sliderDivS.Value = 3;
            this.sliderDivS.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // sliderDivE
            // 
            this.sliderDivE.UseDecimalFormat = false;
            this.sliderDivE.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderDivE.Caption = "Right Divisions:";
            this.sliderDivE.Location = new System.Drawing.Point(0, 319);
            this.sliderDivE.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sliderDivE.Max = 25D;
            this.sliderDivE.Min = 2D;
            this.sliderDivE.Name = "sliderDivE";
            this.sliderDivE.Size = new System.Drawing.Size(1132, 46);
            this.sliderDivE.StepCount = 22;
            this.sliderDivE.TabIndex = 290;
            this.sliderDivE.Value = 2;
            this.sliderDivE.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // sliderDivW
            // 
            this.sliderDivW.UseDecimalFormat = false;
            this.sliderDivW.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderDivW.Caption = "Left Divisions: ";
            this.sliderDivW.Location = new System.Drawing.Point(0, 273);
            this.sliderDivW.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sliderDivW.Max = 25D;
            this.sliderDivW.Min = 2D;
            this.sliderDivW.Name = "sliderDivW";
            this.sliderDivW.Size = new System.Drawing.Size(1132, 46);
            this.sliderDivW.StepCount = 22;
            this.sliderDivW.TabIndex = 291;
            this.sliderDivW.Value = 2;
            this.sliderDivW.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // sliderDivAlong
            // 
            this.sliderDivAlong.UseDecimalFormat = false;
            this.sliderDivAlong.Dock = System.Windows.Forms.DockStyle.Top;
            this.sliderDivAlong.Caption = "Ring Divisions:";
            this.sliderDivAlong.Location = new System.Drawing.Point(0, 227);
            this.sliderDivAlong.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.sliderDivAlong.Max = 25D;
            this.sliderDivAlong.Min = 2D;
            this.sliderDivAlong.Name = "sliderDivAlong";
            this.sliderDivAlong.Size = new System.Drawing.Size(1132, 46);
            this.sliderDivAlong.StepCount = 22;
            this.sliderDivAlong.TabIndex = 295;
            this.sliderDivAlong.Value = 12;
            this.sliderDivAlong.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // tableLayoutCentral
            // 
            this.tableLayoutCentral.ColumnCount = 2;
            this.tableLayoutCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutCentral.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutCentral.Controls.Add(this.tableLayoutPanel10, 1, 0);
            this.tableLayoutCentral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutCentral.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutCentral.Name = "tableLayoutCentral";
            this.tableLayoutCentral.RowCount = 1;
            this.tableLayoutCentral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutCentral.Size = new System.Drawing.Size(1132, 227);
            this.tableLayoutCentral.TabIndex = 294;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = AppResources.ring_picture2;
            this.pictureBox1.InitialImage = AppResources.ring_picture2;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(94, 221);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.CausesValidation = false;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.13278F));
            this.tableLayoutPanel10.Controls.Add(this.u_width1, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.u_height1, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.u_height3, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.u_width3, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.u_height2, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.u_width2, 0, 3);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(103, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 8;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.76119F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.23881F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1026, 221);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // u_width1
            // 
            this.u_width1.FineStepMode = false;
            this.u_width1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_width1.ImageSource = AppResources.width1;
            this.u_width1.Location = new System.Drawing.Point(3, 3);
            this.u_width1.Max = 20D;
            this.u_width1.Min = 0D;
            this.u_width1.Name = "u_width1";
            this.u_width1.Size = new System.Drawing.Size(1020, 26);
            this.u_width1.StepCount = 20;
            this.u_width1.TabIndex = 0;
            this.u_width1.Value = 5;
            this.u_width1.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // u_height1
            // 
            this.u_height1.FineStepMode = false;
            this.u_height1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_height1.ImageSource = AppResources.height1;
            this.u_height1.Location = new System.Drawing.Point(3, 35);
            this.u_height1.Max = 20D;
            this.u_height1.Min = 0D;
            this.u_height1.Name = "u_height2";
            this.u_height1.Size = new System.Drawing.Size(1020, 29);
            this.u_height1.StepCount = 20;
            this.u_height1.TabIndex = 1;
            this.u_height1.Value = 2;
            this.u_height1.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // u_height3
            // 
            this.u_height3.FineStepMode = false;
            this.u_height3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_height3.ImageSource = AppResources.height1;
            this.u_height3.Location = new System.Drawing.Point(3, 191);
            this.u_height3.Max = 20D;
            this.u_height3.Min = 0D;
            this.u_height3.Name = "u_height3";
            this.u_height3.Size = new System.Drawing.Size(1020, 27);
            this.u_height3.StepCount = 20;
            this.u_height3.TabIndex = 5;
            this.u_height3.Value = 2;
            this.u_height3.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // u_width3
            // 
            this.u_width3.FineStepMode = false;
            this.u_width3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_width3.ImageSource = AppResources.width1;
            this.u_width3.Location = new System.Drawing.Point(3, 159);
            this.u_width3.Max = 20D;
            this.u_width3.Min = 0D;
            this.u_width3.Name = "u_width3";
            this.u_width3.Size = new System.Drawing.Size(1020, 26);
            this.u_width3.StepCount = 20;
            this.u_width3.TabIndex = 4;
            this.u_width3.Value = 5;
            this.u_width3.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // u_height2
            // 
            this.u_height2.FineStepMode = false;
            this.u_height2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_height2.ImageSource = AppResources.height1;
            this.u_height2.Location = new System.Drawing.Point(3, 114);
            this.u_height2.Max = 20D;
            this.u_height2.Min = 0D;
            this.u_height2.Name = "u_width2";
            this.u_height2.Size = new System.Drawing.Size(1020, 26);
            this.u_height2.StepCount = 20;
            this.u_height2.TabIndex = 3;
            this.u_height2.Value = 2;
            this.u_height2.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // u_width2
            // 
            this.u_width2.FineStepMode = false;
            this.u_width2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_width2.ImageSource = AppResources.width1;
            this.u_width2.Location = new System.Drawing.Point(3, 82);
            this.u_width2.Max = 20D;
            this.u_width2.Min = 0D;
            this.u_width2.Name = "u_height1";
            this.u_width2.Size = new System.Drawing.Size(1020, 26);
            this.u_width2.StepCount = 20;
            this.u_width2.TabIndex = 2;
            this.u_width2.Value = 5;
            this.u_width2.ValueChanged += new System.EventHandler(this.ClayRingoo_ValueChanged);
            // 
            // ringRegionSelector
            // 
            this.ringRegionSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ringRegionSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.ringRegionSelector.Location = new System.Drawing.Point(5, 5);
            this.ringRegionSelector.Name = "ringRegionSelector";
            this.ringRegionSelector.ShowExtended = true;
            this.ringRegionSelector.Size = new System.Drawing.Size(1132, 143);
            this.ringRegionSelector.TabIndex = 0;
            this.ringRegionSelector.OnChanged += ringRegionSelector_OnChanged;
            // 
            // RingDesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(120, 500);
            this.Name = "Clayoo.Ring";
            this.Size = new System.Drawing.Size(1152, 647);
            this.Load += new System.EventHandler(this.RingDesignerControl_Load);
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.optionsPanel, 0);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutCentral.ResumeLayout(false);
            this.tableLayoutCentral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
