/*
 * Builds a swept clay mesh from a rail set inside a Rhino dialog panel and lets the user move
 * curve seams and change division counts. When the panel loads, closed curves have their seams
 * pulled toward a shared point and get draggable handles, and the rail is lined up with the first
 * curve's start. Every handle drag, curve reversal or slider change writes into the shared RailSet
 * and then calls UpdateClay, which rebuilds the mesh and replaces the panel's clay object. Closing
 * the panel deactivates the handles, shows the session objects again and lets the base class
 * commit or discard.
 */
namespace ClayTools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Rhino.DocObjects;
    using Rhino.Input;
    using Rhino.Geometry;
    using Rhino;
    using System.Collections.Generic;
    using System.Drawing;
    using ClayKernel;
    using Tao.OpenGl;
    using Rhino.Display;
    using Rhino.Geometry.Intersect;
    using System.Linq;
    using LocalizationGlobal.Localization;

    internal class ClaySweepControl : ClayDialogPanel
    {
        /// <summary>
        /// Shared RailSet: the mesh builder reads it, and the seam and division handlers change it.
        /// </summary>
        protected RailSet Session;
        private SurfaceMeshBuilder meshBuilder;
        /// <summary>
        /// Holds one handle per curve, in the same order as Session.curves, so a handle's index is
        /// its curve's index. It stays null unless AlignSeams ran with more than one curve.
        /// </summary>
        protected List<CurveHandle> CurveHandles;
        private IContainer components;
        private SliderNumericInput2 segmentsInput;
        private SliderNumericInput2 divisionsInput;

        internal ClaySweepControl(RailSet railSet)
            : base()
        {
            // InitializeComponent must run first, because OnInitialize sets captions on the
            // sliders it creates.
            this.InitializeComponent();
            this.OnInitialize();
            this.Session = railSet;
            this.helpTopic = StringResolver.ReadString(9404);
        }

        protected override void OnInitialize()
        {
            this.SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Create_Sweep);
            this.divisionsInput.Caption = LocalizationGlobal.Localization.Localize.Div_Along_Curve;
            this.segmentsInput.Caption = LocalizationGlobal.Localization.Localize.Div_Seg_;

        }

        public override void ClosePanel(bool commit)
        {
            // An active Rhino get is ended by keystrokes before the handles are deactivated.
            if (RhinoGet.InGet(RhinoDoc.ActiveDoc))
            {
                RhinoApp.SendKeystrokes(StringResolver.ReadString(3591), true);
            }
            if (this.CurveHandles != null)
            {
                foreach (CurveHandle c in this.CurveHandles)
                {
                    c.Deactivate();
                }
            }
            this.Session.ShowObjects(RhinoDoc.ActiveDoc);
            base.ApplyToDocument(commit, LocalizationGlobal.Localization.Localize._ClaySweep1, null);
        }

        /// <summary>
        /// Each call builds a new mesh from the current session. If no mesh results, the previous
        /// clay object stays unchanged.
        /// </summary>
        protected void UpdateClay()
        {
            this.meshBuilder = new SurfaceMeshBuilder(this.Session);
            this.meshBuilder.BuildMesh();
            if (this.meshBuilder.Mesh == null)
                return;
            Clay a = new Clay(this.meshBuilder.Mesh);

            this.SetClayObject(a, null);

        }

        private void ClaySweepControl_Load(object sender, EventArgs e)
        {
            // Seams are only aligned when the session reports closed curves.
            if (this.Session.HasClosedCurves == true)
                this.AlignSeams();    //多轨道修改轨道线的接缝点至公共中心


            //根据 Rail1 的开始点，以此为实时修改缝合点的坐标
            double k;
            Rhino.Geometry.Point3d start = this.Session.curves[0].PointAtStart;
            // A closed rail has its seam moved to the parameter closest to curve 0's start. The
            // return keeps the open-rail branch from also running.
            if (this.Session.IsRailClosed)
            {
                this.Session.rail.ClosestPoint(start, out k);
                this.Session.rail.ChangeClosedCurveSeam(k);
                return;
            }
            this.Session.rail.ClosestPoint(start, out k);
            this.Session.rail.SetStartPoint(this.Session.rail.PointAt(k));
        }

        private void AlignSeams()
        {
            // With a single curve there is nothing to align and no handles are made, but the clay
            // is still built.
            if (Session.curves.Count != 1)     //多轨道模型
            {
                Rhino.Geometry.Point3d tmpPoint3d;



                double t;
                tmpPoint3d = new Rhino.Geometry.Point3d(0, 0, 0);
                foreach (Rhino.Geometry.Curve tmpCurve in Session.curves)
                {
                    tmpPoint3d = (tmpPoint3d + tmpCurve.PointAtStart);
                }
                // Average of the start points, e.g. starts (0,0,0), (2,0,0) and (4,2,0) give (2,
                // 2/3, 0).
                tmpPoint3d = (tmpPoint3d / Session.curves.Count);//计算公共中心

                this.CurveHandles = new List<CurveHandle>();

                foreach (Rhino.Geometry.Curve tmpCurve in Session.curves)
                {
                    // If ClosestPoint fails, the seam stays where it was, but a handle is still
                    // created.
                    if (tmpCurve.ClosestPoint(tmpPoint3d, out t))
                    {
                        bool result = tmpCurve.ChangeClosedCurveSeam(t);
                    }
                    // The handle starts at the domain minimum, which is the seam after any move
                    // above.
                    CurveHandle c = new CurveHandle(tmpCurve, tmpCurve.Domain.Min);
                    c.ShowDirection = true;
                    c.DrawCurve = true;
                    c.Dragged += new System.EventHandler(this.OnHandleDragged);
                    c.CurveReversed += new System.EventHandler(this.OnCurveReversed);
                    c.Enabled = true;
                    this.CurveHandles.Add(c);
                }
            }

            UpdateClay();
        }

        private void OnCurveReversed(object sender, EventArgs e)
        {
            UpdateClay();

        }

        private void OnHandleDragged(object sender, EventArgs e)
        {
            if (sender is CurveHandle)
            {
                // Matches by reference, so the found index is also the index of the curve the
                // handle drives.
                int index = this.CurveHandles.FindIndex(handle => (object)handle == sender);
                if (index >= 0)
                {
                    bool result = this.Session.curves[index].ChangeClosedCurveSeam(this.CurveHandles[index].CurveParameter);
                }
                UpdateClay();
            }

        }

        private void OnDivisionsChanged(object sender, EventArgs e)
        {
            // Both sliders share this handler, so a change to either one rewrites both counts.
            // Each slider ranges from 1 to 25 and defaults to 5.
            this.Session.widthDivisions = Convert.ToInt16(this.divisionsInput.Value);
            this.Session.heightDivisions = Convert.ToInt16(this.segmentsInput.Value);
            UpdateClay();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.segmentsInput = new SliderNumericInput2();
            this.divisionsInput = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
            this.titlePanel.Size = new System.Drawing.Size(1017, 29);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.segmentsInput);
            this.messagePanel.Controls.Add(this.divisionsInput);
            this.messagePanel.Size = new System.Drawing.Size(1007, 109);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Location = new System.Drawing.Point(0, 29);
            this.optionsPanel.Size = new System.Drawing.Size(1017, 166);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 114);
            this.buttonPanel.Size = new System.Drawing.Size(1007, 47);
            // 
            // divisionsInput
            // 
            this.divisionsInput.UseDecimalFormat = false;
            this.divisionsInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsInput.Caption = StringResolver.ReadString(2450);
            this.divisionsInput.Location = new System.Drawing.Point(5, 5);
            this.divisionsInput.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.divisionsInput.Max = 25D;
            this.divisionsInput.Min = 1D;
            this.divisionsInput.Name = StringResolver.ReadString(5595);
            this.divisionsInput.Size = new System.Drawing.Size(997, 51);
            this.divisionsInput.StepCount = 22;
            this.divisionsInput.TabIndex = 270;
            this.divisionsInput.Value = 5D;
            this.divisionsInput.ValueChanged += new System.EventHandler(this.OnDivisionsChanged);
            // 
            // segmentsInput
            // 
            this.segmentsInput.UseDecimalFormat = false;
            this.segmentsInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.segmentsInput.Caption = StringResolver.ReadString(2450);
            this.segmentsInput.Location = new System.Drawing.Point(5, 56);
            this.segmentsInput.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.segmentsInput.Max = 25D;
            this.segmentsInput.Min = 1D;
            this.segmentsInput.Name = StringResolver.ReadString(5582);
            this.segmentsInput.Size = new System.Drawing.Size(997, 48);
            this.segmentsInput.StepCount = 22;
            this.segmentsInput.TabIndex = 271;
            this.segmentsInput.Value = 5D;
            this.segmentsInput.ValueChanged += new System.EventHandler(this.OnDivisionsChanged);
            // 
            // ClaySweepControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = StringResolver.ReadString(9357);
            this.Size = new System.Drawing.Size(1017, 879);
            this.Load += new System.EventHandler(this.ClaySweepControl_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
