/*
 * Localizes the support panel and keeps its support selectors in step with the Rhino document
 * through a set of flags. The add, delete and replace handlers only sort the changed object and
 * raise flags, and the deselect-all handler later acts on them: it rebuilds every support,
 * re-visualizes supports, or refreshes the plane and mesh of selectors whose support was replaced.
 * Replacing a support raises caf202506ce70913c191b2c6d97f82c57. While it is set, the next add is
 * ignored and DocObjects_DeleteObject does nothing, and the new id is queued in
 * c31997ea3c64f90566bead5454f15eb75. CreateBridgeSupport runs a point prompt whose settings live
 * in fields and are persisted, and whose curve option places direct supports along chosen curves.
 * Each support id goes into ce66142c6796356f77ccf7528df93e757, and when gumballs are on the
 * support is wrapped in a selector kept in ce228d1e19c1e9711610e8f2dcc91f96a.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;
using RhinoGold.Comandos.Manufacturing.Supports.Helpers;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.UI.Controls;
using EvroTra.Objects.Support;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        #region Methods

        #region Private Methods

        /// <summary>
        /// Sets the localized captions, the tooltips of the panel buttons and the panel topic.
        /// </summary>
        private void SetTexts()
        {
            ce919eac4650939e4b5b23f1db1ebf007.Text = Localize.sSupport;
            cda51db0ff4ae71f3bab3e169489c6658.Text = Localize.sFlip_plane;

            // One ToolTip instance serves every button: it appears after 500 ms, stays for 5000
            // ms, and ShowAlways lets it show even when the containing form is not active.
            ToolTip t = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            t.SetToolTip(c55ebd11eaccd072ac6c95624ed6eae9e, Localize.sOK);
            t.SetToolTip(cf34d74b40be7ae1fe0c06d352cbeae60, Localize.sHelp);
            t.SetToolTip(cd8037945d5df4945f5bfee9209cfc928, Localize.sCancel);

            // new interactive buttons
            t.SetToolTip(c65b5b1a694641eaba57e917e38aafe19, Localize.sShowAnalyse);
            t.SetToolTip(c70d4d9582cf80f5100c7d20ccf3bbbfc, Localize.sCreateBase);
            t.SetToolTip(c155fc4ac3b25495c6bba88a3da0198ae, Localize.sShowGumballs);
            t.SetToolTip(c19520f95167b14afe5715abc930e3eb0, Localize.sClippingPlane);
            t.SetToolTip(cf39d10b3bac779f13afadd5e4f2c2adb, Localize.sAutomatic_Support);
            t.SetToolTip(c69fea8ad1ee157cd56864a5ba70d4167, Localize.sSupportDirect);
            t.SetToolTip(c448bccf295e5f283c0c42625e285f839, Localize.sDirectBend);
            t.SetToolTip(c48f7342a472dfc29aa03269c8ac8cb43, Localize.sSupportBridge);
            t.SetToolTip(cdcd65d386b9d359c1c967f4089bc79ba, Localize.sSupportTree);
            t.SetToolTip(c285c37250bd28e6a7eeb2c7afc5097a8, Localize.sSupportVertical);
            t.SetToolTip(cb5d5282db253c44f0cc744dae2457079, Localize.sSupportBase);

            // The topic uses the plural sSupports, while the caption above uses the singular
            // sSupport.
            SetTopic(Localize.sSupports);
        }

        /// <summary>
        /// Runs the work deferred by the add, delete and replace handlers, so a batch of document
        /// changes costs one rebuild here instead of one per object.
        /// </summary>
        private void RhinoDoc_DeselectAllObjects(object sender, EventArgs e)
        {
            // A change to non-support geometry sets this flag, so every support is recomputed once
            // and the flag is then cleared so a later deselect does not repeat the work.
            if (cdbedb8ea408a11609d7a7b9562f10820)
            {
                UpdateAllSupports();
                cdbedb8ea408a11609d7a7b9562f10820 = false;
            }

            // Support objects that were added, deleted or replaced only need the supports redrawn.
            // The flag is cleared so the visualization runs once per batch.
            if (c4519f90542ac0299bd49c3a13aeacd00 || cdbedb8ea408a11609d7a7b9562f10820)
            {
                VisualizeAllSupports();
                c4519f90542ac0299bd49c3a13aeacd00 = false;
            }

            // The queued ids come from RhinoDoc_ReplaceRhinoObject, and the refresh runs only when
            // at least one id is waiting.
            if (ccaa050f58fab9b4ff5bc4cc42ba5049b)
            {
                if (c31997ea3c64f90566bead5454f15eb75.Any() == true)
                {
                    // For each replaced id, this finds the first selector reporting that id and
                    // rebuilds its plane and then its mesh. Ids with no matching selector are
                    // skipped silently.
                    foreach (Guid id in c31997ea3c64f90566bead5454f15eb75)
                    {
                        foreach (SupportSelector refSupport in ce228d1e19c1e9711610e8f2dcc91f96a)
                        {
                            if (refSupport.GetId() == id)
                            {
                                refSupport.UpdatePlane();
                                refSupport.UpdateMesh();
                                break;
                            }
                        }
                    }

                    // Resetting the replace guard and emptying the queue means each replaced
                    // support is refreshed exactly once, and the next add event is handled
                    // normally again.
                    caf202506ce70913c191b2c6d97f82c57 = false;
                    c31997ea3c64f90566bead5454f15eb75.Clear();
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        /// <summary>
        /// Sorts an added object into "supports need visualizing" or "all supports need updating",
        /// leaving the real work to the deselect handler.
        /// </summary>
        private void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            // The flag is consumed by the first add after a support replace, so the new support
            // mesh from that replace triggers no analysis or update.
            if (caf202506ce70913c191b2c6d97f82c57)
            {
                caf202506ce70913c191b2c6d97f82c57 = false;
                return;
            }

            // Grips, gems, pearls and cutters never affect supports, so they raise no flag.
            if (e.TheObject.ObjectType == ObjectType.Grip) return;

            if (e.TheObject is GemObject) return;
            if (e.TheObject is PearlObject) return;
            if (e.TheObject is CutterObject) return;

            // A new support only needs re-visualizing, not a full rebuild.
            if (e.TheObject is SupportObject)
            {
                c4519f90542ac0299bd49c3a13aeacd00 = true;
                return;
            }


            // Any other geometry may change where supports land, so a full update is scheduled.
            cdbedb8ea408a11609d7a7b9562f10820 = true;
        }

        /// <summary>
        /// Uses the same sorting as the add handler but has no replace guard, so every qualifying
        /// delete raises a flag.
        /// </summary>
        private void RhinoDoc_DeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (e.TheObject.ObjectType == ObjectType.Grip) return;
            if (e.TheObject is GemObject) return;
            if (e.TheObject is PearlObject) return;
            if (e.TheObject is CutterObject) return;

            if (e.TheObject is SupportObject)
            {
                c4519f90542ac0299bd49c3a13aeacd00 = true;
                return;
            }


            cdbedb8ea408a11609d7a7b9562f10820 = true;

        }

        /// <summary>
        /// The support check runs before the grip and type filters, so a replaced support is always
        /// queued whatever else is true of it.
        /// </summary>
        private void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            if (e.OldRhinoObject is SupportObject)
            {
                c4519f90542ac0299bd49c3a13aeacd00 = true;

                caf202506ce70913c191b2c6d97f82c57 = true; // Stops mesh analysis and updating after replacing a support mesh

                // Replacing support mesh
                c31997ea3c64f90566bead5454f15eb75.Add(e.ObjectId);

                // The method returns early here, so the full-update flag below is never raised for
                // a support replace.
                return;
            }

            if (e.OldRhinoObject.ObjectType == ObjectType.Grip) return;
            if (e.OldRhinoObject is GemObject) return;
            if (e.OldRhinoObject is PearlObject) return;
            if (e.OldRhinoObject is CutterObject) return;


            cdbedb8ea408a11609d7a7b9562f10820 = true;

        }

        /// <summary>
        /// Keeps the selector list in step when a support leaves the document, and flags
        /// re-visualization.
        /// </summary>
        private void DocObjects_DeleteObject(object sender, RhinoObjectEventArgs e)
        {
            // While a support replace is pending, the delete that belongs to it leaves the
            // selector and its id untouched.
            if (caf202506ce70913c191b2c6d97f82c57)
            {
                return;
            }

            if (e.TheObject is SupportObject)
            {
                // While SupportSelector.ReplacingObject is set, the selector survives the delete,
                // because its support is being swapped rather than removed.
                if (!SupportSelector.ReplacingObject)
                {
                    // The matching selector is found by reference equality between its support and
                    // the deleted object.
                    int indexSupportHost = ce228d1e19c1e9711610e8f2dcc91f96a.FindIndex(x => x.GetSupport() == e.TheObject);

                    if (indexSupportHost >= 0)
                    {
                        // The id is read and removed from the set before Dispose. The handlers are
                        // then detached so the discarded selector cannot call back into this
                        // control, and only then is it dropped from the list.
                        ce66142c6796356f77ccf7528df93e757.Remove(ce228d1e19c1e9711610e8f2dcc91f96a[indexSupportHost].GetId());
                        ce228d1e19c1e9711610e8f2dcc91f96a[indexSupportHost].Dispose();
                        ce228d1e19c1e9711610e8f2dcc91f96a[indexSupportHost].OnDesignerChange -= UserControlMainSupport_OnDesignerChange;
                        ce228d1e19c1e9711610e8f2dcc91f96a[indexSupportHost].OnRedraw -= UserControlMainSupport_OnRedraw;
                        ce228d1e19c1e9711610e8f2dcc91f96a.RemoveAt(indexSupportHost);
                    }
                }

                // Deleted supports still need the display refreshed, even when no selector was
                // found.
                c4519f90542ac0299bd49c3a13aeacd00 = true;
                return;
            }

            // Non-support deletes follow the same filtering as the document-level delete handler.
            if (e.TheObject.ObjectType == ObjectType.Grip) return;
            if (e.TheObject is GemObject) return;
            if (e.TheObject is PearlObject) return;
            if (e.TheObject is CutterObject) return;


            cdbedb8ea408a11609d7a7b9562f10820 = true;

        }

        /// <summary>
        /// Runs an interactive prompt for support settings and curve-based placement. It returns
        /// the ids of the supports wrapped in gumballs, an empty list if none were, or null on
        /// early exit.
        /// </summary>
        private List<System.Guid> CreateBridgeSupport()
        {
            // Without this constraint geometry the prompt is never shown.
            if (cabc1ff42ba0ebbcec02479b9d3f0c493 == null)
            {
                return null;
            }

            List<System.Guid> preview = new List<Guid>();

            // The prompt is kept in a field for the lifetime of this block, and the using
            // statement disposes it when the loop ends.
            using (ce56349311735f84b129c6d594341f5fa = new GetPoint())
            {
                ce56349311735f84b129c6d594341f5fa.SetCommandPrompt(Localize.sSelect_points);
                // Each option is seeded from the current field value, so the prompt opens with the
                // last used settings.
                Rhino.Input.Custom.OptionDouble optTopDistance = new Rhino.Input.Custom.OptionDouble(c279e10ffd05373252f77b13c40198698);
                Rhino.Input.Custom.OptionDouble optBottomDistance = new Rhino.Input.Custom.OptionDouble(ce8dbadab5a98b17765cc5efb67e2cbce);
                Rhino.Input.Custom.OptionToggle drawStraight = new Rhino.Input.Custom.OptionToggle(ce3060230b0f9af0054f720882eb1255c, Localize.sStraight, Localize.sRounded);
                Rhino.Input.Custom.OptionToggle optSupport = new Rhino.Input.Custom.OptionToggle(cd6ef8ddc5386ec190614cdcd8f58551d, Localize.sRounded, Localize.sArrow);

                Rhino.Input.Custom.OptionDouble optThickness = new Rhino.Input.Custom.OptionDouble(cf4d63d9d5d727ed773d6475a6f796129);
                Rhino.Input.Custom.OptionInteger optProngs = new Rhino.Input.Custom.OptionInteger(c2dd0aa78261cd218801f62ed297f3e10);

                // The prompt is constrained only to valid geometry, and the result of Constrain is
                // not checked.
                if (cabc1ff42ba0ebbcec02479b9d3f0c493 != null)
                {
                    if (cabc1ff42ba0ebbcec02479b9d3f0c493.IsValid == true)
                    {
                        bool res = ce56349311735f84b129c6d594341f5fa.Constrain(cabc1ff42ba0ebbcec02479b9d3f0c493, false);
                    }
                }

                // Drawing, hover and click behaviour come from these handlers, not from the loop
                // below.
                ce56349311735f84b129c6d594341f5fa.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(Support_Rhino_DynamicDraw);
                ce56349311735f84b129c6d594341f5fa.MouseMove += new EventHandler<GetPointMouseEventArgs>(Supports_Rhino_MouseMove);
                ce56349311735f84b129c6d594341f5fa.MouseDown += new EventHandler<GetPointMouseEventArgs>(Support_Rhino_MouseDown);

                bool releasedRes = Rhino.RhinoApp.ReleaseMouseCapture();


                while (true)
                {


                    // The options are rebuilt on every pass because the support toggle decides
                    // whether Ends or Thickness and Prongs are offered.
                    ce56349311735f84b129c6d594341f5fa.ClearCommandOptions();
                    int optCurveIndex = ce56349311735f84b129c6d594341f5fa.AddOption(Localize.sCurve);
                    int topIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble(Localize.sTop, ref optTopDistance);
                    int bottomIndex = ce56349311735f84b129c6d594341f5fa.AddOptionDouble(Localize.sBottom, ref optBottomDistance);
                    int drawStraightIndex = ce56349311735f84b129c6d594341f5fa.AddOptionToggle(Localize.sSupport, ref optSupport);


                    // Indices of options not added in this pass stay 0, and the comparisons below
                    // rely on that value never being returned for a real option.
                    int optEndsIndex_ = 0;
                    int thicknessIndex_ = 0;
                    int prongsIndex_ = 0;

                    // A false toggle means the rounded/arrow choice is on its first value, which
                    // takes the straight/rounded ends option. A true toggle takes a thickness and
                    // a prong count instead.
                    if (cd6ef8ddc5386ec190614cdcd8f58551d == false)
                    {
                        optEndsIndex_ = ce56349311735f84b129c6d594341f5fa.AddOptionToggle(Localize.sEnds, ref drawStraight);
                    }
                    else
                    {
                        thicknessIndex_ = ce56349311735f84b129c6d594341f5fa.AddOptionDouble(Localize.sThickness, ref optThickness);
                        prongsIndex_ = ce56349311735f84b129c6d594341f5fa.AddOptionInteger(Localize.sProngs, ref optProngs);
                    }

                    int undoIndex = ce56349311735f84b129c6d594341f5fa.AddOption(Localize.sUndo);


                    // Any result other than an option or an exit, such as a picked point, just
                    // repeats the prompt.
                    GetResult res = ce56349311735f84b129c6d594341f5fa.Get(true);

                    if (res == Rhino.Input.GetResult.Option)
                    {
                        int optionIndex = ce56349311735f84b129c6d594341f5fa.Option().Index;
                        // The undo option is accepted but performs no action in this loop.
                        if (optionIndex == undoIndex)
                        {
                        }
                        else if (optionIndex == topIndex)
                        {
                            c279e10ffd05373252f77b13c40198698 = optTopDistance.CurrentValue;
                            // The invariant culture writes values such as 0.5 with a dot in every
                            // locale, so they can be parsed back the same way.
                            bool saveOnCu = Register.SaveOnCu("SupportDesigner/TopD", c279e10ffd05373252f77b13c40198698.ToString(System.Globalization.CultureInfo.InvariantCulture));

                        }
                        else if (optionIndex == bottomIndex)
                        {
                            ce8dbadab5a98b17765cc5efb67e2cbce = optBottomDistance.CurrentValue;
                            Register.SaveOnCu("SupportDesigner/BottomD", ce8dbadab5a98b17765cc5efb67e2cbce.ToString(System.Globalization.CultureInfo.InvariantCulture));

                        }
                        else if (optionIndex == optEndsIndex_)
                        {
                            ce3060230b0f9af0054f720882eb1255c = drawStraight.CurrentValue;
                            // Booleans are stored as "True" or "False".
                            bool save = Register.SaveOnCu("SupportDesigner/StraightRound", ce3060230b0f9af0054f720882eb1255c.ToString());
                        }
                        else if (optionIndex == drawStraightIndex)
                        {
                            cd6ef8ddc5386ec190614cdcd8f58551d = optSupport.CurrentValue;
                            bool save = Register.SaveOnCu("SupportDesigner/Support", cd6ef8ddc5386ec190614cdcd8f58551d.ToString());
                        }
                        else if (optionIndex == thicknessIndex_)
                        {
                            cf4d63d9d5d727ed773d6475a6f796129 = optThickness.CurrentValue;
                            Register.SaveOnCu("SupportDesigner/Thickness", cf4d63d9d5d727ed773d6475a6f796129.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else if (optionIndex == prongsIndex_)
                        {
                            c2dd0aa78261cd218801f62ed297f3e10 = optProngs.CurrentValue;
                            Register.SaveOnCu("SupportDesigner/Prongs", c2dd0aa78261cd218801f62ed297f3e10.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else if (optionIndex == optCurveIndex)
                        {

                            Rhino.DocObjects.ObjRef[] rhobjcrv;
                            // Picking the curves ends this prompt session, and an empty selection
                            // aborts the whole method with null.
                            Rhino.Commands.Result resCurve = RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, ObjectType.Curve, out rhobjcrv);
                            if (rhobjcrv == null || rhobjcrv.Any() != true) return null;

                            // The element count defaults to 1 when nothing is stored, and falls
                            // back to 2 when a stored value fails to parse.
                            int div = 1;
                            string divStr = Register.LoadOnCu("SupportDesigner/DivCurve");
                            if (!string.IsNullOrEmpty(divStr))
                            {
                                if (!int.TryParse(divStr, out div))
                                {
                                    div = 2;
                                }
                            }

                            // The point prompt is disposed before the integer prompt opens, and
                            // the method leaves the loop right after this branch.
                            ce56349311735f84b129c6d594341f5fa.Dispose();

                            GetInteger gix = new GetInteger();
                            gix.SetCommandPrompt(Localize.sNumber_of_elements);
                            gix.SetDefaultInteger(div);

                            // If no number is entered, nothing is created and the loop exits
                            // through the break below.
                            if (gix.Get() == GetResult.Number)
                            {
                                div = gix.Number();

                                // Zero or negative counts abort without creating anything.
                                if (div < 1) return null;

                                bool saveCurve = Register.SaveOnCu("SupportDesigner/DivCurve", div.ToString(System.Globalization.CultureInfo.InvariantCulture));

                                // All supports from every selected curve share one undo record, so
                                // a single undo removes them together.
                                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(string.Format("{0} {1} {2}", Localize.sCreate, Localize.sSupport, Localize.sDirect));
                                foreach (var objRef in rhobjcrv)
                                {
                                    if (objRef == null) continue;
                                    // Entries that are not curves are skipped even though the
                                    // selection filter asked for curves.
                                    if (objRef.Object().ObjectType != ObjectType.Curve) continue;

                                    Curve curve = objRef.Curve();

                                    double[] curveDivisionParameters;
                                    // Closed curves are divided with includeEnds false, and the
                                    // start point is built on its own here. The remaining division
                                    // points are handled by the shared loop below.
                                    if (curve.IsClosed)
                                    {
                                        curveDivisionParameters = curve.DivideByCount(div, false);
                                        Point3d curveDivisionPoints2D = curve.PointAt(curve.Domain.Min);
                                        // Each support gets its base projected to Z = 0 and the
                                        // point's Z passed separately as its height. The toggle
                                        // picks the thickness-and-prongs constructor or the one
                                        // taking the ends style.
                                        DirectSupportObject support = cd6ef8ddc5386ec190614cdcd8f58551d == true
                                            ? new DirectSupportObject(new Point3d(curveDivisionPoints2D.X, curveDivisionPoints2D.Y, 0), curveDivisionPoints2D.Z, ce8dbadab5a98b17765cc5efb67e2cbce, c279e10ffd05373252f77b13c40198698, cf4d63d9d5d727ed773d6475a6f796129, c2dd0aa78261cd218801f62ed297f3e10)
                                            : new DirectSupportObject(new Point3d(curveDivisionPoints2D.X, curveDivisionPoints2D.Y, 0), curveDivisionPoints2D.Z, ce8dbadab5a98b17765cc5efb67e2cbce, c279e10ffd05373252f77b13c40198698, ce3060230b0f9af0054f720882eb1255c);
                                        if (support == null)
                                        {
                                            continue;
                                        }

                                        // Supports whose mesh cannot be computed are never added
                                        // to the document.
                                        Mesh suppoprtMesh = support.ComputeMesh(true);
                                        if (suppoprtMesh == null)
                                        {
                                            continue;
                                        }

                                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, suppoprtMesh);
                                        // The id set records every support this panel created.
                                        bool replace = ce66142c6796356f77ccf7528df93e757.Add(support.Id);

                                        // Gumballs are made only when the show-gumballs button is
                                        // checked and the selector list exists.
                                        if (c155fc4ac3b25495c6bba88a3da0198ae.Checked)
                                        {
                                            if (ce228d1e19c1e9711610e8f2dcc91f96a != null)
                                            {
                                                // Create Gumball
                                                preview.Add(support.Id);
                                                SupportSelector gumball = SupportSelector.Create(support);
                                                // If a selector cannot be created, the undo record
                                                // is closed and null is returned. Supports already
                                                // added stay in the document, and the preview list
                                                // is discarded.
                                                if (gumball == null)
                                                {
                                                    RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                                                    return null;
                                                }

                                                gumball.SetClippingPlaneHidden(true);
                                                gumball.OnDesignerChange += UserControlMainSupport_OnDesignerChange;
                                                gumball.OnRedraw += UserControlMainSupport_OnRedraw;
                                                ce228d1e19c1e9711610e8f2dcc91f96a.Add(gumball);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // An open curve needs at least two elements, one at each
                                        // end, so a count of 1 skips it.
                                        if (div < 2)
                                        {
                                            continue;
                                        }
                                        // For example, div = 4 asks for 3 segments with the ends
                                        // included, which gives 4 points: the start, two interior
                                        // points and the end.
                                        curveDivisionParameters = curve.DivideByCount(div - 1, true);
                                    }

                                    // A failed or empty division skips the curve.
                                    if (curveDivisionParameters == null || curveDivisionParameters.Any() != true) continue;

                                    foreach (double t in curveDivisionParameters)
                                    {
                                        // Each division point becomes a support the same way as
                                        // the closed-curve start point above.
                                        Point3d curveDivisionPoints2D = curve.PointAt(t);

                                        DirectSupportObject support;
                                        if (cd6ef8ddc5386ec190614cdcd8f58551d == true)
                                        {
                                            support = new DirectSupportObject(new Point3d(curveDivisionPoints2D.X, curveDivisionPoints2D.Y, 0), curveDivisionPoints2D.Z, ce8dbadab5a98b17765cc5efb67e2cbce, c279e10ffd05373252f77b13c40198698, cf4d63d9d5d727ed773d6475a6f796129, c2dd0aa78261cd218801f62ed297f3e10);
                                        }
                                        else
                                        {
                                            support = new DirectSupportObject(new Point3d(curveDivisionPoints2D.X, curveDivisionPoints2D.Y, 0), curveDivisionPoints2D.Z, ce8dbadab5a98b17765cc5efb67e2cbce, c279e10ffd05373252f77b13c40198698, ce3060230b0f9af0054f720882eb1255c);
                                        }

                                        Mesh suppoprtMesh = support.ComputeMesh(true);
                                        // A null mesh skips only this point, and the remaining
                                        // points are still processed.
                                        if (suppoprtMesh != null)
                                        {
                                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(support, suppoprtMesh);
                                            bool replace = ce66142c6796356f77ccf7528df93e757.Add(support.Id);

                                            // Create Gumball
                                            if (c155fc4ac3b25495c6bba88a3da0198ae.Checked)
                                            {
                                                if (ce228d1e19c1e9711610e8f2dcc91f96a != null)
                                                {
                                                    preview.Add(support.Id);
                                                    SupportSelector gumball = SupportSelector.Create(support);
                                                    if (gumball == null)
                                                    {
                                                        RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                                                        return null;
                                                    }

                                                    gumball.SetClippingPlaneHidden(true);
                                                    gumball.OnDesignerChange += UserControlMainSupport_OnDesignerChange;
                                                    gumball.OnRedraw += UserControlMainSupport_OnRedraw;
                                                    ce228d1e19c1e9711610e8f2dcc91f96a.Add(gumball);
                                                }
                                            }
                                        }
                                    }
                                }
                                // The undo record opened above is closed after all curves are
                                // processed.
                                bool endUndo = RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                            }
                            // Curve placement always ends the prompt loop.
                            break;
                        }

                    }
                    else if (res == Rhino.Input.GetResult.Nothing || res == GetResult.Cancel || res == GetResult.NoResult)
                    {
                        // Enter, Escape or no result ends the session with whatever preview ids
                        // have been gathered.
                        break;

                    }

                }
                // One redraw covers every support added during the session.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // The list holds only ids wrapped in gumballs, so it is empty when gumballs were off
            // or nothing was created.
            return preview;
        }
        #endregion

        #endregion

    }
}
