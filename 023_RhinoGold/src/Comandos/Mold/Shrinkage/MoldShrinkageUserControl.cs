using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino.DocObjects;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.Properties;
using EvroTra.Tools;
using Icons;

namespace RhinoGold.Comandos.Mold.Shrinkage
{
    using Transform = Rhino.Geometry.Transform;
    /// <summary>
    /// Control for shrinking the selected geometry according to the given scale, and visualize the geometry with its new scale
    /// </summary>
    public partial class MoldShrinkageUserControl : MainRhinoGoldUserControl
    {
        #region Global Variables
        private readonly DisplayMaterial mDisplay;
        private BoundingBox mBb;
        List<List<Curve>> mCurveList;
        List<List<Curve>> mOriginalCurveList;
        private enum ScaleOrigin { Center = 0 };
        ScaleOrigin mLocation;
        List<Mesh> mMeshList;
        List<Mesh> mOriginalMeshList;
        private bool mUpdatingNumbericValues = false;
        /// <summary>
        /// These are the objects the accepted copies are made from, in the same order as
        /// mTransformations.
        /// </summary>
        private List<ObjRef> mOriginalObjectsCollector;
        private List<Transform> mTransformations;
        private readonly Color mPreviewColor = Color.DarkOrange;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MoldShrinkageUserControl() : base(Common.comMoldShrinkage)
        {
            InitializeComponent();
            SetGuiText();
            SetThemeColors();
            // Removes the upper limit so percentages above the control's default maximum can be
            // entered. The lower limit stays at -100, as set in the designer.
            scaleWithLinkX.Maximum = decimal.MaxValue;
            scaleWithLinkY.Maximum = decimal.MaxValue;
            uisScalePercentageZ.Maximum = decimal.MaxValue;
            mBb = BoundingBox.Empty;
            // Half transparency keeps the originals visible under the preview.
            mDisplay = new DisplayMaterial(mPreviewColor) { Transparency = 0.5 };
            mLocation = ScaleOrigin.Center;
            // Preview drawing starts here and stays active until KillControl unsubscribes.
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
        }
        #endregion

        #region Public Overrides
        /// <summary>
        /// Closes the control, adding the scaled geometry to the document when add is true
        /// </summary>
        public override void KillControl(bool add)
        {
            if (add && mOriginalObjectsCollector != null)
            {
                // All additions and deletions go into one undo record, so a single undo restores
                // the scene as it was before accepting.
                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sMold_Shrinkage);
                int count = 0;
                foreach (ObjRef or in mOriginalObjectsCollector)
                {
                    var gb = or.Object().DuplicateGeometry();
                    // The tag is set before Add so the new object carries it. Selecting that
                    // object later triggers the "scaled before" warning.
                    gb.SetUserString("VirtualQ_Shrinked", "Shrink");
                    // mTransformations[count] is the scale built for the count-th selected object.
                    // A null list or a missing entry adds the copy unscaled.
                    if (mTransformations != null && count < mTransformations.Count)
                        gb.Transform(mTransformations[count]);
                    // Passing the original's attributes keeps the copy's layer and other object
                    // properties the same as the original's.
                    RhinoDoc.ActiveDoc.Objects.Add(gb, or.Object().Attributes);
                    if(originalSwitch.Value)
                        RhinoDoc.ActiveDoc.Objects.Delete(or, true);
                    count++;
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }

            // The pipeline events are static. Without unsubscribing, the preview would keep
            // drawing after the control closes. The redraw that follows clears it from the
            // viewports.
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(add);
        }
        #endregion

        #region Event Handlers
        private void bCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void tColorerIconHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Shrink");
        }
        /// <summary>
        /// Draws the scaled meshes shaded and their wireframe curves. Nothing is drawn while
        /// mTransformations is null.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (mTransformations != null)
            {
                if (mMeshList != null)
                {
                    foreach (Mesh mesh in mMeshList)
                    {
                        if(mesh != null)
                            e.Display.DrawMeshShaded(mesh, mDisplay);
                    }
                }
                if (mCurveList != null)
                {
                    foreach (List<Curve> curveList in mCurveList)
                    {
                        foreach (Curve crv in curveList)
                            e.Display.DrawCurve(crv, mPreviewColor);
                    }
                }
            }
        }
        /// <summary>
        /// Adding the preview to the scene bounds keeps the viewport from clipping the scaled
        /// geometry where it extends beyond the originals.
        /// </summary>
        void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (mTransformations != null)
            {
                if (mMeshList != null)
                {
                    foreach (Mesh mesh in mMeshList)
                    {
                        if (mesh != null)
                            e.IncludeBoundingBox(mesh.GetBoundingBox(false));
                    }
                }
                if (mCurveList != null)
                {
                    foreach (List<Curve> curveList in mCurveList)
                    {
                        foreach (Curve crv in curveList)
                            e.IncludeBoundingBox(crv.GetBoundingBox(false));
                    }
                }
            }
        }
        #endregion
        #region private functions
        /// <summary>
        /// These are the axis lengths of the box, and Abs keeps them non-negative. For example, min
        /// (0,0,0) and max (20,18,4) give 20, 18 and 4.
        /// </summary>
        private void MoldShrinkageGetSizesAccordingBB(BoundingBox bb, out double sizeX, out double sizeY, out double sizeZ)
        {

            sizeX = Math.Abs(bb.Max.X - bb.Min.X);
            sizeY = Math.Abs(bb.Max.Y - bb.Min.Y);
            sizeZ = Math.Abs(bb.Max.Z - bb.Min.Z);
        }
        /// <summary>
        /// Sets up the gui(translates it to the different languages)
        /// </summary>
        private void SetGuiText()
        {
            this.SetTopic(Localize.sShrinkage);

            this.groupLowerPanel.Text = Localize.sModelInfo;
            this.groupUpperPanel.Text= Localize.sMaterial;
            this.label5.Text = Localize.sOriginal;
            this.label6.Text = Localize.sScaled;
            this.originalSwitch.Text = Localize.sDelete_Original;
            this.label20.Text = Localize.sCenter;
            this.label30.Text = Localize.sDelete_Original;
        }

        /// <summary>
        /// Applies the theme foreground color to the panels and labels
        /// </summary>
        private void SetThemeColors()
        {
            ThemeColors.SetForegroundColor(groupLowerPanel);
            ThemeColors.SetForegroundColor(groupUpperPanel);
            ThemeColors.SetForegroundColor(bboxSurfaceArea);
            ThemeColors.SetForegroundColor(zAxisSize);
            ThemeColors.SetForegroundColor(label33);
            ThemeColors.SetForegroundColor(label20);
            ThemeColors.SetForegroundColor(label30);
            ThemeColors.SetForegroundColor(label5);
            ThemeColors.SetForegroundColor(originalYSize);
            ThemeColors.SetForegroundColor(yAxisSize);
            ThemeColors.SetForegroundColor(scaledZSize);
            ThemeColors.SetForegroundColor(label6);
            ThemeColors.SetForegroundColor(originalZSize);
            ThemeColors.SetForegroundColor(scaledYSize);
            ThemeColors.SetForegroundColor(label35);
            ThemeColors.SetForegroundColor(label10);
            ThemeColors.SetForegroundColor(label9);
            ThemeColors.SetForegroundColor(label8);
        }
        private void MoldShrinkageUserControl_Load(object sender, EventArgs e)
        {
            this.selectGeometryControl1.LoadRhinoPreSelectedGeometry(null, true);
        }


        /// <summary>
        /// auxiliary computing function
        /// </summary>
        private void ComputeBoundingBoxesDimensions()
        {
            if (mOriginalMeshList == null || mOriginalCurveList == null) return;

            mMeshList = new List<Mesh>();
            mCurveList = new List<List<Curve>>();
            var xyPlane = Plane.WorldXY;
            // A new list is built on every recompute, and KillControl applies entry i to the i-th
            // selected object.
            mTransformations= new List<Transform>();
            for (int i = 0; i < mOriginalMeshList.Count; i++)
            {
                BoundingBox bbOriginal = mOriginalMeshList[i].GetBoundingBox(false);
                // Each object scales about its own bounding-box center, so it grows or shrinks in
                // place instead of moving relative to the world origin.
                if (mLocation == ScaleOrigin.Center)
                    xyPlane.Origin = bbOriginal.Center;
                if (scaleWithLinkX.Value == 0 && scaleWithLinkY.Value == 0  && uisScalePercentageZ.Value == 0)
                {
                    mTransformations = null;
                    return;
                }
                // The field holds a percentage added to full size: factor = 1 + value / 100. With
                // 5, a 20 mm dimension becomes 20 × 1.05 = 21 mm; with -2.5 it becomes 19.5 mm.
                // The field minimum of -100 gives a factor of 0, which flattens that axis.
                double x = 1.0 + (double)scaleWithLinkX.Value / 100;
                double y = 1.0 + (double)scaleWithLinkY.Value / 100;
                double z = 1.0 + (double)uisScalePercentageZ.Value / 100;

                Transform t = Transform.Scale(xyPlane, x, y, z);
                mTransformations.Add(t);
                if (mOriginalMeshList[i] != null)
                {
                    // Scaling a duplicate leaves mOriginalMeshList untouched. Each recompute
                    // therefore starts from unscaled geometry instead of compounding the previous
                    // factor.
                    mMeshList.Add(mOriginalMeshList[i].DuplicateMesh());
                    if (i < mMeshList.Count)
                        mMeshList[i].Transform(t);
                }

                if (i < mOriginalCurveList.Count && mOriginalCurveList[i] != null) //if there are curves attached to the preview, add it to the curvelist
                {
                    List<Curve> curveList = new List<Curve>();
                    foreach (Curve original in mOriginalCurveList[i])
                    {
                        Curve duplicateCurve = original.DuplicateCurve();
                        duplicateCurve.Transform(t);
                        curveList.Add(duplicateCurve);
                    }
                    mCurveList.Add(curveList);
                }
                if (mOriginalMeshList[i] != null && i < mMeshList.Count && mMeshList[i] != null)
                {
                    // With several meshes, one object's box does not describe the selection, so
                    // every size shows the ≈ placeholder.
                    if (mOriginalMeshList.Count > 1)
                    {
                        originalYSize.Text = "\u2248";
                        yAxisSize.Text = "\u2248";
                        scaledZSize.Text = "\u2248";
                        originalZSize.Text = "\u2248";
                        scaledYSize.Text = "\u2248";
                        label35.Text = "\u2248";
                    }
                    else   // if there is only one mesh selected
                    {
                        double sizeX;
                        double sizeY;
                        double sizeZ;
                        // The displayed sizes use accurate boxes, while the scale center above
                        // uses the quicker estimate.
                        MoldShrinkageGetSizesAccordingBB(mOriginalMeshList[i].GetBoundingBox(true), out sizeX, out sizeY, out sizeZ);
                        // These label names do not match their grid cells: originalYSize,
                        // yAxisSize and scaledZSize fill the X, Y and Z columns of the Original
                        // row. "#0.#" with the invariant culture shows at most one decimal with a
                        // dot, so 20.46 shows as "20.5" and 21.0 as "21".
                        originalYSize.Text = sizeX.ToString("#0.#", CultureInfo.InvariantCulture);
                        yAxisSize.Text = sizeY.ToString("#0.#", CultureInfo.InvariantCulture);
                        scaledZSize.Text = sizeZ.ToString("#0.#", CultureInfo.InvariantCulture);


                        MoldShrinkageGetSizesAccordingBB(mMeshList[i].GetBoundingBox(true), out sizeX, out sizeY, out sizeZ);
                        // originalZSize, scaledYSize and label35 fill the X, Y and Z columns of
                        // the Scaled row.
                        originalZSize.Text = sizeX.ToString("#0.#", CultureInfo.InvariantCulture);
                        scaledYSize.Text = sizeY.ToString("#0.#", CultureInfo.InvariantCulture);
                        label35.Text = sizeZ.ToString("#0.#", CultureInfo.InvariantCulture);
                    }
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Evetn triggered when the the user clicks on the geoemtry you want to scale 
        /// </summary>
        private void selectGeometryControl1_SelectedGeometry(object sender, GeometryArgs e)
        {
            bool hasBeenScaled = false;
            RhinoApp.ReleaseMouseCapture();
            int numberOfObjects = selectGeometryControl1.ObjectsID.Count;
            ObjRef[] selectedItems = new ObjRef[numberOfObjects];
            for (int i = 0; i < numberOfObjects; i++)
            {
                selectedItems[i] = new ObjRef((Guid)selectGeometryControl1.ObjectsID[i]);
            }
            if (selectedItems != null)
            {
                mOriginalObjectsCollector = new List<ObjRef>();
                mOriginalObjectsCollector.AddRange(selectedItems);
                List<Guid> ids = selectedItems.Select(x => x.ObjectId).ToList();



                mBb = BoundingBox.Empty;
                mOriginalMeshList = new List<Mesh>();
                mOriginalCurveList = new List<List<Curve>>();
                int countObjects = 0;
                
                foreach (ObjRef obj in selectedItems)
                {
                    // Any object tagged by an earlier accept sets the flag that asks for
                    // confirmation below.
                    if (obj.Geometry().GetUserString("VirtualQ_Shrinked") == "Shrink")
                        hasBeenScaled = true;
                    BoundingBox bbTemp = obj.Geometry().GetBoundingBox(false);
                    mBb.Union(bbTemp);
                    if (obj.Geometry() is Brep)
                    {
                        var brep = obj.Geometry() as Brep;
                        if (brep != null)
                        {
                            var curves = brep.GetWireframe(0);
                            if (!(countObjects < mOriginalCurveList.Count))
                                mOriginalCurveList.Add(curves.ToList());
                            else
                                mOriginalCurveList[countObjects].AddRange(curves);
                            
                            // Meshing can return several meshes. The first one starts this
                            // object's entry and the later ones are appended to it, so each object
                            // contributes one entry rather than one per piece.
                            var mesh = Mesh.CreateFromBrep(brep, MeshingParameters.Default);
                            foreach (Mesh m in mesh)
                            {
                                if (!(countObjects < mOriginalMeshList.Count))
                                    mOriginalMeshList.Add(m);
                                else
                                    mOriginalMeshList[countObjects].Append(m);
                            }
                        }
                    }
                    if (obj.Geometry() is Extrusion)
                    {
                        var extrusion = obj.Geometry() as Extrusion;
                        if (extrusion != null)
                        {
                            // Extrusions are converted to a Brep so they get the same wireframe
                            // and mesh preview as Breps.
                            var brep = extrusion.ToBrep();
                            var curves = brep.GetWireframe(0);
                            if (!(countObjects < mOriginalCurveList.Count))
                                mOriginalCurveList.Add(curves.ToList());
                            else
                                mOriginalCurveList[countObjects].AddRange(curves);
                            
                            var mesh = Mesh.CreateFromBrep(brep, MeshingParameters.Default);
                            foreach (Mesh m in mesh)
                            {
                                if (!(countObjects < mOriginalMeshList.Count))
                                    mOriginalMeshList.Add(m);
                                else
                                    mOriginalMeshList[countObjects].Append(m);
                            }
                        }
                    }
                    if (obj.Geometry() is Mesh)
                    {
                        var mesh = obj.Geometry() as Mesh;
                        if (!(countObjects < mOriginalMeshList.Count))
                            mOriginalMeshList.Add(mesh);
                        else
                            mOriginalMeshList[countObjects].Append(mesh);
                    }
                    
                    countObjects++;
                }


                if (hasBeenScaled)
                {
                    DialogResult dialogResult = MessageBox.Show(Localize.sThe_model_has_been_scaled_before_Do_you_want_to_continue, Localize.sRhinoGold, MessageBoxButtons.YesNo);
                    // Answering No closes the control without adding anything.
                    if (dialogResult == DialogResult.No)
                        this.KillControl(false); //close the command because of this warning.

                }
                this.selectGeometryControl1.SetPreview(ids);
                ComputeBoundingBoxesDimensions();
            }
        }

        /// <summary>
        /// Keeps the XYZ values equal while the linkage is active and recomputes the preview
        /// </summary>
        private void xyzUpperLockMouseUp_Val(object sender, EventArgs e)
        {
                // Setting the other fields below raises ValueChanged again. The flag makes those
                // nested calls return early, so the outer call recomputes the preview only once.
                if(mUpdatingNumbericValues)
                    return;
                if (xyzUpperLockMouseUp.Checked)
                {
                    mUpdatingNumbericValues = true;
                    var nud = sender as NumericUpDown;
                    scaleWithLinkX.Value = nud.Value;
                    scaleWithLinkY.Value = nud.Value;
                    uisScalePercentageZ.Value = nud.Value;
                    mUpdatingNumbericValues = false;
                }
                ComputeBoundingBoxesDimensions();
        }

        /// <summary>
        /// MouseUpperLockButton activates and deactivates XYZ linkage
        /// </summary>
        private void xyzUpperLockMouseUp_Before(object sender, EventArgs e)
        {
                // The button toggles its own checked state. Turning the link on does not equalize
                // the fields until the next value change.
                xyzUpperLockMouseUp.Checked = !xyzUpperLockMouseUp.Checked;
                xyzUpperLockMouseUp.Image = xyzUpperLockMouseUp.Checked ? Resources.lock24x24 : Resources.unlock24x24;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
