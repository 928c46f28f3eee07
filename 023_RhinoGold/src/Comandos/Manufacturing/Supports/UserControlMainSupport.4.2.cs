/*
 * Places support objects interactively in the active Rhino document. CreatePointSupports runs a
 * GetPoint prompt whose options edit and save the size fields. The mouse-move handlers rebuild the
 * shared preview cd0f73ed2d512af18e434de98e027ec4f at the cursor, each handler building its own
 * support shape, and OnGetPointDynamicDraw paints that preview while the user picks.
 * OnGetPointClick, or the end of CreatePointSupports, adds the preview to the document inside an
 * undo record and records its Id in ce66142c6796356f77ccf7528df93e757. When
 * c155fc4ac3b25495c6bba88a3da0198ae is checked, it also wraps the preview in a SupportItemUI row.
 * FindPoint leans a bent support along the normal of cabc1ff42ba0ebbcec02479b9d3f0c493, and
 * ToggleComplex switches a group of controls on or off together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.UI.Controls;
using EvroTra.Objects.Support;
using EvroTra.Tools;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    /// <summary>
    /// Represents the supports main user control.
    /// </summary>
    /// <seealso cref="RhinoGold.UI.Controls.MainRhinoGoldUserControl" />
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Creates the point supports.
        /// </summary>
        /// <returns>
        /// The list of created <see cref="Guid" /> values.
        /// </returns>
        private List<Guid> CreatePointSupports()
        {
            // With no cabc1ff42ba0ebbcec02479b9d3f0c493 the prompt is never shown and null is
            // returned; callers can tell this apart from the empty list returned later when the
            // support builds no geometry.
            if ( cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
            {
                return null;
            }
            var re = new List<Guid>();
            // Any mouse capture is released before the interactive point prompt starts.
            RhinoApp.ReleaseMouseCapture();
            // The prompt is kept in field ce56349311735f84b129c6d594341f5fa while the block runs,
            // and the using statement disposes it when the method returns by any path.
            using (ce56349311735f84b129c6d594341f5fa = new GetPoint())
            {
                // The size fields hold half values, so each option shows twice the field: a stored
                // 0.5 appears as 1.0. Stone height on the line below is the exception and is shown
                // unscaled.
                var optDiameter = new OptionDouble(this.cdc323e72a885dc4b83a1dbdfbed6b076 * 2);
                var optHeight = new OptionDouble(this.c6702a3202e39c71afa22e976b80c77aa * 2);
                var optHandleHeight = new OptionDouble(this.c30c3bfe6db0feaf5f4fd630f46557ab1 * 2);
                var optStoneDiameter = new OptionDouble(this.c27819588c8eff0d2627ff7e816f8c5df * 2);
                var optStoneHeight = new OptionDouble(this.cbde87149ee9b744fee8e10a2ea320949);
                var optDiameterIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble("Width", ref optDiameter);
                var optHeightIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble("Lenght", ref optHeight);
                var optHandleHeightIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble("HandleHeight", ref optHandleHeight);
                var optStoneDiameterIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble("StoneDiameter", ref optStoneDiameter);
                var optStoneHeightIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble(Localize.sHeight, ref optStoneHeight, Localize.sHeight);
                // Picks are constrained to the world XY plane, so the picked point and the hover
                // points lie on the base plane.
                ce56349311735f84b129c6d594341f5fa.Constrain(Plane.WorldXY, false);
                // Dynamic draw paints the current preview, and mouse move rebuilds it at the
                // cursor from the current fields; both handlers work on
                // cd0f73ed2d512af18e434de98e027ec4f.
                ce56349311735f84b129c6d594341f5fa.DynamicDraw += OnGetPointDynamicDraw;
                ce56349311735f84b129c6d594341f5fa.MouseMove += OnGetPointMouseMoveBase;
                // Get returns Option each time the user edits an option. The loop applies that
                // edit and prompts again, and it stops on a picked point or on any other result
                // such as a cancel.
                while (ce56349311735f84b129c6d594341f5fa.Get() == GetResult.Option)
                {
                    var index = ce56349311735f84b129c6d594341f5fa.OptionIndex();
                    if (index == optDiameterIndex)
                    {
                        // Half of the entered value is stored and then saved as text in the
                        // invariant culture. Entering 1.6 keeps 0.8 and saves "0.8" with a dot in
                        // any locale, and the next mouse move rebuilds the preview with it.
                        cdc323e72a885dc4b83a1dbdfbed6b076 = optDiameter.CurrentValue / 2;
                        var result = Register.SaveOnCu("PointDiam", cdc323e72a885dc4b83a1dbdfbed6b076.ToString(CultureInfo.InvariantCulture));
                    }
                    if (index == optHeightIndex)
                    {
                        // Same halving as above: an entered length of 3 keeps 1.5 and saves it
                        // under the "PointLenght" key.
                        c6702a3202e39c71afa22e976b80c77aa = optHeight.CurrentValue / 2;
                        var result = Register.SaveOnCu("PointLenght", c6702a3202e39c71afa22e976b80c77aa.ToString(CultureInfo.InvariantCulture));
                    }
                    if (index == optHandleHeightIndex)
                    {
                        // The handle height is halved the same way before it is stored and saved.
                        c30c3bfe6db0feaf5f4fd630f46557ab1 = optHandleHeight.CurrentValue / 2;
                        var result = Register.SaveOnCu("PointHHei", c30c3bfe6db0feaf5f4fd630f46557ab1.ToString(CultureInfo.InvariantCulture));
                    }
                    if (index == optStoneDiameterIndex)
                    {
                        // The stone diameter is halved before it is stored and saved, so it stays
                        // consistent with the doubled value the option shows.
                        c27819588c8eff0d2627ff7e816f8c5df = optStoneDiameter.CurrentValue / 2;
                        Register.SaveOnCu("PointStoneDiam", c27819588c8eff0d2627ff7e816f8c5df.ToString(CultureInfo.InvariantCulture));
                    }
                    if (index ==optStoneHeightIndex)
                    {
                        // The stone height is stored exactly as entered, unlike the halved values
                        // above.
                        cbde87149ee9b744fee8e10a2ea320949 = optStoneHeight.CurrentValue;
                        var result = Register.SaveOnCu("PointStoneHei", cbde87149ee9b744fee8e10a2ea320949.ToString(CultureInfo.InvariantCulture));
                    }
                }
                // A cancel or any result other than a point ends the method with null and adds
                // nothing to the document.
                if (ce56349311735f84b129c6d594341f5fa.Result() != GetResult.Point)
                {
                    return null;
                }
                // The object placed is built from the picked point. If there is no geometry,
                // nothing is added.
                var picked = ce56349311735f84b129c6d594341f5fa.Point();
                // The support is rebuilt at Z = 0 under the pick from the current fields. This
                // replaces the last hover preview, so an option changed after the last mouse move
                // is still applied.
                cd0f73ed2d512af18e434de98e027ec4f = new BaseSupportObject(
                    new Point3d(picked.X, picked.Y, 0),
                    cbde87149ee9b744fee8e10a2ea320949,
                    cdc323e72a885dc4b83a1dbdfbed6b076,
                    c30c3bfe6db0feaf5f4fd630f46557ab1,
                    c6702a3202e39c71afa22e976b80c77aa,
                    c27819588c8eff0d2627ff7e816f8c5df);
                // UpdateMesh(false) fills Geometry, and the test below depends on it.
                cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
                if (cd0f73ed2d512af18e434de98e027ec4f.Geometry != null)
                {
                    // The document add and the optional UI row share one undo record, so one undo
                    // removes the new support.
                    var undoRecord2 = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} {2}",
                       Localize.sCreate, Localize.sSupport, Localize.sVertical));
                    // ComputeMesh(true) supplies the mesh that the document stores for this custom
                    // object.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cd0f73ed2d512af18e434de98e027ec4f, cd0f73ed2d512af18e434de98e027ec4f.ComputeMesh(true));
                    var added = ce66142c6796356f77ccf7528df93e757.Add(cd0f73ed2d512af18e434de98e027ec4f.Id);

                    // A row is created only when the checkbox is checked and the row list exists;
                    // otherwise the support is still added to the document and to the Id
                    // collection.
                    if (c155fc4ac3b25495c6bba88a3da0198ae.Checked && ce228d1e19c1e9711610e8f2dcc91f96a != null)
                    {
                        re.Add(cd0f73ed2d512af18e434de98e027ec4f.Id);
                        var item = SupportItemUI.Create(cd0f73ed2d512af18e434de98e027ec4f);
                        // When no row can be built, the undo record is closed before the early
                        // return. That return skips the close further down, so the record would
                        // otherwise stay open.
                        if (item == null)
                        {
                            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord2);
                            return re;
                        }
                        item.AddUpdateCode(true);
                        // Subscribing here lets edits and removals made from the row reach this
                        // control through OnSupportItemUIChanged and OnSupportItemUIRemove.
                        item.SupportChanged += OnSupportItemUIChanged;
                        item.RemoveClicked += OnSupportItemUIRemove;
                        // store
                        ce228d1e19c1e9711610e8f2dcc91f96a.Add(item);
                    } 
                    var endUndoRecord = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord2);
                }
                return re;
            }
        }

        /// <summary>
        /// Called when [get point mouse move].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMove(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
            {
                return;
            }
            // The handler acts only when the preview is a Point2PointObject; for a null preview or
            // any other type it returns and leaves the preview unchanged.
            var support = cd0f73ed2d512af18e434de98e027ec4f as Point2PointObject;
            if (support == null)
            {
                return;
            }
            support.SetPositionTop(e.Point);
            // The middle is set halfway between the base and the cursor: a base at (0,0,0) and a
            // cursor at (2,4,6) give a middle of (1,2,3).
            support.SetMiddlePoint((support.GetPosition() + e.Point) / 2);
            cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
        }

        /// <summary>
        /// Called when [get point mouse move double].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMoveDouble(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
            {
                return;
            }
            // The flag chooses the constructor. When it is true, cf4d63d9d5d727ed773d6475a6f796129
            // and c2dd0aa78261cd218801f62ed297f3e10 are passed; otherwise only
            // ce3060230b0f9af0054f720882eb1255c is passed.
            if (cd6ef8ddc5386ec190614cdcd8f58551d)
            {
                // The base drops to Z = 0 under the cursor and the cursor's Z becomes the height.
                // A cursor at (3,4,5) gives a base at (3,4,0) and a height of 5, with both
                // diameters halved.
                cd0f73ed2d512af18e434de98e027ec4f = new DirectSupportObject(
                    new Point3d(e.Point.X, e.Point.Y, 0),
                    e.Point.Z,
                    ce8dbadab5a98b17765cc5efb67e2cbce / 2,
                    c279e10ffd05373252f77b13c40198698 / 2,
                    cf4d63d9d5d727ed773d6475a6f796129,
                    c2dd0aa78261cd218801f62ed297f3e10);
            }
            else
            {
                cd0f73ed2d512af18e434de98e027ec4f = new DirectSupportObject(
                    new Point3d(e.Point.X, e.Point.Y, 0),
                    e.Point.Z,
                    ce8dbadab5a98b17765cc5efb67e2cbce / 2,
                    c279e10ffd05373252f77b13c40198698 / 2,
                    ce3060230b0f9af0054f720882eb1255c);
            }
            cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
        }

        /// <summary>
        /// Called when [get point mouse move bend support].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMoveConic(object sender, GetPointMouseEventArgs e)
        {
            // The preview is replaced on every move. FindPoint returns null for an invalid point
            // or a missing cabc1ff42ba0ebbcec02479b9d3f0c493, which clears the preview so that
            // nothing is drawn or added.
            cd0f73ed2d512af18e434de98e027ec4f = FindPoint(e.Point);
        }

        /// <summary>
        /// Finds the point.
        /// </summary>
        /// <param name="Point">The point.</param>
        /// <returns>A <see cref=" EvroTra.Objects.Support.DirectBendSupportObject" /></returns>
        private DirectBendSupportObject FindPoint(Point3d Point)
        {
            if (!Point.IsValid)
            {
                return null;
            }
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
            {
                return null;
            }
            // The bend direction comes from the normal at the closest point of
            // cabc1ff42ba0ebbcec02479b9d3f0c493 to the cursor. A max distance of 0 sets no
            // distance limit on that search.
            var mpt = cabc1ff42ba0ebbcec02479b9d3f0c493.ClosestMeshPoint(Point, 0);
            var n = cabc1ff42ba0ebbcec02479b9d3f0c493.NormalAt(mpt);
            // Only the horizontal part of the normal is kept and then unitized, so the base moves
            // sideways and never up or down.
            var plane = new Vector3d(n.X, n.Y, 0);
            plane.Unitize();
            // Default shape: the base sits under the cursor at Z = 0, the middle sits at 75% of
            // the cursor height, and hei is 40% of it. A cursor at (0,0,10) gives a middle at
            // (0,0,7.5) and a hei of 4.
            var end = Point;
            var start2 = new Point3d(end.X, end.Y, 0);
            var middle2 = new Point3d(end.X, end.Y, end.Z * 0.75);
            var hei = end.Z * 0.4;
            // The lean applies only when the normal has a horizontal part; a purely vertical
            // normal keeps the straight default shape.
            if ((Math.Abs(n.X - 0) > double.Epsilon) || (Math.Abs(n.Y - 0) > double.Epsilon))
            {
                if (plane.IsValid)
                {
                    // The base moves outward along the horizontal normal by the full
                    // ce8dbadab5a98b17765cc5efb67e2cbce, not by half. With a cursor at (0,0,10), a
                    // normal (1,0,0) and a field value of 2, the start is (2,0,0) and the middle
                    // is ((2,0,4)+(0,0,10))/2 = (1,0,7).
                    var dist = plane * ce8dbadab5a98b17765cc5efb67e2cbce;
                    start2.Transform(Transform.Translation(dist));
                    middle2 = (new Point3d(start2.X, start2.Y, hei) + end) / 2;
                }
            }
            // The diameter fields are halved here, as in the other constructors, while the offset
            // above uses the unhalved value.
            DirectBendSupportObject direct = new DirectBendSupportObject(
                    start2,
                    end,
                    middle2,
                    hei,
                    ce8dbadab5a98b17765cc5efb67e2cbce / 2,
                    c975cb1f6111e7ce086b9e2bd59dc308e / 2,
                    c279e10ffd05373252f77b13c40198698 / 2,
                    ce3060230b0f9af0054f720882eb1255c);
            direct.UpdateMesh(false);
            return direct;
        }

        /// <summary>
        /// Called when [get point mouse move support].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMoveTree(object sender, GetPointMouseEventArgs e)
        {
            var position = e.Point;
            if (!position.IsValid)
            {
                return;
            }
            if (cd0f73ed2d512af18e434de98e027ec4f == null)
            {
                return;
            }
            // The cast requires the preview to be a TreeSupportObject; any other type throws
            // InvalidCastException.
            var support = (TreeSupportObject)cd0f73ed2d512af18e434de98e027ec4f;
            // The last branch follows the cursor, and the trunk is then recomputed from all the
            // branch positions.
            support.UpdateLastBranch(e.Point);
            // update height
            Point3d point = Point3d.Unset;
            var min = double.MaxValue;
            // This loop sums the branch positions for their average and tracks the lowest branch
            // Z.
            for (var i = 0; i < (support.GetBranches().Count); i++)
            {
                var position1 = support.GetBranches()[i].GetPosition();
                if (i == 0)
                {
                    point = position1;
                }
                else
                {
                    point = point + position1;
                }
                if (position1.Z < min)
                {
                    min = position1.Z;
                }
            }
            point = point / (support.GetBranches().Count);
            // The trunk height is the fixed value c67a1ecd25caef8892617c27db44ec898 when the flag
            // is true, otherwise half the lowest branch Z. Branches at (0,0,4) and (2,2,6) average
            // to (1,1,5), and with the flag off Z becomes 2.
            point.Z = this.c54c975484f9f065bb7f7da10c1d7cc3b == true ? this.c67a1ecd25caef8892617c27db44ec898 : (min / 2); 
            // Continuing that example, the base is placed at (1,1,0), the height is set to 2 and
            // the top is placed at (1,1,2).
            support.SetPosition(new Point3d(point.X, point.Y, 0));
            support.Setheight(point.Z);
            support.SetPositionTop(point);
            cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
        }

        /// <summary>
        /// Called when [get point mouse move support].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMoveSupport(object sender, GetPointMouseEventArgs e)
        {
            var position = e.Point;
            if (!position.IsValid)
            {
                return;
            }
            if (cd0f73ed2d512af18e434de98e027ec4f == null)
            {
                return;
            }
            // The cast requires the preview to be a VerticalSupportObject, and the steps below
            // mirror the tree handler.
            var support = (VerticalSupportObject)cd0f73ed2d512af18e434de98e027ec4f;
            support.UpdateLastBranch(e.Point);
            // update height
            Point3d point = Point3d.Unset;
            var min = double.MaxValue;
            for (var i = 0; i < (support.GetBranches().Count); i++)
            {
                var position1 = support.GetBranches()[i].GetPosition();
                if (i == 0)
                {
                    point = position1;
                }
                else
                {
                    point = point + position1;
                }
                if (position1.Z < min)
                {
                    min = position1.Z;
                }
            }
            point = point / (support.GetBranches().Count);
            point.Z = this.c54c975484f9f065bb7f7da10c1d7cc3b == true ? this.c67a1ecd25caef8892617c27db44ec898 : (min / 2); 
            // Only the X and Y of the branch average are used here, so the base is placed under
            // the branches at Z = 0.
            support.SetPosition(new Point3d(point.X, point.Y, 0));
            cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
        }

        /// <summary>
        /// Called when [get point click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointClick(object sender, GetPointMouseEventArgs e)
        {
            // The click adds whatever preview is current. If there is none, nothing is added.
            if (cd0f73ed2d512af18e434de98e027ec4f == null)
            {
                return;
            }
            // A click adds nothing when the preview yields no mesh, but the preview is still
            // cleared at the end.
            var mesh = cd0f73ed2d512af18e434de98e027ec4f.ComputeMesh(true);
            if (mesh != null)
            {
                // Name stays empty when the preview matches none of the types below.
                var Name = string.Empty;
                // The type tests run in this order and the first match wins, so a class that
                // derives from a type tested earlier gets that earlier name.
                if (cd0f73ed2d512af18e434de98e027ec4f is DirectSupportObject)
                {
                    Name = Localize.sSupport + " " + "Circular";
                }
                else if (cd0f73ed2d512af18e434de98e027ec4f is DirectBendSupportObject)
                {
                    Name = Localize.sSupport + " " + "Aguja";
                }
                else if (cd0f73ed2d512af18e434de98e027ec4f is TreeSupportObject)
                {
                    Name = Localize.sSupport + " " + "Arbol";
                }
                else if (cd0f73ed2d512af18e434de98e027ec4f is VerticalSupportObject)
                {
                    Name = Localize.sSupport + " " + Localize.sVertical;
                }
                else if (cd0f73ed2d512af18e434de98e027ec4f is BaseSupportObject)
                {
                    Name = Localize.sSupport + " Ellipse";
                }
                else if (cd0f73ed2d512af18e434de98e027ec4f is Point2PointObject)
                {
                    Name = Localize.sSupport + " Point2Point";
                }
                // The document add and the optional UI row share one undo record, named after the
                // support type.
                var undoRecord3 = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} {2}",
                     Localize.sCreate, Localize.sSupport, Name));
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cd0f73ed2d512af18e434de98e027ec4f, mesh);
                var added = ce66142c6796356f77ccf7528df93e757.Add(cd0f73ed2d512af18e434de98e027ec4f.Id);
                // A row is created only when the checkbox is checked and the row list exists.
                if (c155fc4ac3b25495c6bba88a3da0198ae.Checked && ce228d1e19c1e9711610e8f2dcc91f96a != null)
                {
                    var item = SupportItemUI.Create(cd0f73ed2d512af18e434de98e027ec4f);
                    if (item == null)
                    {
                        RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord3);
                        // The preview is cleared on this early return as well, so the next click
                        // cannot add the same object again.
                        cd0f73ed2d512af18e434de98e027ec4f = null;
                        return;
                    }
                    item.AddUpdateCode(true);
                    item.SupportChanged += OnSupportItemUIChanged;
                    item.RemoveClicked += OnSupportItemUIRemove;
                    // store
                    ce228d1e19c1e9711610e8f2dcc91f96a.Add(item);
                }

                var endUndoRecord = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord3);
            }
            // After a click the preview is null. Each mouse-move handler except the tree and
            // vertical ones builds a new preview; those two return on null, so they add nothing
            // more until a new preview is set.
            cd0f73ed2d512af18e434de98e027ec4f = null;
        }

        /// <summary>
        /// Called when [get point mouse move support].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointMouseEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointMouseMoveBase(object sender, GetPointMouseEventArgs e)
        {
            if (!e.Point.IsValid)
            {
                return;
            }
            // A new base support is built on every move at Z = 0 under the cursor from the current
            // size fields, so option edits show up at the next move.
            cd0f73ed2d512af18e434de98e027ec4f = new BaseSupportObject(
                new Point3d(e.Point.X, e.Point.Y, 0),
                cbde87149ee9b744fee8e10a2ea320949,
                cdc323e72a885dc4b83a1dbdfbed6b076,
                c30c3bfe6db0feaf5f4fd630f46557ab1,
                c6702a3202e39c71afa22e976b80c77aa,
                c27819588c8eff0d2627ff7e816f8c5df);
            cd0f73ed2d512af18e434de98e027ec4f.UpdateMesh(false);
        }

        /// <summary>
        /// Called when [get point dynamic draw].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetPointDrawEventArgs" /> instance containing the event data.
        /// </param>
        private void OnGetPointDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            // The current preview is drawn on each dynamic redraw; a null preview draws nothing.
            if (cd0f73ed2d512af18e434de98e027ec4f != null)
            {
                cd0f73ed2d512af18e434de98e027ec4f.ConduitDraw(e);
            }
        }

        /// <summary>
        /// Toggles the complex.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        private void ToggleComplex(bool isEnabled)
        {
            // All fourteen controls below share one enabled state, and
            // c990c73afab9c2583bbc050f91c900603 is shown only while they are disabled.
            this.c65b5b1a694641eaba57e917e38aafe19.Enabled = isEnabled;
            this.c70d4d9582cf80f5100c7d20ccf3bbbfc.Enabled = isEnabled;
            this.c155fc4ac3b25495c6bba88a3da0198ae.Enabled = isEnabled;
            this.c19520f95167b14afe5715abc930e3eb0.Enabled = isEnabled;
            this.cf39d10b3bac779f13afadd5e4f2c2adb.Enabled = isEnabled;
            this.c448bccf295e5f283c0c42625e285f839.Enabled = isEnabled;
            this.c69fea8ad1ee157cd56864a5ba70d4167.Enabled = isEnabled;
            this.c48f7342a472dfc29aa03269c8ac8cb43.Enabled = isEnabled;
            this.cdcd65d386b9d359c1c967f4089bc79ba.Enabled = isEnabled;
            this.c285c37250bd28e6a7eeb2c7afc5097a8.Enabled = isEnabled;
            this.cb5d5282db253c44f0cc744dae2457079.Enabled = isEnabled;
            this.c55ebd11eaccd072ac6c95624ed6eae9e.Enabled = isEnabled;
            this.cd8037945d5df4945f5bfee9209cfc928.Enabled = isEnabled;
            this.cf34d74b40be7ae1fe0c06d352cbeae60.Enabled = isEnabled;
            this.c990c73afab9c2583bbc050f91c900603.Visible = !isEnabled;
        }
    }
}
