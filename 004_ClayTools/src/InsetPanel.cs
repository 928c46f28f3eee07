/*
 * Previews an inset of the selected faces of a clay subdivision object and lets the user tune it
 * before it is applied. The constructor runs the inset once, hides the source object, sizes the
 * slider from the selection's extent and draws the first preview. Each preview copies the stored
 * inset result and pushes every forced vertex along its force vector scaled by the slider value.
 * Moving the slider redraws the preview, while toggling the checkbox reruns the inset first.
 * Closing shows the source again and applies or drops the preview through ApplyToDocument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClayKernel;
using ClayKernel.Operations.Isolate;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;


namespace ClayTools
{
    internal class InsetPanel : ClayDialogPanel
    {
        RhinoDoc doc;
        bool insetDone = false;
        SubdivisionMeshObject clay;
        private Clay res;
        private SubdivisionMeshObject claySurf;
        private SubdivisionMeshObject resultSurf;
        GetOption go = null;
        double insetMax;
        Inset inset;
        double maxMinBB;
        double insetDistance;
        private System.ComponentModel.IContainer components = null;
        private bool firstRun = true;

        private void InitializeComponent()
        {
            this.cbrim = new System.Windows.Forms.CheckBox();
            this.hSliderControl = new SliderNumericInput2();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1169, 19);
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
            this.messagePanel.Controls.Add(this.cbrim);
            this.messagePanel.Controls.Add(this.hSliderControl);
            this.messagePanel.Size = new System.Drawing.Size(1159, 77);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1169, 134);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 82);
            this.buttonPanel.Size = new System.Drawing.Size(1159, 47);
            // 
            // cbrim
            // 
            this.cbrim.AutoSize = true;
            this.cbrim.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbrim.Location = new System.Drawing.Point(5, 55);
            this.cbrim.Name = "cbrim";
            this.cbrim.Size = new System.Drawing.Size(1149, 17);
            this.cbrim.TabIndex = 272;
            this.cbrim.Text = "sIndividual_inset";
            this.cbrim.UseVisualStyleBackColor = true;
            this.cbrim.CheckedChanged += new System.EventHandler(this.cbrim_CheckedChanged);
            // 
            // hSliderControl
            // 
            this.hSliderControl.UseDecimalFormat = true;
            this.hSliderControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.hSliderControl.Caption = "Distance";
            this.hSliderControl.Location = new System.Drawing.Point(5, 5);
            this.hSliderControl.Max = 2;
            this.hSliderControl.Min = 0;
            this.hSliderControl.Name = "hSliderControl";
            this.hSliderControl.Size = new System.Drawing.Size(1149, 50);
            this.hSliderControl.StepCount = 200;
            this.hSliderControl.TabIndex = 274;
            this.hSliderControl.Value = 0.001;
            this.hSliderControl.ValueChanged += new System.EventHandler(this.hSliderControl_ValueChanged);
            // 
            // InsetPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "sInset";
            this.Size = new System.Drawing.Size(1169, 647);
            this.Load += new System.EventHandler(this.InsetPanel_Load);
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.optionsPanel, 0);
            this.messagePanel.ResumeLayout(false);
            this.messagePanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CheckBox cbrim;
        private SliderNumericInput2 hSliderControl;

        /// <summary>
        /// The gumball stays off while this panel is open and is turned back on in ClosePanel.
        /// </summary>
        private void InsetPanel_Load(object sender, EventArgs e)
        {
            GumballManager.GetInstance().SetEnabled(false);
        }        

        public delegate void DistanceChangedHandler(double distance);
        /// <summary>
        /// The event is static, so subscribers hear the slider value of every open inset panel.
        /// </summary>
        public static event DistanceChangedHandler DistanceChanged;

        /// <summary>
        /// The order matters: the inset must exist before the slider is sized, and Start reads the
        /// slider value, so it must come last.
        /// </summary>
        public InsetPanel(RhinoDoc doc, SubdivisionMeshObject claySurf, double lowestPoint)
        {
            InitializeComponent();
            maxMinBB = lowestPoint;            
            helpTopic = StringResolver.ReadString(5986);

            this.doc = doc;
            this.claySurf = claySurf;

            inset = new Inset(claySurf.ClayGeometry, claySurf.GetSelection().Item1);
            inset.DoInset(cbrim.Checked);
            this.res = inset.GetResult();
            symmetryInfo = claySurf.GetSymmetry();
            // The source is hidden so only the preview shows, and ClosePanel shows it again.
            doc.Objects.Hide(claySurf.Id, true);
            setValuesToSlider();
            Utils.ExtensionStyles.SetStyleColor(cbrim);
            Start();

        }

        public override void ClosePanel(bool v)
        {
            doc.Objects.Show(claySurf.Id, true);
            GumballManager.GetInstance().SetEnabled(true);
            
            ApplyToDocument(v, Localize.Editing_surface, new List<ObjRef>{ new ObjRef(claySurf.Id)});
            // When the result is kept, the source's face selection is carried over to the new
            // object, which is then selected.
            if (v)
            {
                meshObject.SetSelection(claySurf.GetSelection(), false);
                Rhino.RhinoDoc.ActiveDoc.Objects.Select(meshObject.Id);
            }
        }

        internal override List<Guid> GetObjectIds()
        {
            List<Guid> ids = new List<Guid>();
            if (claySurf != null)
            {
                ids.Add(this.claySurf.Id);
            }

            return ids;
        }

        protected override void OnInitialize()
        {
            SetTitle(Localize.sClayoo_Inset);
            hSliderControl.Caption = Localize.Distance;
            cbrim.Text = Localize.sIndividual_inset;
        }

        /// <summary>
        /// Fits a plane to the points and turns them about its normal in one-degree steps, 360
        /// turns in all. At each turn it measures from the bounding box centre to a corner and
        /// keeps the smallest distance, divided by 1.5. For example, a smallest half-diagonal of 3
        /// gives 2.
        /// </summary>
        static double distForShortestRes(List<Rhino.Geometry.Point3d> originalVert)
        {
            double minDist = double.MaxValue;

            PointCloud pc = new PointCloud(originalVert);

            Plane pl;
            PlaneFitResult fitRes = Plane.FitPlaneToPoints(originalVert, out pl);
            if (fitRes != PlaneFitResult.Success)
            {
                // A failed fit returns -1, which the caller treats as "keep the current slider
                // maximum".
                return -1;
            }

            for (double aAngle = 0.0; aAngle < (2.0 * Math.PI); aAngle += 1.0 * (Math.PI / 180.0))
            {
               
                BoundingBox bb = pc.GetBoundingBox(Transform.Rotation(aAngle, pl.Normal, pl.Origin));
                var minDist1 = bb.Min.DistanceTo(bb.Center);
                var minDist2 = bb.Max.DistanceTo(bb.Center); 
                if (minDist1 < minDist)
                {
                    minDist = minDist1;
                }
                if (minDist2 < minDist)
                {
                    minDist = minDist2;
                }
            }

            return minDist/1.5;
        }
        
        private void setValuesToSlider()
        {
            List<List<int>> faceGroups = null;
            Tuple<List<int>, BitArray> selectedFaces = claySurf.GetSelection();
            // Splits the selected faces into connected groups, then gathers one point per group
            // entry through that edge's vertex I.
            ClayKernel.Connectivity.Connectivity.GetConnectedFaceGroups(claySurf.ClayGeometry, out faceGroups, selectedFaces.Item1, selectedFaces.Item2, claySurf.ClayGeometry.GetTag());
            List<Rhino.Geometry.Point3d> points = new List<Rhino.Geometry.Point3d>();

            foreach (List<int> group in faceGroups)
            {
                points.AddRange(group.Select(x => claySurf.ClayGeometry.Vertices[claySurf.ClayGeometry.Edges[x].I].Location).Select(point3F => (Point3d)point3F));
            }


            double rim = distForShortestRes(points);
            // If the result is not positive, the maximum of 2 set in InitializeComponent stays.
            if (rim > 0)
            {
                hSliderControl.Max = rim;                
            }

            // The starting value is clamped to the maximum: with a maximum of 1.2 and a lowest
            // point of 3, the slider starts at 1.2.
            if (maxMinBB > hSliderControl.Max)
            {
                hSliderControl.Value = hSliderControl.Max;
            }
            else
            {
                hSliderControl.Value = maxMinBB;
            }
        }
        private void Start()
        {
            // Works on a copy of res, so moves never build up across slider changes. A force of
            // (0,0,1) at value 0.5 moves its vertex 0.5 along Z.
            Clay tmp = new Clay(res);
            foreach (KeyValuePair<int, Rhino.Geometry.Vector3d> f in inset.Forces)
            {
                tmp.Vertices[f.Key].Location.Transform(Rhino.Geometry.Transform.Translation(f.Value * hSliderControl.Value));
            }

            SetClayObject(tmp, claySurf.Attributes);
            meshObject.SetSelection(claySurf.GetSelection().Item1, false);
            
        }

        private void cbrim_CheckedChanged(object sender, EventArgs e)
        {
            // Individual inset can produce different forces, so the result is rebuilt before
            // redrawing.
            inset.DoInset(cbrim.Checked);
            this.res = inset.GetResult();
            Start();
        }
        
        private void hSliderControl_ValueChanged(object sender, EventArgs e)
        {
            // Listeners get the new distance before the preview is redrawn.
            if (DistanceChanged != null)
            {
                DistanceChanged(hSliderControl.Value);
            }            
            Start(); 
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
        
    }
}
