/*
 * Shows a Windows Forms panel that previews a sweep along two rails and commits it to the Rhino
 * document when closed. On load, both rails are aligned to the start of the first curve. If there
 * is more than one closed curve, draggable curve handles are also created. Dragging or reversing a
 * handle, or moving either division slider, changes the shared sweepsOperation and rebuilds the
 * preview mesh. ClosePanel disables the handles, ends any pending Rhino get, and applies the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Geometry;
using ClayKernel;
using Rhino;
using Rhino.Input;
using LocalizationGlobal;


namespace ClayTools
{
    /// <summary>
    ///     The panel for the options of a sweep along two rails.
    /// </summary>
    /// <seealso cref="ClayDialogPanel" />
    /// <remarks></remarks>
    internal class Sweep2RailsPanel : ClayDialogPanel
    {
        private readonly RhinoDoc doc;
        private readonly PairedRail sweepsOperation;
        /// <summary>
        /// Stays null when the panel loads with exactly one curve or with no closed curves. Entry i
        /// always belongs to sweepsOperation.curves[i], because both lists are walked in the same
        /// order.
        /// </summary>
        private List<CurveHandle> curveHandles;
        private System.ComponentModel.IContainer components;
        private SliderNumericInput2 rail2_expDivisionsNumber;
        private SliderNumericInput2 rail1_expDivisionsNumber;

        /// <summary>
        ///     Initializes a new instance of the <see cref="Sweep2RailsPanel" /> class.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="sweepsOperation">The sweeps operation.</param>
        /// <remarks></remarks>
        internal Sweep2RailsPanel(RhinoDoc doc, PairedRail sweepsOperation)
        {
            InitializeComponent();
            // The help topic comes from the string resolver by numeric key.
            this.helpTopic = StringResolver.ReadString(9464);

            this.doc = doc;
            this.sweepsOperation = sweepsOperation;
        }

        /// <summary>
        ///     Creates the handles of the closed curves.
        /// </summary>
        /// <remarks></remarks>
        private void CreateCurveHandles()
        {
            // Handles are built only when the count is not one. A single curve skips straight to
            // the preview.
            if (sweepsOperation.curves.Count != 1)
            {
                // The mean of the curves' start points is the target for every seam. For example,
                // start points (0,0,0) and (2,4,0) give (1,2,0).
                Point3d meanPoint = new Point3d(0, 0, 0);

                foreach (var curve in sweepsOperation.curves)
                {
                    meanPoint += curve.PointAtStart;
                }

                meanPoint /= sweepsOperation.curves.Count;

                curveHandles = new List<CurveHandle>();

                double t;


                foreach (var curve in sweepsOperation.curves)
                {
                    // If ClosestPoint fails, the seam is left where it was, but a handle is still
                    // created for that curve.
                    if (curve.ClosestPoint(meanPoint, out t))
                    {
                        bool bo = curve.ChangeClosedCurveSeam(t);
                    }

                    // The handle sits at the start of the curve domain, which is at the seam just
                    // moved.
                    CurveHandle curveHandle = new CurveHandle(curve, curve.Domain.Min);
                    curveHandle.ShowDirection = true;
                    curveHandle.DrawCurve = true;
                    curveHandle.Dragged += this.OnCurveHandleDragged;
                    curveHandle.CurveReversed += this.OnCurveHandleReversed;
                    curveHandle.Enabled = true;
                    this.curveHandles.Add(curveHandle);
                }
            }

            // Runs even when no handles were made, so there is always an initial preview.
            this.UpdateSweepPreview();

        }

        /// <summary>
        ///     Handles the CurveReversed event of a curve handle.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCurveHandleReversed(object sender, EventArgs e)
        {
            this.UpdateSweepPreview();
        }

        /// <summary>
        ///     Handles the Dragged event of a curve handle.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCurveHandleDragged(object sender, EventArgs e)
        {
            // Matches by reference equality against the handle that raised the event.
            CurveMatcher curveMatcher = new CurveMatcher();
            curveMatcher.Sender = sender;
            if (curveMatcher.Sender is CurveHandle)
            {
                // FindIndex returns -1 if the sender is not one of this panel's handles. The seam
                // is then left alone, but the preview is still rebuilt.
                var index = curveHandles.FindIndex(curveMatcher.MatchesCurve);
                if (index >= 0)
                {
                    // The handle's index doubles as the curve index, which relies on the shared
                    // ordering of the two lists.
                    bool res = sweepsOperation.curves[index].ChangeClosedCurveSeam(curveHandles[index].CurveParameter);
                }

                this.UpdateSweepPreview();
            }


        }

        /// <summary>
        ///     Closes the panel.
        /// </summary>
        /// <param name="apply">Whether the result is applied to the document.</param>
        /// <remarks></remarks>
        public override void ClosePanel(bool apply)
        {
            // The null check covers panels where CreateCurveHandles never built the list.
            if (curveHandles != null)
            {
                foreach (var curveHandle in curveHandles)
                {
                    // Handles are disabled first so they stop reacting before the result is
                    // applied.
                    curveHandle.Enabled = false;
                }
            }

            // If a Rhino get prompt is still running on the active document, a resolved keystroke
            // string is sent to the command line before the result is applied.
            if (RhinoGet.InGet(RhinoDoc.ActiveDoc))
            {
                RhinoApp.SendKeystrokes(StringResolver.ReadString(3591), true);
            }
            


            sweepsOperation.ShowObjects(RhinoDoc.ActiveDoc);

            ApplyToDocument(apply, LocalizationGlobal.Localization.Localize.Sweep_2_Rails, null);
          
        }

        /// <summary>
        ///     Sets the controls to default and basic.
        /// </summary>
        /// <remarks></remarks>
        protected override void OnInitialize()
        {
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Create_Sweep);

            rail1_expDivisionsNumber.Caption = LocalizationGlobal.Localization.Localize.Divisions_Along;
            rail2_expDivisionsNumber.Caption = LocalizationGlobal.Localization.Localize.Div_Seg_;
        }

        /// <summary>
        ///     Constructs the sweeps.
        /// </summary>
        /// <remarks></remarks>
        protected void UpdateSweepPreview()
        {
            // The mesh is rebuilt from the current state of sweepsOperation on every call.
            SweepMeshBuilder o = new SweepMeshBuilder(sweepsOperation);

            // A null mesh leaves the previous preview in place.
            if (o.Mesh == null) return;

            Clay model = new Clay(o.Mesh);

            this.SetClayObject(model, null);
        }

        /// <summary>
        ///     Handles the ValueChanged event of the division sliders.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <remarks></remarks>
        private void OnDivisionsChanged(object sender, EventArgs e)
        {
            // Both sliders are read whichever one changed, so the two counts always match the UI.
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2. The designer limits both
            // sliders to 1 to 50, with a default of 5.
            sweepsOperation.widthDivisions = Convert.ToInt32(rail1_expDivisionsNumber.Value);
            sweepsOperation.heightDivisions = Convert.ToInt32(rail2_expDivisionsNumber.Value);
            UpdateSweepPreview();
        }


        /// <summary>
        ///     Handles the Load event of the panel.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnPanelLoad(object sender, EventArgs e)
        {
            // Handles are built before the rails are aligned. This method and CreateCurveHandles
            // each rebuild the preview, so the preview is built twice in that case.
            if (sweepsOperation.HasClosedCurves)
            {
                CreateCurveHandles();
            }

            double tCurve;
            // Assumes at least one curve. An empty curves list throws here.
            Point3d p1 = sweepsOperation.curves[0].PointAtStart;

            // A closed rail only has its seam moved to the closest point. An open rail has its
            // start point set to that point instead.
            if (sweepsOperation.IsRailClosed == true)
            {

                var res1 = sweepsOperation.rail.ClosestPoint(p1, out tCurve);
                var res2 = sweepsOperation.rail.ChangeClosedCurveSeam(tCurve);

                // tCurve is reused and overwritten for the second rail.
                var res3 = sweepsOperation.secondRail.ClosestPoint(p1, out tCurve);
                var res4 = sweepsOperation.secondRail.ChangeClosedCurveSeam(tCurve);
            }
            else
            {
                var res1 = sweepsOperation.rail.ClosestPoint(p1, out tCurve);
                var res2 = sweepsOperation.rail.SetStartPoint(sweepsOperation.rail.PointAt(tCurve));

                var res3 = sweepsOperation.secondRail.ClosestPoint(p1, out tCurve);
                var res4 = sweepsOperation.secondRail.SetStartPoint(sweepsOperation.secondRail.PointAt(tCurve));
            }
            // The final preview reflects the aligned rails.
            this.UpdateSweepPreview();
        }

        /// <summary>
        ///     Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        /// <remarks></remarks>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rail2_expDivisionsNumber = new SliderNumericInput2();
            this.rail1_expDivisionsNumber = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.titlePanel.Padding = new System.Windows.Forms.Padding(3);
            this.titlePanel.Size = new System.Drawing.Size(1253, 29);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.rail2_expDivisionsNumber);
            this.messagePanel.Controls.Add(this.rail1_expDivisionsNumber);
            this.messagePanel.Size = new System.Drawing.Size(1243, 105);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Location = new System.Drawing.Point(0, 29);
            this.optionsPanel.Size = new System.Drawing.Size(1253, 162);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 110);
            this.buttonPanel.Size = new System.Drawing.Size(1243, 47);
            // 
            // rail2_expDivisionsNumber
            // 
            this.rail2_expDivisionsNumber.UseDecimalFormat = false;
            this.rail2_expDivisionsNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.rail2_expDivisionsNumber.Caption = "Crs Division Count";
            this.rail2_expDivisionsNumber.Location = new System.Drawing.Point(5, 54);
            this.rail2_expDivisionsNumber.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.rail2_expDivisionsNumber.Max = 50D;
            this.rail2_expDivisionsNumber.Min = 1D;
            this.rail2_expDivisionsNumber.Name = "rail2_expDivisionsNumber";
            this.rail2_expDivisionsNumber.Size = new System.Drawing.Size(1233, 46);
            this.rail2_expDivisionsNumber.StepCount = 22;
            this.rail2_expDivisionsNumber.TabIndex = 273;
            this.rail2_expDivisionsNumber.Value = 5D;
            this.rail2_expDivisionsNumber.ValueChanged += new System.EventHandler(this.OnDivisionsChanged);
            // 
            // rail1_expDivisionsNumber
            // 
            this.rail1_expDivisionsNumber.UseDecimalFormat = false;
            this.rail1_expDivisionsNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.rail1_expDivisionsNumber.Caption = "Curve Division Count";
            this.rail1_expDivisionsNumber.Location = new System.Drawing.Point(5, 5);
            this.rail1_expDivisionsNumber.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.rail1_expDivisionsNumber.Max = 50D;
            this.rail1_expDivisionsNumber.Min = 1D;
            this.rail1_expDivisionsNumber.Name = "rail1_expDivisionsNumber";
            this.rail1_expDivisionsNumber.Size = new System.Drawing.Size(1233, 49);
            this.rail1_expDivisionsNumber.StepCount = 22;
            this.rail1_expDivisionsNumber.TabIndex = 272;
            this.rail1_expDivisionsNumber.Value = 5D;
            this.rail1_expDivisionsNumber.ValueChanged += new System.EventHandler(this.OnDivisionsChanged);
            // 
            // Sweep2RailsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.Name = "SweepsUserControl";
            this.Size = new System.Drawing.Size(1253, 879);
            this.Load += new System.EventHandler(this.OnPanelLoad);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds the sender so FindIndex can use MatchesCurve as its predicate.
        /// </summary>
        private sealed class CurveMatcher
        {
            public object Sender;

            internal bool MatchesCurve(CurveHandle item)
            {
                return item == Sender;
            }
        }
    }
}
