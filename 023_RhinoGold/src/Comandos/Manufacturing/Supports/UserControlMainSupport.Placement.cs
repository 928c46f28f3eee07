/*
 * Lets the user place support objects against a target mesh and add them to the active Rhino
 * document. PlaceSupports runs a point pick for a base support whose command-line options edit the
 * support dimensions and save them. Each support kind has a mouse-move handler that builds or
 * reshapes the shared currentSupport preview, which OnDynamicDraw draws. CommitSupport, and the
 * end of PlaceSupports, add that support to the document inside an undo record, record its Id in
 * createdIds and, when auto-select is on, wrap it in a gumball controller. SetControlsEnabled
 * switches the panel buttons and progress bar from any thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Icons;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using EvroTra.Objects.Support;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Returns null when there is no target mesh or the pick ends without a point. Otherwise it
        /// returns a list that holds the new support's Id only when auto-select is checked and
        /// supportItems exists, so an empty list can still mean a support was added.
        /// </summary>
        private List<Guid> PlaceSupports()
        {
            if (targetMesh == null)
                return null;

            var retList = new List<Guid>();
            RhinoApp.ReleaseMouseCapture();
            // pointPicker is a field, and the using block disposes it when this method returns, on
            // every return path.
            using (pointPicker = new GetPoint())
            {
                // The four dimension options show twice the stored value, which the handlers below
                // halve again. For example, a stored maximumHeight of 1.5 appears as 3.0. The
                // height option shows clipMargin unchanged.
                var op_LB = new OptionDouble(maximumHeight * 2);
                var op_HB = new OptionDouble(baseOffset * 2);
                var op_LBottom = new OptionDouble(defaultOffset * 2);
                var op_HBottom = new OptionDouble(lineScale * 2);
                var op_Height = new OptionDouble(clipMargin);

                int id_op_lb = pointPicker.AddOptionDouble("Lower base", ref op_LB);
                int id_op_hb = pointPicker.AddOptionDouble("High base", ref op_HB);
                int id_op_lBottom = pointPicker.AddOptionDouble("Lower bottom", ref op_LBottom);
                int id_op_hBottom = pointPicker.AddOptionDouble("High bottom", ref op_HBottom);
                int id_op_height = pointPicker.AddOptionDouble(RGLocalization.Localize.sHeight, ref op_Height, RGLocalization.Localize.sHeight);

                pointPicker.AcceptPoint(true);
                // Picked points are constrained to the world XY plane, so the base support is
                // created on that plane.
                pointPicker.Constrain(Plane.WorldXY, false);
                // The preview follows the cursor because OnBaseMouseMove replaces currentSupport
                // on every move and OnDynamicDraw draws whatever is current.
                pointPicker.DynamicDraw += OnDynamicDraw;
                pointPicker.MouseMove += OnBaseMouseMove;

                // Each option click returns GetResult.Option and loops back to picking. The loop
                // stops on a point, a cancel or any other result.
                while (pointPicker.Get() == GetResult.Option)
                {
                    var op_Index = pointPicker.OptionIndex();
                    if (op_Index == id_op_lb)
                    {
                        // Stores half the entered value and saves it with the invariant culture,
                        // so it reads back the same under any locale. Entering 4 stores and saves
                        // "2".
                        maximumHeight = op_LB.CurrentValue / 2;
                        global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Supports_LowerBase", maximumHeight.ToString(CultureInfo.InvariantCulture));
                    }
                    if (op_Index == id_op_hb)
                    {
                        baseOffset = op_HB.CurrentValue / 2;
                        global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Supports_HigherBase", baseOffset.ToString(CultureInfo.InvariantCulture));
                    }
                    if (op_Index == id_op_lBottom)
                    {
                        defaultOffset = op_LBottom.CurrentValue / 2;
                        var a = global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Supports_LowerBottomSide", defaultOffset.ToString(CultureInfo.InvariantCulture));
                    }
                    if (op_Index == id_op_hBottom)
                    {
                        lineScale = op_HBottom.CurrentValue / 2;
                        var a = global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Supports_HigherBottomSide", lineScale.ToString(CultureInfo.InvariantCulture));
                    }
                    if (op_Index == id_op_height)
                    {
                        // Height is the one option stored as entered, without halving.
                        clipMargin = op_Height.CurrentValue;
                        var a = global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Supports_Height", clipMargin.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // A cancel or any non-point result adds nothing to the document.
                if (pointPicker.Result() != GetResult.Point)
                    return null;
                currentSupport = new BaseSupportObject(pointPicker.Point(), clipMargin, maximumHeight, defaultOffset, baseOffset, lineScale);
                // The mesh is built before Geometry is checked, and the support is added only when
                // geometry results.
                currentSupport.UpdateMesh(false, detailedMesh);
                if (currentSupport.Geometry != null)
                {
                    // The undo record covers both the add and the controller setup. Each exit path
                    // below closes it before returning.
                    uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} - {2}", RGLocalization.Localize.sCreate, RGLocalization.Localize.sSupport, RGLocalization.Localize.sVertical));
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(currentSupport, currentSupport.ComputeMesh(false, detailedMesh));
                    var res = createdIds.Add(currentSupport.Id);
                    if (autoSelectButton.Checked && supportItems != null)
                    {
                        retList.Add(currentSupport.Id);
                        var supportControler = SupportGumballBase.CreateFromRhinoObject(currentSupport);
                        // If no controller can be made, the support stays in the document and its
                        // Id stays in the returned list. Only the gumball wiring is skipped.
                        if (supportControler == null)
                        {
                            RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                            return retList;
                        }

                        supportControler.SetSupportsActive(true);
                        supportControler.OnEditingSupport += OnSupportChanged;
                        supportControler.clean += OnApplyButtonChecked;
                        supportItems.Add(supportControler);
                    }
                    RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                }
                return retList;
            }
        }

        /// <summary>
        /// Point-to-point preview: the top follows the cursor and the middle point sits halfway
        /// between the fixed position and the cursor. With the position at (0,0,0) and the cursor
        /// at (4,2,6), the middle point is (2,1,3).
        /// </summary>
        void OnPoint2PointMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
                return;
            var sup = currentSupport as Point2PointObject;
            if (sup == null)
                return;
            sup.SetPositionTop(e.Point);
            var middlePoint = (sup.GetPosition() + e.Point) / 2;
            sup.SetMiddlePoint(middlePoint);
            currentSupport.UpdateMesh(false, detailedMesh);
        }

        /// <summary>
        /// Builds a new direct support on every move. Its base is at the cursor's XY with Z 0, its
        /// height is the cursor's Z, and bottom and length are halved. arrowMode picks the overload
        /// that takes spacing and segment count instead of roundedEnds.
        /// </summary>
        void OnDirectMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
                return;
            if (arrowMode)
            {
                currentSupport = new DirectSupportObject(new Point3d(e.Point.X, e.Point.Y, 0), e.Point.Z, bottom / 2, length / 2, cachedSpacing, segmentCount);
            }
            else
            {
                currentSupport = new DirectSupportObject(new Point3d(e.Point.X, e.Point.Y, 0), e.Point.Z, bottom / 2, length / 2, roundedEnds);
            }
            currentSupport.UpdateMesh(false, detailedMesh);
        }

        /// <summary>
        /// When CreateBendSupport returns null, currentSupport becomes null, so nothing is drawn or
        /// committed until a valid point arrives.
        /// </summary>
        void OnBendMouseMove(object sender, GetPointMouseEventArgs e)
        {
            currentSupport = CreateBendSupport(e.Point);
        }

        /// <summary>
        /// Returns null for an invalid point or a missing target mesh. Otherwise it returns a bent
        /// support whose foot sits on Z 0 and whose head is at the given point.
        /// </summary>
        DirectBendSupportObject CreateBendSupport(Point3d StarPoint)
        {
            if (!StarPoint.IsValid)
                return null;

            if (targetMesh == null)
                return null;

            // A maximum distance of 0 means RhinoCommon does not limit the closest-point search.
            // The surface normal there is then flattened onto XY to give a sideways direction.
            var pointInMesh = targetMesh.ClosestMeshPoint(StarPoint, 0);
            var normals = targetMesh.NormalAt(pointInMesh);
            var vectorDirectionNoEfects = new Vector3d(normals.X, normals.Y, 0);
            vectorDirectionNoEfects.Unitize();


            // These are the defaults used when the normal is vertical. For a target at (1,2,8),
            // the foot is (1,2,0), the root is (1,2,6) and headHeight is 3.2.
            var targetPoint = new Point3d(StarPoint);
            var neighbor = new Point3d(targetPoint.X, targetPoint.Y, 0);
            var rootPoint = new Point3d(targetPoint.X, targetPoint.Y, (targetPoint.Z * 0.75));

            var headHeight = targetPoint.Z * 0.4;
            // When the normal has any horizontal part, the foot is pushed outward by bottom along
            // the flattened normal, and the root becomes the midpoint of the target and the raised
            // foot. For a normal along +X, bottom 2 and a target at (1,2,8), the foot is (3,2,0)
            // and the root is (2,2,5.6).
            if (Math.Abs(normals.X - 0) > double.Epsilon || Math.Abs(normals.Y - 0) > double.Epsilon)
            {
                // The offset is skipped if the flattened direction did not yield a valid vector.
                if (vectorDirectionNoEfects.IsValid)
                {
                    var multVector = vectorDirectionNoEfects * bottom;
                    neighbor.Transform(Transform.Translation(multVector));
                    var rootNeighbor = new Point3d(neighbor.X, neighbor.Y, headHeight);
                    rootPoint = (rootNeighbor + targetPoint) / 2;
                }
            }
            var supo = new DirectBendSupportObject(neighbor, targetPoint, rootPoint, headHeight, bottom / 2, bendWidth / 2, length / 2, roundedEnds);
            supo.UpdateMesh(false, detailedMesh);
            return supo;
        }

        /// <summary>
        /// Assumes currentSupport is a TreeSupportObject. The last branch follows the cursor, and
        /// the trunk is then placed under the average of all branch positions.
        /// </summary>
        void OnTreeMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
                return;

            if (currentSupport == null)
                return;
            var treeObject = (TreeSupportObject)currentSupport;
            treeObject.UpdateLastBranch(e.Point);


            // The sum starts from the first branch because Point3d.Unset cannot be added to.
            Point3d averageLastPosition = Point3d.Unset;
            double lastLowestPoint = double.MaxValue;
            var branchesCount = treeObject.GetBranches().Count;
            for (int intBran = 0; intBran < branchesCount; intBran++)
            {
                var branch = treeObject.GetBranches()[intBran];
                var targetPoint = branch.GetPosition();
                if (intBran == 0)
                    averageLastPosition = targetPoint;
                else
                    averageLastPosition += targetPoint;
                if (targetPoint.Z < lastLowestPoint)
                    lastLowestPoint = targetPoint.Z;
            }
            averageLastPosition = averageLastPosition / branchesCount;
            // The trunk height is fixedHeight when heightOverride is set, and otherwise half the
            // lowest branch Z. Branches at (0,0,4) and (2,2,6) give a trunk at (1,1,0) with height
            // 2.
            averageLastPosition.Z = heightOverride ? fixedHeight : lastLowestPoint / 2;
            treeObject.SetPosition(new Point3d(averageLastPosition.X, averageLastPosition.Y, 0));
            treeObject.Setheight(averageLastPosition.Z);
            treeObject.SetPositionTop(averageLastPosition);
            currentSupport.UpdateMesh(true, detailedMesh);
        }

        /// <summary>
        /// Averages the branches the same way as the tree handler but passes only the XY base
        /// position on. The computed Z is set on the local point and not applied to the support.
        /// </summary>
        void OnVerticalMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
                return;

            if (currentSupport == null)
                return;
            var verticalObject = (VerticalSupportObject)currentSupport;
            verticalObject.UpdateLastBranch(e.Point);
            Point3d averageLastPosition = Point3d.Unset;
            double lastLowestPoint = double.MaxValue;
            var branchesCount = verticalObject.GetBranches().Count;
            for (int intBran = 0; intBran < branchesCount; intBran++)
            {
                var branch = verticalObject.GetBranches()[intBran];
                var targetPoint = branch.GetPosition();
                if (intBran == 0)
                    averageLastPosition = targetPoint;
                else
                    averageLastPosition += targetPoint;
                if (targetPoint.Z < lastLowestPoint)
                    lastLowestPoint = targetPoint.Z;
            }
            averageLastPosition = averageLastPosition / branchesCount;
            averageLastPosition.Z = heightOverride ? fixedHeight : lastLowestPoint / 2;
            currentSupport.SetPosition(new Point3d(averageLastPosition.X, averageLastPosition.Y, 0));
            currentSupport.UpdateMesh(true, detailedMesh);
        }

        /// <summary>
        /// Adds nothing when there is no current support or its mesh is null. In every case it
        /// clears currentSupport, so the point-to-point, tree and vertical handlers do nothing
        /// until a new support is assigned.
        /// </summary>
        void CommitSupport(object sender, GetPointMouseEventArgs e)
        {
            var mesh = currentSupport?.ComputeMesh(false, detailedMesh);
            if (mesh != null)
            {
                var text = string.Empty;
                // The type label only names the undo record, and the first type that matches wins.
                if (currentSupport is DirectSupportObject)
                    text = "Deem";
                else if (currentSupport is DirectBendSupportObject)
                    text = "Deem curved";
                else if (currentSupport is TreeSupportObject)
                    text = "Tree";
                else if (currentSupport is VerticalSupportObject)
                    text = "Chair";
                else if (currentSupport is BaseSupportObject)
                    text = "Base";
                else if (currentSupport is Point2PointObject)
                    text = "Deem point to point";
                var sn = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} - {2}", RGLocalization.Localize.sCreate, RGLocalization.Localize.sSupport, text));
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(currentSupport, mesh);
                var res = createdIds.Add(currentSupport.Id);
                // Auto-select wraps the new support in an active gumball controller that reports
                // edits through OnSupportChanged and cleanup through OnApplyButtonChecked.
                if (autoSelectButton.Checked && supportItems != null)
                {
                    var supportControler = SupportGumballBase.CreateFromRhinoObject(currentSupport);
                    if (supportControler == null)
                    {
                        RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                        currentSupport = null;
                        return;
                    }

                    supportControler.SetSupportsActive(true);
                    supportControler.OnEditingSupport += OnSupportChanged;
                    supportControler.clean += OnApplyButtonChecked;
                    supportItems.Add(supportControler);
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }
            currentSupport = null;
        }

        void OnBaseMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
                return;
            currentSupport = new BaseSupportObject(new Point3d(e.Point.X, e.Point.Y, 0), clipMargin, maximumHeight, defaultOffset, baseOffset, lineScale);
            currentSupport.UpdateMesh(true, detailedMesh);
        }

        void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            // Draws nothing while no support is current.
            currentSupport?.ConduitDraw(e);
        }

        private void SetControlsEnabled(bool state)
        {
            // Calls from a non-UI thread are re-sent through Invoke to the control's thread before
            // any button is touched.
            if (InvokeRequired)
            {
                Invoke(new BoolChangedHandler(SetControlsEnabled), state);
            }
            else
            {
                actionButton10.Enabled = state;
                actionButton1.Enabled = state;
                autoSelectButton.Enabled = state;
                actionButton13.Enabled = state;
                actionButton12.Enabled = state;
                actionButton11.Enabled = state;
                actionButton2.Enabled = state;
                actionButton4.Enabled = state;
                actionButton3.Enabled = state;
                actionButton5.Enabled = state;
                actionButton6.Enabled = state;
                actionButton9.Enabled = state;
                actionButton8.Enabled = state;
                actionButton7.Enabled = state;
                // The progress bar is shown exactly while the controls are disabled.
                progressBar.Visible = !state;
            }
        }
    }
}
