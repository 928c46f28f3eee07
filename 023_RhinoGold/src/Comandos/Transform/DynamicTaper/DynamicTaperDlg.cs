/*
 * Runs a dynamic taper on the objects the user selects in Rhino. It shows a live purple preview
 * and writes the result to the document when the user confirms. Form_Load seeds the shared
 * DynamicTaperParameters from the switches and hooks the display pipeline. Each new selection runs
 * a loop that asks the user to pick a line on a bounding-box plane, sets the axis and radii,
 * builds or resets three gumballs and merges the selection into one mesh. Every switch, numeric or
 * gumball change updates mDynamicTaper and calls RenderDynamicTaper(false), which tapers copies
 * and stores meshes and curves for PostDrawObjects to draw. KillControl unhooks the display and,
 * when confirmed, calls AddToDocument, which reruns the taper on the original geometry inside one
 * undo record.
 */
using RGLocalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Forms;

using EvroTra;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Transform.DynamicTaper
{
    public class DynamicTaperDlg : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Raised while code itself writes nudSize.Value, so nudSize_ValueChanged does not push the
        /// value back into the gumball and render a second time.
        /// </summary>
        private bool mRefresh;
        /// <summary>
        /// One MeshStructure for each mesh built from the current selection, rebuilt on every
        /// selection.
        /// </summary>
        private List<MeshStructure> mMeshes;
        /// <summary>
        /// All meshes of the selection appended into one mesh; a copy of it is the taper input for
        /// the non-rigid preview.
        /// </summary>
        private Mesh mMesh;
        /// <summary>
        /// Curves that DocTools.CreateMeshes split off from the selection; they are added back to
        /// the non-rigid preview input.
        /// </summary>
        private List<Rhino.Geometry.Curve> mCurves;
        /// <summary>
        /// Tapered geometry from the final run (toPreview true), which AddToDocument writes to the
        /// document when not rigid.
        /// </summary>
        private List<GeometryBase> mGeometry;
        /// <summary>
        /// Per-object transforms from a rigid final run, in the same order as
        /// selGeometry.ObjectsID.
        /// </summary>
        private List<Rhino.Geometry.Transform> mTransform;
        /// <summary>
        /// Preview results drawn by RenderPreview_PostDrawObjects; mPreviewMesh also feeds the
        /// viewport bounding box.
        /// </summary>
        private List<Mesh> mPreviewMesh;
        private List<Curve> mPreviewCurves;
        /// <summary>
        /// Drag handle whose distance from the axis end is the end radius.
        /// </summary>
        private Gumball1D mGumbSize;
        /// <summary>
        /// Handle constrained to the axis line; its point becomes AxisStart when a drag ends.
        /// </summary>
        private GumballOnCurve mGumbStart;
        private GumballOnCurve mGumbEnd;
        /// <summary>
        /// Plane picker built around the selection's bounding box; its selected plane gives the
        /// radius directions.
        /// </summary>
        private GumballBBPlaneSelector mPlane;
        /// <summary>
        /// Parameter object shared by every handler and passed to the taper engine on each render.
        /// </summary>
        private DynamicTaperParameters mDynamicTaper;
        /// <summary>
        /// Set when the axis pick fails or is cancelled; the show and hide handlers then leave the
        /// document objects alone.
        /// </summary>
        private bool mIsNull;
        private Rhino.Display.DisplayMaterial mMaterialToPreview;
        private System.ComponentModel.IContainer components;
        private SelectGeometry selGeometry;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.SwitchButton swFlat;
        private NumericUpDown nudSize;
        private DevComponents.DotNetBar.LabelX lblRadius;
        private DevComponents.DotNetBar.LabelX lblPreserve;
        private DevComponents.DotNetBar.Controls.SwitchButton swPreserve;
        private DevComponents.DotNetBar.LabelX lblInfinite;
        private DevComponents.DotNetBar.Controls.SwitchButton swInfinite;
        private DevComponents.DotNetBar.LabelX lblFlat;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.LabelX lblReplace;
        private DevComponents.DotNetBar.Controls.SwitchButton swReplace;
        private DevComponents.DotNetBar.LabelX lblRigid;
        private DevComponents.DotNetBar.Controls.SwitchButton swRigid;
        private DevComponents.DotNetBar.LabelX lblAxisFlip;
        private DevComponents.DotNetBar.Controls.SwitchButton swAxisFlip;
        private DevComponents.DotNetBar.LabelX lblAxisRotate;
        private DevComponents.DotNetBar.Controls.SwitchButton swAxisRotate;
        private TableLayoutPanel panel;
        private TableLayoutPanel defaultPanel;
        private TableLayoutPanel buttonPanel;

        /// <summary>
        /// InitializeComponent must run first, because InitDialog and InitializeLocalization both
        /// set properties on the controls it creates.
        /// </summary>
        public DynamicTaperDlg()
        {
            InitializeComponent();
            InitDialog();
            InitializeLocalization();
        }
        /// <summary>
        /// Label and group text are white by default and black under the Office skin, so the text
        /// stays readable on that skin's background.
        /// </summary>
        private void InitDialog()
        {
            var c1 = Color.White;
            var skinScheme = Settings.SkinScheme;
            if (skinScheme == SkinSchemes.Office)
                c1 = Color.Black;
            groupPanel1.Style.TextColor = c1;
            lblAxisFlip.ForeColor = c1;
            lblPreserve.ForeColor = c1;
            lblReplace.ForeColor = c1;
            lblRigid.ForeColor = c1;
            lblRadius.ForeColor = c1;
            lblFlat.ForeColor = c1;
            lblInfinite.ForeColor = c1;
            lblAxisRotate.ForeColor = c1;
        }
        private void Form_Load(object sender, EventArgs e)
        {
            // Seeded from the switch defaults set in InitializeComponent, where swFlat and
            // swAxisFlip start on and swInfinite starts off.
            mDynamicTaper = new DynamicTaperParameters
            {
                Infinite = swInfinite.Value,
                SwapDirection = swAxisFlip.Value,
                Flat = swFlat.Value
            };
            mMaterialToPreview = new Rhino.Display.DisplayMaterial(Color.Purple);
            selGeometry.LoadRhinoPreSelectedGeometry(null, true);
            mIsNull = false;
            SetTopic(Localize.sDynamic_Taper);
            // Subscribes the pipeline handlers; KillControl removes them with
            // RenderPreview(false), so the two calls must stay paired.
            RenderPreview(true);
        }
        /// <summary>
        /// Runs after each selection. It makes the user pick an axis line, places the gumballs from
        /// that line, meshes the selection and renders the first preview.
        /// </summary>
        private void selGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (selGeometry.Objects == null || !selGeometry.Objects.Any())
                return;
            // A new selector on each selection, so the pick box matches the objects just chosen.
            mPlane = new GumballBBPlaneSelector();
            mPlane.SetAABB(selGeometry.BoundingBox);
            var r = Rhino.Input.GetResult.Cancel;
            // Keeps asking for a pick until a point gives a set line, the pick is cancelled or the
            // panel starts closing.
            while (true)
            {
                if (IsClosing)
                    break;
                r = mPlane.Get();
                if (r == Rhino.Input.GetResult.Cancel)
                    break;
                if (r == Rhino.Input.GetResult.Point)
                {
                    if (mPlane.GetLine() != Line.Unset)
                        break;
                }
            }

            // A pick interrupted by KillControl stops here, so the rest never touches gumballs
            // that are already disposed.
            if (IsClosing)
                return;

            var line = mPlane.GetLine();
            if (!line.IsValid || line == Line.Unset ||
                r == Rhino.Input.GetResult.Cancel)
            {
                // A failed pick clears the selection control and disables the picker, leaving the
                // panel ready for a new selection.
                mIsNull = true;
                mPlane.Enabled = false;
                selGeometry.RefreshSelectedObjectsList();
                selGeometry.ResetControl();
                return;
            }
            // Reversed so the taper starts at the picked line's end: a line picked from A to B
            // gives AxisStart = B and AxisEnd = A.
            line.Flip();

            //Parameters
            mDynamicTaper.AxisStart = line.From;
            mDynamicTaper.AxisEnd = line.To;
            var nurbsCurve = line.ToNurbsCurve();

            //End radius
            var plane = mPlane.GetSelectedPlane();
            // Start radius is the extent of the box from its center along the plane's X axis; for
            // a 10 by 4 by 2 box with X along the long side this gives 5.
            var radius = GetBoundingBoxArea(selGeometry.BoundingBox, plane.XAxis);
            var startP = new Point3d(mDynamicTaper.AxisStart);
            startP.Transform(Rhino.Geometry.Transform.Translation(plane.XAxis * radius));
            mDynamicTaper.StartRadius = radius;
            var endP = new Point3d(mDynamicTaper.AxisEnd);
            endP.Transform(Rhino.Geometry.Transform.Translation(plane.XAxis * radius));

            // Gumballs are created and wired once, then only repositioned on later selections, so
            // their events are never subscribed twice.
            if (mGumbSize == null)
            {
                mGumbSize = new Gumball1D(mDynamicTaper.AxisEnd, endP);
                mGumbSize.OnChange += mGumbSize_End_OnChange;
                mGumbSize.OnDragging += mGumbSize_End_OnDragging;
                mGumbSize.Enabled = true;
            }
            else mGumbSize.SetValues(mDynamicTaper.AxisEnd, endP);

            //Gumball point start
            if (mGumbStart == null)
            {
                // The start handle sits at the line's lowest parameter (AxisStart after the flip)
                // and the end handle at its highest (AxisEnd).
                mGumbStart = new GumballOnCurve(nurbsCurve, nurbsCurve.Domain.Min);
                mGumbStart.OnChange += mGumbStart_OnChange;
                mGumbStart.Enabled = true;
            }
            else mGumbStart.SetCurve(nurbsCurve, nurbsCurve.Domain.Min);
            if (mGumbEnd == null)
            {
                mGumbEnd = new GumballOnCurve(nurbsCurve, nurbsCurve.Domain.Max);
                mGumbEnd.OnChange += mGumbEnd_OnChange;
                mGumbEnd.OnDragging += mGumbEnd_OnDragging;
                mGumbEnd.Enabled = true;
            }
            else mGumbEnd.SetCurve(nurbsCurve, nurbsCurve.Domain.Max);

            // Shows the size gumball's distance in the numeric box without firing a render through
            // nudSize_ValueChanged.
            mRefresh = true;
            nudSize.Value = Convert.ToDecimal(mGumbSize.Distance);
            mRefresh = false;

            // Meshes are built from duplicates, so the document objects stay unchanged until
            // AddToDocument.
            mMesh = DocTools.CreateMeshes(selGeometry.RhinoObjects.Select(x => x.Geometry.Duplicate()), 
                out var meshes, out mCurves);
            mMeshes = new List<MeshStructure>();
            mMesh = new Mesh();
            foreach (var m in meshes)
            {
                mMeshes.Add(new MeshStructure(m));
                mMesh.Append(m);
            }

            // Recomputes both radii for the flip switch, which starts on, so the X-axis radius set
            // above is replaced by the Y-axis extent in that case.
            UpdateSwapDirection(swAxisFlip.Value);
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// While the user reselects, the objects hidden after the previous selection are shown
        /// again so they can be picked.
        /// </summary>
        private void selGeometry_StartSelecting(object sender, EventArgs e)
        {
            if (mIsNull) return;
            if (!selGeometry.ObjectsID.Any()) return;
            foreach (var id in selGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Show(id, true);
        }
        /// <summary>
        /// Hides the selected originals after selection so that only the tapered preview is seen in
        /// the viewport.
        /// </summary>
        private void selGeometry_FinishSelecting(object sender, EventArgs e)
        {
            if (mIsNull) return;
            if (!selGeometry.ObjectsID.Any()) return;
            foreach (var id in selGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Hide(id, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// The gumball distance is set first and then read back as the end radius, so the parameter
        /// matches whatever distance the gumball accepts.
        /// </summary>
        private void nudSize_ValueChanged(object sender, EventArgs e)
        {
            if (mRefresh) return;
            if(mGumbSize != null)
            {
                mGumbSize.Distance = Convert.ToDouble(nudSize.Value);
                mDynamicTaper.EndRadius = mGumbSize.Distance;
            }
            RenderDynamicTaper(false);
        }
        private void swFlat_ValueChanged(object sender, EventArgs e)
        {
            mDynamicTaper.Flat = swFlat.Value;
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// Swaps the axis ends and the two handles' curve parameters, then moves the size gumball
        /// onto the new end so the radius handle stays at the axis end.
        /// </summary>
        private void swAxisRotate_ValueChanged(object sender, EventArgs e)
        {
            // Before the first selection nothing is built, so the switch only changes its own
            // state.
            if (mDynamicTaper == null || mGumbEnd == null || mGumbStart == null || mGumbSize == null)
                return;
            var point = mDynamicTaper.AxisEnd;
            mDynamicTaper.AxisEnd = mDynamicTaper.AxisStart;
            mDynamicTaper.AxisStart = point;

            var t = mGumbEnd.T; 
            mGumbEnd.T = mGumbStart.T;
            mGumbStart.T = t;
            var p1 = mGumbEnd.PointOnCurve;
            var p2 = mGumbSize.GumballOriginPoint;
            // A translation by the point difference moves the size gumball onto the end handle: an
            // end at (0,0,10) and an origin at (0,0,0) give a move of (0,0,10).
            var xform = Rhino.Geometry.Transform.Translation(p1 - p2);
            mGumbSize.SetTransform(xform);

            RenderDynamicTaper(false);
        }
        /// <summary>
        /// Returns until a selection has created both axis handles, so mDynamicTaper.Infinite is
        /// not updated before then.
        /// </summary>
        private void swInfinite_ValueChanged(object sender, EventArgs e)
        {
            if (mGumbEnd != null && mGumbStart != null)
            {
                if (mGumbStart != null)
                    mGumbStart.Enabled = swInfinite.Enabled;
                if (mGumbEnd != null)
                    mGumbEnd.Enabled = swInfinite.Enabled;
            }
            else return;
            mDynamicTaper.Infinite = swInfinite.Value;
            RenderDynamicTaper(false);
        }
        private void swPreserve_ValueChanged(object sender, EventArgs e)
        {
            mDynamicTaper.PreserveStructure = swPreserve.Value;
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// Changing the radius direction resets both radii to the box extent in the new direction,
        /// so any end radius set earlier is lost.
        /// </summary>
        private void swAxisFlip_ValueChanged(object sender, EventArgs e)
        {
            UpdateSwapDirection(swAxisFlip.Value);
            RenderDynamicTaper(false);
        }
        private void swRigid_ValueChanged(object sender, EventArgs e)
        {
            var value = swRigid.Value;
            mDynamicTaper.Rigid = value;
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// Keeps the size gumball attached to the end handle during the drag; the taper is rendered
        /// only when OnChange fires.
        /// </summary>
        private void mGumbEnd_OnDragging(object sender, EventArgs e)
        {
            var p1 = mGumbEnd.PointOnCurve;
            var p2 = mGumbSize.GumballOriginPoint;
            var xform = Rhino.Geometry.Transform.Translation(p1 - p2);
            mGumbSize.SetTransform(xform);
        }

        /// <summary>
        /// Commits the dragged end point as the new axis end and re-renders.
        /// </summary>
        private void mGumbEnd_OnChange(object sender, EventArgs e)
        {
            mDynamicTaper.AxisEnd = mGumbEnd.PointOnCurve;
            RenderDynamicTaper(false);
        }
        private void mGumbStart_OnChange(object sender, EventArgs e)
        {
            mDynamicTaper.AxisStart = mGumbStart.PointOnCurve;
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// At the end of a size drag the numeric box is synced under the mRefresh guard, then the
        /// radius is stored and rendered.
        /// </summary>
        private void mGumbSize_End_OnChange(object sender, EventArgs e)
        {
            mRefresh = true;
            nudSize.Value = Convert.ToDecimal(mGumbSize.Distance);
            mRefresh = false;
            mDynamicTaper.EndRadius = mGumbSize.Distance;
            RenderDynamicTaper(false);
        }
        /// <summary>
        /// Renders on every drag step, so the preview follows the radius handle live.
        /// </summary>
        private void mGumbSize_End_OnDragging(object sender, EventArgs e)
        {
            mDynamicTaper.EndRadius = mGumbSize.Distance;
            RenderDynamicTaper(false);
        }

        /// <summary>
        /// Closes without writing anything to the document.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
            => KillControl(false);

        /// <summary>
        /// Closes and writes the taper result to the document.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
            => KillControl(true);

        private void btnHelp_Click(object sender, EventArgs e)
            => EvroTra.Tools.Help.RunHelp("3177");
        /// <summary>
        /// IsClosing is set first so a pick loop still running in selGeometry_SelectedGeometry
        /// exits. The originals are shown again before AddToDocument transforms or replaces them.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            IsClosing = true;
            RenderPreview(false);
            if (mGumbSize != null)
            {
                mGumbSize.OnChange -= mGumbSize_End_OnChange;
                mGumbSize.OnDragging += mGumbSize_End_OnDragging;
                mGumbSize.Enabled = false;
                mGumbSize.Dispose();
            }
            if (mGumbStart != null)
            {
                mGumbStart.OnChange += mGumbStart_OnChange;
                mGumbStart.Enabled = true;
                mGumbStart.Dispose();
            }
            if (mGumbEnd != null)
            {
                mGumbEnd.OnChange += mGumbEnd_OnChange;
                mGumbEnd.Enabled = true;
                mGumbEnd.Dispose();
            }
            foreach (var id in selGeometry.ObjectsID)
                RhinoDoc.ActiveDoc.Objects.Show(id, true);
            if (addToDoc) AddToDocument();
            if (mPlane != null)
                mPlane.Enabled = false;
            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Direction is the plane's Y axis when swapped and X otherwise. Both radii are set to the
        /// box extent in that direction, and the size gumball is placed that far from the axis end.
        /// It returns before any selection, because mPlane is still null.
        /// </summary>
        private void UpdateSwapDirection(bool swap)
        {
            if (mDynamicTaper == null || mPlane == null)
                return;
            mDynamicTaper.SwapDirection = swap;
            var plane = mPlane.GetSelectedPlane();
            var d = swap ? plane.YAxis : plane.XAxis;
            var radius = GetBoundingBoxArea(selGeometry.BoundingBox, d);
            var startP = new Point3d(mDynamicTaper.AxisStart);
            startP.Transform(Rhino.Geometry.Transform.Translation(d * radius));
            mDynamicTaper.StartRadius = radius;
            mDynamicTaper.EndRadius = radius;
            var endP = new Point3d(mDynamicTaper.AxisEnd);
            endP.Transform(Rhino.Geometry.Transform.Translation(d * radius));
            if (mGumbSize != null)
                mGumbSize.SetValues(mDynamicTaper.AxisEnd, endP);
        }

        private void InitializeLocalization()
        {
            groupPanel1.Text = Localize.sParameters;
            lblRadius.Text = Localize.sRadius;
            lblFlat.Text = Localize.sFlat;
            lblInfinite.Text = Localize.sInfinite_Axis;
            lblAxisFlip.Text = Localize.sFlip_Axis;
            lblAxisRotate.Text = Localize.sSwap_Axis;
            lblPreserve.Text = Localize.sPreserve_Geometry;
            lblRigid.Text = Localize.sRigid;
            lblReplace.Text = Localize.sReplace;
            SetTopic(Localize.sDynamic_Taper);
            var toolTip1 = new ToolTip
            {
                // Set up the delays for the ToolTip.
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                // Force the ToolTip text to be displayed whether or not the form is active.
                ShowAlways = true
            };
            // Set the ToolTip text for OK button
            toolTip1.SetToolTip(btnOk, Localize.sOK);
            // Set the ToolTip text for Cancel button
            toolTip1.SetToolTip(btnClose, Localize.sCancel);
            // Set the ToolTip text for Help button
            toolTip1.SetToolTip(btnHelp, Localize.sHelp);
        }
        /// <summary>
        /// Passing true adds the three pipeline handlers and false removes them; calling it with
        /// true twice would draw the preview twice.
        /// </summary>
        private void RenderPreview(bool initial)
        {
            if (initial)
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += RenderPreview_CalculateBoundingBox;
            else Rhino.Display.DisplayPipeline.CalculateBoundingBox -= RenderPreview_CalculateBoundingBox;

            if (initial)
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += RenderPreview_CalculateBoundingBoxZoomExtents;
            else Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= RenderPreview_CalculateBoundingBoxZoomExtents;

            if(initial)
                Rhino.Display.DisplayPipeline.PostDrawObjects += RenderPreview_PostDrawObjects;
            else Rhino.Display.DisplayPipeline.PostDrawObjects -= RenderPreview_PostDrawObjects;
        }
        /// <summary>
        /// With toPreview false it builds viewport preview data; with toPreview true it builds the
        /// geometry that AddToDocument writes. The engine changes the list it is given, so only
        /// duplicates are passed.
        /// </summary>
        private void RenderDynamicTaper(bool toPreview)
        {
            if (selGeometry.RhinoObjects == null || !selGeometry.RhinoObjects.Any())
                return;
            List<GeometryBase> geoms;
            // A non-rigid preview tapers a copy of the merged mesh, which is cheaper than tapering
            // every original object on each change.
            if (!toPreview)
                geoms = swRigid.Value ? 
                    selGeometry.RhinoObjects.Select(x => x.Geometry.Duplicate()).ToList() : 
                    new List<GeometryBase> {mMesh.DuplicateMesh()};
            else geoms = selGeometry.RhinoObjects.Select(x => x.Geometry.Duplicate()).ToList();

            // The merged mesh holds no curves, so they are added back for the mesh preview; the
            // other paths already take them from the selected objects.
            if (mCurves != null && !toPreview && !swRigid.Value)
                if(mCurves.Any())
                    geoms.AddRange(mCurves.Select(x => x.Duplicate()));
            var engine = new EvroTra.Geometry.DynamicTaper();
            engine.MakeDynamicTaper(geoms, mDynamicTaper);
            if (toPreview)
            {
                mGeometry = geoms;
                // Rigid transforms are copied in input order; AddToDocument pairs entry i with
                // selGeometry.ObjectsID[i].
                if (mDynamicTaper.Rigid)
                {
                    mTransform = new List<Rhino.Geometry.Transform>(geoms.Count);
                    for (var i = 0; i < geoms.Count; ++i)
                        mTransform.Add(engine.Transforms[i]);
                }
            }
            else
            {
                mPreviewMesh = new List<Mesh>();
                mPreviewCurves = new List<Curve>();
                // Entries that are neither curves nor meshes become null in mPreviewMesh through
                // the "as" cast and are skipped when drawing.
                foreach (var obj in geoms)
                    if (obj is Curve)
                        mPreviewCurves.Add(obj as Curve);
                    else mPreviewMesh.Add(obj as Mesh);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns the distance from the box center to where a ray along dir leaves the box. The
        /// ray is as long as the box diagonal, so it always reaches the boundary. For a box from
        /// (-5,-2,-1) to (5,2,1) and dir = X, the exit is at x = 5, giving 5.
        /// </summary>
        private double GetBoundingBoxArea(BoundingBox bbox, Vector3d dir)
        {
            var line = new Line(bbox.Center, dir * (bbox.Diagonal.Length));
            Rhino.Geometry.Intersect.Intersection.LineBox(line, bbox, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out var interval);
            var pWorld = bbox.Center;
            var tp =  line.PointAt(interval.T1);
            return pWorld.DistanceTo(tp);
        }
        /// <summary>
        /// The final run uses the original objects rather than the merged mesh, and all changes go
        /// into one undo record.
        /// </summary>
        private void AddToDocument()
        {
            var value = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDynamic_Taper);
            RenderDynamicTaper(true);
            // Rigid mode moves each original by its transform; swReplace chooses between changing
            // the object in place and adding a transformed copy.
            if (swRigid.Value)
            {
                for (var i = 0; i < selGeometry.ObjectsID.Count; ++i)
                {
                    var id = selGeometry.ObjectsID[i];
                    var xform = mTransform[i];
                    RhinoDoc.ActiveDoc.Objects.Transform(id, xform, swReplace.Value);
                }
            }
            else if (mGeometry != null)
            {
                if (swReplace.Value)
                {
                    // Replacement needs one result per selected object; otherwise the results are
                    // added as new objects and the originals are kept.
                    if (mGeometry.Count == selGeometry.ObjectsID.Count)
                        DocTools.ReplaceGeometryInActiveDoc(mGeometry, selGeometry.ObjectsID);
                    else foreach (var obj in mGeometry)
                            RhinoDoc.ActiveDoc.Objects.Add(obj);
                }
                else foreach (var obj in mGeometry)
                        RhinoDoc.ActiveDoc.Objects.Add(obj);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(value);
        }

        /// <summary>
        /// Meshes are drawn shaded in the purple preview material and curves in the current layer's
        /// color.
        /// </summary>
        private void RenderPreview_PostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (mPreviewMesh != null)
                foreach (var mesh in mPreviewMesh)
                    if (mesh != null)
                        e.Display.DrawMeshShaded(mesh, mMaterialToPreview);
            if (mPreviewCurves != null)
                foreach (var curve in mPreviewCurves)
                    if (curve != null)
                        e.Display.DrawCurve(curve, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
        }

        /// <summary>
        /// Both the redraw and zoom-extents bounding boxes come from the preview meshes only, so
        /// preview curves do not widen the view.
        /// </summary>
        private void RenderPreview_CalculateBoundingBoxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
           => Icons.GeometryDrawer.CalculateBoundingBox(mPreviewMesh, e);
        private void RenderPreview_CalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
            => Icons.GeometryDrawer.CalculateBoundingBox(mPreviewMesh, e);

        /// <summary>
        /// Disposes the designer components container, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicTaperDlg));
            this.selGeometry = new SelectGeometry();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel = new System.Windows.Forms.TableLayoutPanel();
            this.lblReplace = new DevComponents.DotNetBar.LabelX();
            this.lblRigid = new DevComponents.DotNetBar.LabelX();
            this.lblAxisFlip = new DevComponents.DotNetBar.LabelX();
            this.lblAxisRotate = new DevComponents.DotNetBar.LabelX();
            this.lblPreserve = new DevComponents.DotNetBar.LabelX();
            this.nudSize = new System.Windows.Forms.NumericUpDown();
            this.swAxisRotate = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.swRigid = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.swFlat = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblRadius = new DevComponents.DotNetBar.LabelX();
            this.lblInfinite = new DevComponents.DotNetBar.LabelX();
            this.swReplace = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblFlat = new DevComponents.DotNetBar.LabelX();
            this.swInfinite = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.swAxisFlip = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.swPreserve = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.defaultPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel1.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).BeginInit();
            this.defaultPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // selGeometry
            // 
            this.selGeometry.BackColor = System.Drawing.Color.Transparent;
            this.selGeometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selGeometry.BackgroundImage")));
            this.selGeometry.BailCurve = null;
            this.selGeometry.BaseCurve = null;
            this.selGeometry.ChannelProfile = null;
            this.selGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selGeometry.CustomDisplayText = null;
            this.selGeometry.CustomToolTipBottomLeftText = null;
            this.selGeometry.CustomToolTipBottomRightText = null;
            this.selGeometry.CustomToolTipMainText = null;
            this.selGeometry.CustomToolTipTopLeftText = null;
            this.selGeometry.CustomToolTipTopRightText = null;
            this.selGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selGeometry.Flash = true;
            this.selGeometry.Flip = false;
            this.selGeometry.GemTemplate = null;
            this.selGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selGeometry.HideElements = false;
            this.selGeometry.HideMainButton = false;
            this.selGeometry.ImagePath = null;
            this.selGeometry.IsSelecting = false;
            this.selGeometry.LoadDefaultElement = true;
            this.selGeometry.Location = new System.Drawing.Point(3, 3);
            this.selGeometry.LockElements = false;
            this.selGeometry.Material = null;
            this.selGeometry.Name = "selGeometry";
            this.selGeometry.Profile = null;
            this.selGeometry.QuantityInterval = false;
            this.selGeometry.QuantityToSelect = 0u;
            this.selGeometry.Required = true;
            this.selGeometry.RhinoMold = false;
            this.selGeometry.SecondRing = null;
            this.selGeometry.ShankCurve = null;
            this.selGeometry.ShowFlipButton = false;
            this.selGeometry.ShowTextInViewport = true;
            this.selGeometry.SideCurve = null;
            this.selGeometry.SignetTopCurve = null;
            this.selGeometry.Size = new System.Drawing.Size(1113, 78);
            this.selGeometry.SubObjectSelection = false;
            this.selGeometry.TabIndex = 9;
            this.selGeometry.Texture = null;
            this.selGeometry.WorkAsButton = false;
            this.selGeometry.SelectedGeometry += new System.EventHandler<GeometryArgs>(this.selGeometry_SelectedGeometry);
            this.selGeometry.StartSelecting += new System.EventHandler(this.selGeometry_StartSelecting);
            this.selGeometry.FinishSelecting += new System.EventHandler(this.selGeometry_FinishSelecting);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panel);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(2, 86);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1115, 221);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 10;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.ColumnCount = 2;
            this.panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel.Controls.Add(this.lblReplace, 0, 7);
            this.panel.Controls.Add(this.lblRigid, 0, 6);
            this.panel.Controls.Add(this.lblAxisFlip, 0, 3);
            this.panel.Controls.Add(this.lblAxisRotate, 0, 4);
            this.panel.Controls.Add(this.lblPreserve, 0, 5);
            this.panel.Controls.Add(this.nudSize, 1, 0);
            this.panel.Controls.Add(this.swAxisRotate, 1, 3);
            this.panel.Controls.Add(this.swRigid, 1, 6);
            this.panel.Controls.Add(this.swFlat, 1, 1);
            this.panel.Controls.Add(this.lblRadius, 0, 0);
            this.panel.Controls.Add(this.lblInfinite, 0, 2);
            this.panel.Controls.Add(this.swReplace, 1, 7);
            this.panel.Controls.Add(this.lblFlat, 0, 1);
            this.panel.Controls.Add(this.swInfinite, 1, 2);
            this.panel.Controls.Add(this.swAxisFlip, 1, 4);
            this.panel.Controls.Add(this.swPreserve, 1, 5);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.RowCount = 8;
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panel.Size = new System.Drawing.Size(1109, 200);
            this.panel.TabIndex = 109;
            // 
            // lblReplace
            // 
            this.lblReplace.BackColor = System.Drawing.Color.Transparent;
            this.lblReplace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReplace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReplace.Location = new System.Drawing.Point(2, 177);
            this.lblReplace.Margin = new System.Windows.Forms.Padding(2);
            this.lblReplace.Name = "lblReplace";
            this.lblReplace.Size = new System.Drawing.Size(550, 21);
            this.lblReplace.TabIndex = 11;
            // 
            // lblRigid
            // 
            this.lblRigid.BackColor = System.Drawing.Color.Transparent;
            this.lblRigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRigid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRigid.Location = new System.Drawing.Point(2, 152);
            this.lblRigid.Margin = new System.Windows.Forms.Padding(2);
            this.lblRigid.Name = "lblRigid";
            this.lblRigid.Size = new System.Drawing.Size(550, 21);
            this.lblRigid.TabIndex = 15;
            // 
            // lblAxisFlip
            // 
            this.lblAxisFlip.BackColor = System.Drawing.Color.Transparent;
            this.lblAxisFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAxisFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAxisFlip.Location = new System.Drawing.Point(2, 77);
            this.lblAxisFlip.Margin = new System.Windows.Forms.Padding(2);
            this.lblAxisFlip.Name = "lblAxisFlip";
            this.lblAxisFlip.Size = new System.Drawing.Size(550, 21);
            this.lblAxisFlip.TabIndex = 115;
            // 
            // lblAxisRotate
            // 
            this.lblAxisRotate.BackColor = System.Drawing.Color.Transparent;
            this.lblAxisRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAxisRotate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAxisRotate.Location = new System.Drawing.Point(2, 102);
            this.lblAxisRotate.Margin = new System.Windows.Forms.Padding(2);
            this.lblAxisRotate.Name = "lblAxisRotate";
            this.lblAxisRotate.Size = new System.Drawing.Size(550, 21);
            this.lblAxisRotate.TabIndex = 13;
            // 
            // lblPreserve
            // 
            this.lblPreserve.BackColor = System.Drawing.Color.Transparent;
            this.lblPreserve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPreserve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreserve.Location = new System.Drawing.Point(2, 127);
            this.lblPreserve.Margin = new System.Windows.Forms.Padding(2);
            this.lblPreserve.Name = "lblPreserve";
            this.lblPreserve.Size = new System.Drawing.Size(550, 21);
            this.lblPreserve.TabIndex = 5;
            // 
            // nudSize
            // 
            this.nudSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudSize.DecimalPlaces = 2;
            this.nudSize.Location = new System.Drawing.Point(556, 2);
            this.nudSize.Margin = new System.Windows.Forms.Padding(2);
            this.nudSize.Name = "nudSize";
            this.nudSize.Size = new System.Drawing.Size(551, 20);
            this.nudSize.TabIndex = 9;
            this.nudSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudSize.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // swAxisRotate
            // 
            this.swAxisRotate.BackColor = System.Drawing.Color.Transparent;
            this.swAxisRotate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swAxisRotate.Location = new System.Drawing.Point(556, 77);
            this.swAxisRotate.Margin = new System.Windows.Forms.Padding(2);
            this.swAxisRotate.Name = "swAxisRotate";
            this.swAxisRotate.Size = new System.Drawing.Size(65, 20);
            this.swAxisRotate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swAxisRotate.TabIndex = 114;
            this.swAxisRotate.ValueChanged += new System.EventHandler(this.swAxisRotate_ValueChanged);
            // 
            // swRigid
            // 
            this.swRigid.BackColor = System.Drawing.Color.Transparent;
            this.swRigid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swRigid.Location = new System.Drawing.Point(556, 152);
            this.swRigid.Margin = new System.Windows.Forms.Padding(2);
            this.swRigid.Name = "swRigid";
            this.swRigid.Size = new System.Drawing.Size(65, 20);
            this.swRigid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swRigid.TabIndex = 14;
            this.swRigid.ValueChanged += new System.EventHandler(this.swRigid_ValueChanged);
            // 
            // swFlat
            // 
            this.swFlat.BackColor = System.Drawing.Color.Transparent;
            this.swFlat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swFlat.Location = new System.Drawing.Point(556, 27);
            this.swFlat.Margin = new System.Windows.Forms.Padding(2);
            this.swFlat.Name = "swFlat";
            this.swFlat.Size = new System.Drawing.Size(65, 20);
            this.swFlat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swFlat.TabIndex = 0;
            this.swFlat.Value = true;
            this.swFlat.ValueChanged += new System.EventHandler(this.swFlat_ValueChanged);
            // 
            // lblRadius
            // 
            this.lblRadius.BackColor = System.Drawing.Color.Transparent;
            this.lblRadius.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRadius.Location = new System.Drawing.Point(2, 2);
            this.lblRadius.Margin = new System.Windows.Forms.Padding(2);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(550, 21);
            this.lblRadius.TabIndex = 7;
            // 
            // lblInfinite
            // 
            this.lblInfinite.BackColor = System.Drawing.Color.Transparent;
            this.lblInfinite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfinite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfinite.Location = new System.Drawing.Point(2, 52);
            this.lblInfinite.Margin = new System.Windows.Forms.Padding(2);
            this.lblInfinite.Name = "lblInfinite";
            this.lblInfinite.Size = new System.Drawing.Size(550, 21);
            this.lblInfinite.TabIndex = 3;
            // 
            // swReplace
            // 
            this.swReplace.BackColor = System.Drawing.Color.Transparent;
            this.swReplace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swReplace.Location = new System.Drawing.Point(556, 177);
            this.swReplace.Margin = new System.Windows.Forms.Padding(2);
            this.swReplace.Name = "swReplace";
            this.swReplace.Size = new System.Drawing.Size(65, 20);
            this.swReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swReplace.TabIndex = 10;
            this.swReplace.Value = true;
            // 
            // lblFlat
            // 
            this.lblFlat.BackColor = System.Drawing.Color.Transparent;
            this.lblFlat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFlat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFlat.Location = new System.Drawing.Point(2, 27);
            this.lblFlat.Margin = new System.Windows.Forms.Padding(2);
            this.lblFlat.Name = "lblFlat";
            this.lblFlat.Size = new System.Drawing.Size(550, 21);
            this.lblFlat.TabIndex = 1;
            // 
            // swInfinite
            // 
            this.swInfinite.BackColor = System.Drawing.Color.Transparent;
            this.swInfinite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swInfinite.Location = new System.Drawing.Point(556, 52);
            this.swInfinite.Margin = new System.Windows.Forms.Padding(2);
            this.swInfinite.Name = "swInfinite";
            this.swInfinite.Size = new System.Drawing.Size(65, 20);
            this.swInfinite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swInfinite.TabIndex = 2;
            this.swInfinite.ValueChanged += new System.EventHandler(this.swInfinite_ValueChanged);
            // 
            // swAxisFlip
            // 
            this.swAxisFlip.BackColor = System.Drawing.Color.Transparent;
            this.swAxisFlip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swAxisFlip.Location = new System.Drawing.Point(556, 102);
            this.swAxisFlip.Margin = new System.Windows.Forms.Padding(2);
            this.swAxisFlip.Name = "swAxisFlip";
            this.swAxisFlip.Size = new System.Drawing.Size(65, 20);
            this.swAxisFlip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swAxisFlip.TabIndex = 12;
            this.swAxisFlip.Value = true;
            this.swAxisFlip.ValueChanged += new System.EventHandler(this.swAxisFlip_ValueChanged);
            // 
            // swPreserve
            // 
            this.swPreserve.BackColor = System.Drawing.Color.Transparent;
            this.swPreserve.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swPreserve.Location = new System.Drawing.Point(556, 127);
            this.swPreserve.Margin = new System.Windows.Forms.Padding(2);
            this.swPreserve.Name = "swReverseInfinite";
            this.swPreserve.Size = new System.Drawing.Size(65, 20);
            this.swPreserve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swPreserve.TabIndex = 4;
            this.swPreserve.ValueChanged += new System.EventHandler(this.swPreserve_ValueChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(70, 2);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 27);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 108;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(36, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 27);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 107;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(2, 2);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(25, 27);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 106;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // defaultPanel
            // 
            this.defaultPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultPanel.ColumnCount = 1;
            this.defaultPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultPanel.Controls.Add(this.buttonPanel, 0, 2);
            this.defaultPanel.Controls.Add(this.selGeometry, 0, 0);
            this.defaultPanel.Controls.Add(this.groupPanel1, 0, 1);
            this.defaultPanel.Location = new System.Drawing.Point(3, 25);
            this.defaultPanel.Name = "defaultPanel";
            this.defaultPanel.RowCount = 3;
            this.defaultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.defaultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.defaultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.defaultPanel.Size = new System.Drawing.Size(1119, 357);
            this.defaultPanel.TabIndex = 109;
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 3;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.buttonPanel.Controls.Add(this.btnOk, 0, 0);
            this.buttonPanel.Controls.Add(this.btnClose, 1, 0);
            this.buttonPanel.Controls.Add(this.btnHelp, 2, 0);
            this.buttonPanel.Location = new System.Drawing.Point(3, 312);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.Size = new System.Drawing.Size(104, 31);
            this.buttonPanel.TabIndex = 110;
            // 
            // DynamicTaperDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.defaultPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DynamicTaperDlg";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Controls.SetChildIndex(this.defaultPanel, 0);
            this.groupPanel1.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSize)).EndInit();
            this.defaultPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
