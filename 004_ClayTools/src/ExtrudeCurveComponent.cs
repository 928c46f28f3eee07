/*
 * Edits a copy of curve extrusion parameters through three sliders and an on-screen distance
 * gumball, and keeps the two in step. The Load handler fills the sliders and the gumball from the
 * copy and subscribes to gumball changes. After that, any slider or gumball change writes the
 * slider values into the copy, rebuilds a preview object through CurveClayFactory and passes it to
 * SetClayObject. ClosePanel detaches the gumball and applies the result according to whether the
 * panel was accepted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClayKernel;

namespace ClayTools
{
    public class ExtrudeCurveComponent : ClayDialogPanel
    {
        private global::Rhino.RhinoDoc _doc;
        private CurveArrayParameters _clayExtrudeCurveObj;
        private DistanceGumball _curveTarget;
        private System.ComponentModel.IContainer components;
        private SliderNumericInput2 uiClayoo_ExtrudeCurveForm_Distance;
        private SliderNumericInput2 uiClayoo_ExtrudeCurveForm_DivisionY;
        private SliderNumericInput2 uiClayoo_ExtrudeCurveForm_DivisionHeight;

        public ExtrudeCurveComponent(global::Rhino.RhinoDoc doc, CurveArrayParameters clayExtrudeCurveObj)
        {
            InitializeComponent();
            helpTopic = StringResolver.ReadString(6910);
            _doc = doc;
            // Later edits go to a new instance built from the argument, not to the argument
            // itself.
            _clayExtrudeCurveObj = new CurveArrayParameters(clayExtrudeCurveObj);
        }

        public override void ClosePanel(bool accepted)
        {
            // _curveTarget is only created in the Load handler, so this method requires that Load
            // has already run.
            _curveTarget.DistanceChanged -= _curveReferenceTracking_Enabled;
            _curveTarget.Deactivate();
            ApplyToDocument(accepted, LocalizationGlobal.Localization.Localize.sExtrudeCurve, null);
        }

        protected override void OnInitialize()
        {
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Extrude_Curve);
            uiClayoo_ExtrudeCurveForm_DivisionHeight.Caption = LocalizationGlobal.Localization.Localize.sDivisions_Along_Curve;
            uiClayoo_ExtrudeCurveForm_DivisionY.Caption = LocalizationGlobal.Localization.Localize.Divisions;
            uiClayoo_ExtrudeCurveForm_Distance.Caption = LocalizationGlobal.Localization.Localize.sDistance;
            base.OnInitialize();
        }

        private void ClayExtrudeCurveControl_Load(object sender, EventArgs e)
        {
            // The stored values are read first because setting one slider fires
            // ValueChangedSender, which copies every slider into the parameters. For example,
            // setting DivisionY would write DivisionHeight's designer default of 8 into DivisionsX
            // before the stored value is applied.
            var distance = _clayExtrudeCurveObj.Distance;
            var divisionsY = _clayExtrudeCurveObj.DivisionsY;
            var divisionsX = _clayExtrudeCurveObj.DivisionsX;
            // The gumball must exist before the sliders are set, because ValueChangedSender writes
            // to it.
            _curveTarget = new DistanceGumball(_clayExtrudeCurveObj.Target.PointAtStart, _clayExtrudeCurveObj.Dir) { Distance = _clayExtrudeCurveObj.Distance, Enabled = true };
            uiClayoo_ExtrudeCurveForm_DivisionY.Value = divisionsY;
            uiClayoo_ExtrudeCurveForm_DivisionHeight.Value = divisionsX;
            uiClayoo_ExtrudeCurveForm_Distance.Value = distance;
            _curveTarget.DistanceChanged += _curveReferenceTracking_Enabled;
            ParaClayNoticeInputChange();
        }

        private void _curveReferenceTracking_Enabled(object sender, EventArgs e)
        {
            // This mirrors the gumball's distance onto the slider.
            uiClayoo_ExtrudeCurveForm_Distance.Value = _curveTarget.Distance;
            ParaClayNoticeInputChange();
        }

        private void ValueChangedSender(object sender, EventArgs e)
        {
            _curveTarget.Distance = uiClayoo_ExtrudeCurveForm_Distance.Value;
            ParaClayNoticeInputChange();
        }

        private void ParaClayNoticeInputChange()
        {
            // Current slider input is copied into the parameters before building. If the factory
            // returns null, the previous preview stays.
            GetControlData();
            var ClayExtrudecurveReferencePara = CurveClayFactory.Create(_clayExtrudeCurveObj);
            if (ClayExtrudecurveReferencePara == null)
                return;
            SetClayObject(ClayExtrudecurveReferencePara, null);
        }

        private void GetControlData()
        {
            // The cast truncates slider doubles, so 3.7 becomes 3.
            _clayExtrudeCurveObj.DivisionsY = (int)uiClayoo_ExtrudeCurveForm_DivisionY.Value;
            _clayExtrudeCurveObj.DivisionsX = (int)uiClayoo_ExtrudeCurveForm_DivisionHeight.Value;
            _clayExtrudeCurveObj.Distance = uiClayoo_ExtrudeCurveForm_Distance.Value;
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

        /// <summary>
        /// The placeholder "Rotation" captions set here are replaced in OnInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiClayoo_ExtrudeCurveForm_Distance = new SliderNumericInput2();
            this.uiClayoo_ExtrudeCurveForm_DivisionY = new SliderNumericInput2();
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            this.messagePanel.Controls.Add(this.uiClayoo_ExtrudeCurveForm_Distance);
            this.messagePanel.Controls.Add(this.uiClayoo_ExtrudeCurveForm_DivisionY);
            this.messagePanel.Controls.Add(this.uiClayoo_ExtrudeCurveForm_DivisionHeight);
            this.messagePanel.Size = new System.Drawing.Size(1846, 169);
            this.optionsPanel.Size = new System.Drawing.Size(1856, 226);
            this.buttonPanel.Location = new System.Drawing.Point(5, 174);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // uiClayoo_ExtrudeCurveForm_Distance
            // 
            this.uiClayoo_ExtrudeCurveForm_Distance.UseDecimalFormat = true;
            this.uiClayoo_ExtrudeCurveForm_Distance.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiClayoo_ExtrudeCurveForm_Distance.Caption = "Rotation";
            this.uiClayoo_ExtrudeCurveForm_Distance.Location = new System.Drawing.Point(5, 116);
            this.uiClayoo_ExtrudeCurveForm_Distance.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uiClayoo_ExtrudeCurveForm_Distance.Max = 100D;
            this.uiClayoo_ExtrudeCurveForm_Distance.Min = -100D;
            this.uiClayoo_ExtrudeCurveForm_Distance.Name = "uiClayoo_ExtrudeCurveForm_Distance";
            this.uiClayoo_ExtrudeCurveForm_Distance.Size = new System.Drawing.Size(1836, 48);
            this.uiClayoo_ExtrudeCurveForm_Distance.StepCount = 99;
            this.uiClayoo_ExtrudeCurveForm_Distance.TabIndex = 274;
            this.uiClayoo_ExtrudeCurveForm_Distance.Value = 5D;
            this.uiClayoo_ExtrudeCurveForm_Distance.ValueChanged += new System.EventHandler(this.ValueChangedSender);
            //
            // uiClayoo_ExtrudeCurveForm_DivisionY
            //
            this.uiClayoo_ExtrudeCurveForm_DivisionY.UseDecimalFormat = false;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Caption = "Rotation";
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Location = new System.Drawing.Point(5, 63);
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Max = 25D;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Min = 1D;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Name = "uiClayoo_ExtrudeCurveForm_DivisionY";
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Size = new System.Drawing.Size(1836, 53);
            this.uiClayoo_ExtrudeCurveForm_DivisionY.StepCount = 22;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.TabIndex = 273;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.Value = 3D;
            this.uiClayoo_ExtrudeCurveForm_DivisionY.ValueChanged += new System.EventHandler(this.ValueChangedSender);
            // 
            // uiClayoo_ExtrudeCurveForm_DivisionHeight
            // 
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.UseDecimalFormat = false;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Caption = "Rotation";
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Location = new System.Drawing.Point(5, 5);
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Max = 25D;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Min = 3D;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Name = "uiClayoo_ExtrudeCurveForm_DivisionHeight";
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Size = new System.Drawing.Size(1836, 58);
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.StepCount = 22;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.TabIndex = 272;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.Value = 8D;
            this.uiClayoo_ExtrudeCurveForm_DivisionHeight.ValueChanged += new System.EventHandler(this.ValueChangedSender);
            // 
            // ExtrudeCurveComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ClayExtrudeCurveControl.cs";
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += new System.EventHandler(this.ClayExtrudeCurveControl_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
