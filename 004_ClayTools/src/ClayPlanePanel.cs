/*
 * Lets the user edit grid settings (rows, columns, cell size and grid spacing) through four
 * sliders and three viewport handles, and rebuilds a clay preview after each edit. On load the
 * active viewport's construction plane is stored in the shared settings, slider values are copied
 * into them, the preview is built and the handles are created from that plane. Slider handlers
 * write into the settings, rebuild the clay through GridClayBuilder and push the two size values
 * out to the distance handles. Handle events run the other way, writing distances into the sliders
 * and settings. Closing applies the result and disables the handles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClayKernel;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.DocObjects;
using Utils;
using Rhino.Geometry;

namespace ClayTools
{
    public class ClayPlanePanel : ClayDialogPanel
    {
        #region 私有成员

        /// <summary>
        /// Document whose active viewport supplies the starting plane and whose views are redrawn
        /// after edits.
        /// </summary>
        private readonly RhinoDoc _doc;
        /// <summary>
        /// Settings object passed in by the caller; every preview rebuild reads it, so it must be
        /// updated before UpdataClayVs runs.
        /// </summary>
        private readonly GridSettings _setting;

        /// <summary>
        /// Latest preview clay, replaced on every rebuild.
        /// </summary>
        private Clay pick_ClayV;

        /// <summary>
        /// 长度控件1
        /// </summary>
        private DistanceHandle selecedSlider1;

        /// <summary>
        /// 长度控件2
        /// </summary>
        private DistanceHandle selectedSlider2;

        /// <summary>
        /// 坐标平面控件
        /// </summary>
        private PlaneHandle plane_Water;

        private IContainer components;
        /// <summary>
        /// Sliders map as follows: Solt X to Rows, Solt Y to Columns (whole numbers 1 to 25,
        /// default 8), Peak X to CellSize and Peak Y to GridSpacing (0.001 to 100, default 16).
        /// </summary>
        private SliderNumericInput2 plane_Solt_X_Control;
        private SliderNumericInput2 plane_Solt_Y_Control;
        private SliderNumericInput2 plane_Peak_X_Control;
        private SliderNumericInput2 plane_Peak_Y_Control;

        #endregion

        public ClayPlanePanel(RhinoDoc doc, GridSettings ce)
        {
            InitializeComponent();
            helpTopic = StringResolver.ReadString(5659);
            _doc = doc;
            _setting = ce;
            SliderColorTable.ColorTable();
        }

        /// <summary>
        /// The handles are only disabled, not released, so their references stay non-null and the
        /// slider handlers' null checks still pass after closing.
        /// </summary>
        public override void ClosePanel(bool resume)
        {
            ApplyToDocument(resume, Localization.Localize._ClayPlane, null);
            CreateWater(false);
            _doc.Views.Redraw();
        }

        /// <summary>
        ///     初始化界面
        /// </summary>
        protected override void OnInitialize()
        {
            // These captions replace the placeholder captions set in InitializeComponent.
            SetTitle(Localization.Localize.sClayoo_Plane);
            plane_Solt_X_Control.Caption = Localization.Localize.sDiv_X;
            plane_Solt_Y_Control.Caption = Localization.Localize.sDiv_Y;
            plane_Peak_X_Control.Caption = StringResolver.ReadString(2730);
            plane_Peak_Y_Control.Caption = StringResolver.ReadString(2720);
        }

        /// <summary>
        /// The plane must be captured before CreateWater, which builds every handle from
        /// _setting.ConstructionPlane. Valur_Change then overwrites the incoming settings with the
        /// slider values (8, 8, 16, 16 on first load), and the preview is built before the handles
        /// exist.
        /// </summary>
        private void CreateObjectView_Load(object sender, EventArgs e)
        {
            _setting.ConstructionPlane = _doc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            Valur_Change();
            UpdataClayVs();
            CreateWater(true);
            SettingToSlider();
            _doc.Views.Redraw();
            // The int casts drop fractions, so a cell size of 2.75 shows as 2.
            plane_Peak_X_Control.Value = (int) _setting.CellSize;
            plane_Peak_Y_Control.Value = (int) _setting.GridSpacing;
            plane_Solt_X_Control.Value = _setting.Rows;
            plane_Solt_Y_Control.Value = _setting.Columns;
        }

        /// <summary>
        /// Holding Ctrl links both sizes: moving Peak X to 5 sets CellSize and GridSpacing to 5,
        /// and SettingToSlider moves Peak Y to 5 as well. Valur_Change then re-reads all four
        /// sliders, so the settings end up matching the sliders either way.
        /// </summary>
        private void CreateObjectView_planHeightslider_ValueChanged(object sender, EventArgs e)
        {
            double height = plane_Peak_X_Control.Value;
            if (Control.ModifierKeys == Keys.Control)
            {
                _setting.CellSize = height;
                _setting.GridSpacing = height;
                SettingToSlider();
            }
            else
            {
                _setting.CellSize = height;
            }

            Valur_Change();
            UpdataClayVs();
            if (selecedSlider1 != null)
            {
                // The handle is reassigned only when its distance really differs from the slider,
                // so equal values are not written back.
                if (Math.Abs(selecedSlider1.Distance - plane_Peak_X_Control.Value) > double.Epsilon)
                {
                    selecedSlider1.Distance = plane_Peak_X_Control.Value;
                }
            }
            if (selectedSlider2 != null)
            {
                if (Math.Abs(selectedSlider2.Distance - plane_Peak_Y_Control.Value) > double.Epsilon)
                {
                    selectedSlider2.Distance = plane_Peak_Y_Control.Value;
                }
            }

            _doc.Views.Redraw();
        }

        /// <summary>
        /// Mirror of the Peak X handler for GridSpacing; with Ctrl held, CellSize follows this
        /// value.
        /// </summary>
        private void CreateObjectView_planHeightslider2_ValueChanged(object sender, EventArgs e)
        {
            double height = plane_Peak_Y_Control.Value;
            if (Control.ModifierKeys == Keys.Control)
            {
                _setting.CellSize = height;
                _setting.GridSpacing = height;
                SettingToSlider();
            }
            else
            {
                _setting.GridSpacing = height;
            }

            Valur_Change();
            UpdataClayVs();
            if (selecedSlider1 != null)
            {
                if (Math.Abs(selecedSlider1.Distance - plane_Peak_X_Control.Value) > double.Epsilon)
                {
                    selecedSlider1.Distance = plane_Peak_X_Control.Value;
                }
            }
            if (selectedSlider2 != null)
            {
                if (Math.Abs(selectedSlider2.Distance - plane_Peak_Y_Control.Value) > double.Epsilon)
                {
                    selectedSlider2.Distance = plane_Peak_Y_Control.Value;
                }
            }

            _doc.Views.Redraw();
        }

        /// <summary>
        /// Rows handler; with Ctrl held, Columns takes the same value. The (int) cast truncates, so
        /// 7.9 becomes 7. The handle sync below still runs even though row counts do not change
        /// sizes.
        /// </summary>
        private void CreateObjectView_solt_Pointslider2_ValueChanged(object sender, EventArgs e)
        {
            int value = (int) plane_Solt_X_Control.Value;
            if (Control.ModifierKeys == Keys.Control)
            {
                _setting.Rows = value;
                _setting.Columns = value;
                SettingToSlider();
            }
            else
            {
                _setting.Rows = value;
            }

            Valur_Change();
            UpdataClayVs();
            if (selecedSlider1 != null)
            {
                if (Math.Abs(selecedSlider1.Distance - plane_Peak_X_Control.Value) > double.Epsilon)
                {
                    selecedSlider1.Distance = plane_Peak_X_Control.Value;
                }
            }
            if (selectedSlider2 != null)
            {
                if (Math.Abs(selectedSlider2.Distance - plane_Peak_Y_Control.Value) > double.Epsilon)
                {
                    selectedSlider2.Distance = plane_Peak_Y_Control.Value;
                }
            }
            _doc.Views.Redraw();
        }

        /// <summary>
        /// Columns handler, mirroring the Rows handler; Ctrl sets Rows as well.
        /// </summary>
        private void CreateObjectView_solt_Pointslider_ValueChanged(object sender, EventArgs e)
        {
            int value = (int) plane_Solt_Y_Control.Value;
            if (Control.ModifierKeys == Keys.Control)
            {
                _setting.Rows = value;
                _setting.Columns = value;
                SettingToSlider();
            }
            else
            {
                _setting.Columns = value;
            }

            Valur_Change();
            UpdataClayVs();
            if (selecedSlider1 != null)
            {
                if (Math.Abs(selecedSlider1.Distance - plane_Peak_X_Control.Value) > double.Epsilon)
                {
                    selecedSlider1.Distance = plane_Peak_X_Control.Value;
                }
            }
            if (selectedSlider2 != null)
            {
                if (Math.Abs(selectedSlider2.Distance - plane_Peak_Y_Control.Value) > double.Epsilon)
                {
                    selectedSlider2.Distance = plane_Peak_Y_Control.Value;
                }
            }
            _doc.Views.Redraw();
        }

        /// <summary>
        ///     设置数据
        /// </summary>
        private void Valur_Change()
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even (2.5 gives
            // 2, 3.5 gives 4), unlike the truncating casts in the handlers.
            _setting.Rows = Convert.ToInt32(plane_Solt_X_Control.Value);
            _setting.Columns = Convert.ToInt32(plane_Solt_Y_Control.Value);
            _setting.CellSize = Convert.ToDouble(plane_Peak_X_Control.Value);
            _setting.GridSpacing = Convert.ToDouble(plane_Peak_Y_Control.Value);
        }

        /// <summary>
        ///     取值
        /// </summary>
        private void SettingToSlider()
        {
            // Reverse of Valur_Change, used after a linked (Ctrl) edit so both paired sliders show
            // the shared value.
            plane_Peak_X_Control.Value = _setting.CellSize;
            plane_Peak_Y_Control.Value = _setting.GridSpacing;
            plane_Solt_X_Control.Value = _setting.Rows;
            plane_Solt_Y_Control.Value = _setting.Columns;
        }

        private void UpdataClayVs()
        {
            // A new builder and clay are created on every call and passed to the base panel as the
            // current object.
            pick_ClayV = new GridClayBuilder(_setting).GetClay();
            SetClayObject(pick_ClayV, null);
        }

        /// <summary>
        /// Passing true builds a fresh set of handles and subscribes to their events. Passing false
        /// only disables any existing handles and leaves their subscriptions in place.
        /// </summary>
        private void CreateWater(bool value)
        {
            if (value)
            {
                // Plane(origin, vector) treats the axis as the normal, so these planes pass
                // through the construction origin facing along its X and Y axes.
                var planeX = new Plane(_setting.ConstructionPlane.Origin, _setting.ConstructionPlane.XAxis);
                var planeY = new Plane(_setting.ConstructionPlane.Origin, _setting.ConstructionPlane.YAxis);

                plane_Water = new PlaneHandle(_setting.ConstructionPlane);
                plane_Water.OriginChanged += Plane_Water_XYChanged;
                plane_Water.Enabled = true;

                // Symmetric distance handles start at the current CellSize and GridSpacing.
                selecedSlider1 = new DistanceHandle(planeX, DistanceHandle.DistanceMode.Symmetric) {Distance = _setting.CellSize};
                selecedSlider1.PointPicked += Plane_Water_PointPicked1;
                selecedSlider1.DistanceChanged += Plane_Water_DistanceChanged1;
                selecedSlider1.Enabled = true;

                selectedSlider2 = new DistanceHandle(planeY, DistanceHandle.DistanceMode.Symmetric) {Distance = _setting.GridSpacing};
                selectedSlider2.PointPicked += Plane_Water_PointPicked2;
                selectedSlider2.DistanceChanged += Plane_Water_DistanceChanged2;
                selectedSlider2.Enabled = true;
            }
            else
            {
                if (plane_Water != null)
                {
                    plane_Water.Enabled = false;
                }

                if (selecedSlider1 != null)
                {
                    selecedSlider1.Enabled = false;
                }

                if (selectedSlider2 != null)
                {
                    selectedSlider2.Enabled = false;
                }
            }
        }

        private void Plane_Water_DistanceChanged2(object sender, EventArgs e)
        {
            // Dragging the second distance handle moves the Peak Y slider to match its distance.
            plane_Peak_Y_Control.Value = selectedSlider2.Distance;
        }

        private void Plane_Water_DistanceChanged1(object sender, EventArgs e)
        {
            // Dragging the first distance handle moves the Peak X slider to match its distance.
            plane_Peak_X_Control.Value = selecedSlider1.Distance;
        }

        private void Plane_Water_XYChanged(object sender, EventArgs e)
        {
            // Moving the plane handle makes its plane the grid plane and re-anchors both distance
            // handles at the new origin. Sizes and counts stay unchanged.
            _setting.ConstructionPlane = plane_Water.HandlePlane;
            selecedSlider1.SetOrigin(_setting.ConstructionPlane.Origin);
            selectedSlider2.SetOrigin(_setting.ConstructionPlane.Origin);
            UpdataClayVs();
            _doc.Views.Redraw();
        }

        private void Plane_Water_PointPicked2(object sender, EventArgs e)
        {
            // The setting is taken from the slider after assignment, not straight from the handle.
            // The view is not redrawn here.
            plane_Peak_Y_Control.Value = selectedSlider2.Distance;
            _setting.GridSpacing = plane_Peak_Y_Control.Value;
            UpdataClayVs();
        }

        private void Plane_Water_PointPicked1(object sender, EventArgs e)
        {
            // Same sequence as the second handle, applied to CellSize.
            plane_Peak_X_Control.Value = selecedSlider1.Distance;
            _setting.CellSize = plane_Peak_X_Control.Value;
            UpdataClayVs();
        }

        /// <summary>
        /// Disposes the designer component container before the base panel disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: adds the four sliders to the message panel, sets their ranges and
        /// defaults, and wires the ValueChanged and Load handlers that drive the update flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.plane_Solt_Y_Control = new SliderNumericInput2();
            this.plane_Solt_X_Control = new SliderNumericInput2();
            this.plane_Peak_Y_Control = new SliderNumericInput2();
            this.plane_Peak_X_Control = new SliderNumericInput2();
            this.optionsPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.titlePanel.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            this.messagePanel.Controls.Add(this.plane_Solt_Y_Control);
            this.messagePanel.Controls.Add(this.plane_Solt_X_Control);
            this.messagePanel.Controls.Add(this.plane_Peak_Y_Control);
            this.messagePanel.Controls.Add(this.plane_Peak_X_Control);
            this.messagePanel.Size = new System.Drawing.Size(1846, 213);
            this.optionsPanel.Size = new System.Drawing.Size(1856, 270);
            this.buttonPanel.Location = new System.Drawing.Point(5, 218);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // plane_Solt_Y_Control
            // 
            this.plane_Solt_Y_Control.UseDecimalFormat = false;
            this.plane_Solt_Y_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.plane_Solt_Y_Control.Caption = "RA";
            this.plane_Solt_Y_Control.Location = new System.Drawing.Point(5, 156);
            this.plane_Solt_Y_Control.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plane_Solt_Y_Control.Max = 25D;
            this.plane_Solt_Y_Control.Min = 1D;
            this.plane_Solt_Y_Control.Name = "plane_Solt_Y_Control";
            this.plane_Solt_Y_Control.Size = new System.Drawing.Size(1836, 52);
            this.plane_Solt_Y_Control.StepCount = 24;
            this.plane_Solt_Y_Control.TabIndex = 279;
            this.plane_Solt_Y_Control.Value = 8D;
            this.plane_Solt_Y_Control.ValueChanged += new System.EventHandler(this.CreateObjectView_solt_Pointslider_ValueChanged);
            // 
            // plane_Solt_X_Control
            // 
            this.plane_Solt_X_Control.UseDecimalFormat = false;
            this.plane_Solt_X_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.plane_Solt_X_Control.Caption = "KSA";
            this.plane_Solt_X_Control.Location = new System.Drawing.Point(5, 105);
            this.plane_Solt_X_Control.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plane_Solt_X_Control.Max = 25D;
            this.plane_Solt_X_Control.Min = 1D;
            this.plane_Solt_X_Control.Name = "plane_Solt_X_Control";
            this.plane_Solt_X_Control.Size = new System.Drawing.Size(1836, 51);
            this.plane_Solt_X_Control.StepCount = 24;
            this.plane_Solt_X_Control.TabIndex = 278;
            this.plane_Solt_X_Control.Value = 8D;
            this.plane_Solt_X_Control.ValueChanged += new System.EventHandler(this.CreateObjectView_solt_Pointslider2_ValueChanged);
            // 
            // plane_Peak_Y_Control
            // 
            this.plane_Peak_Y_Control.UseDecimalFormat = true;
            this.plane_Peak_Y_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.plane_Peak_Y_Control.Caption = "GDA";
            this.plane_Peak_Y_Control.Location = new System.Drawing.Point(5, 55);
            this.plane_Peak_Y_Control.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plane_Peak_Y_Control.Max = 100D;
            this.plane_Peak_Y_Control.Min = 0.001D;
            this.plane_Peak_Y_Control.Name = "plane_Peak_Y_Control";
            this.plane_Peak_Y_Control.Size = new System.Drawing.Size(1836, 50);
            this.plane_Peak_Y_Control.StepCount = 99;
            this.plane_Peak_Y_Control.TabIndex = 277;
            this.plane_Peak_Y_Control.Value = 16D;
            this.plane_Peak_Y_Control.ValueChanged += new System.EventHandler(this.CreateObjectView_planHeightslider2_ValueChanged);
            // 
            // plane_Peak_X_Control
            // 
            this.plane_Peak_X_Control.UseDecimalFormat = true;
            this.plane_Peak_X_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.plane_Peak_X_Control.Caption = "GMA";
            this.plane_Peak_X_Control.Location = new System.Drawing.Point(5, 5);
            this.plane_Peak_X_Control.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plane_Peak_X_Control.Max = 100D;
            this.plane_Peak_X_Control.Min = 0.001D;
            this.plane_Peak_X_Control.Name = "plane_Peak_X_Control";
            this.plane_Peak_X_Control.Size = new System.Drawing.Size(1836, 50);
            this.plane_Peak_X_Control.StepCount = 99;
            this.plane_Peak_X_Control.TabIndex = 276;
            this.plane_Peak_X_Control.Value = 16D;
            this.plane_Peak_X_Control.ValueChanged += new System.EventHandler(this.CreateObjectView_planHeightslider_ValueChanged);
            // 
            // CreateObjectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CreateObjectView";
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.CreateObjectView_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
