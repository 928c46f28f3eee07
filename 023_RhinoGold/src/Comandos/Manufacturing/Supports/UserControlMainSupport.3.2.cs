/*
 * Two interactive pick loops create support objects on the current mesh `_mesh` and add them to
 * the active Rhino document. Both use the shared `getPt` field, so the mouse and draw handlers
 * attached to it see the same pick in progress. Option changes are copied into the `_top`, `_mid`,
 * `_bottom` and `_cap` fields and saved with `Register.SaveOnCu` in invariant culture, so the next
 * run starts from them. Each support whose mesh computes is added inside an undo record and its id
 * is stored in `_supports`. When the controls toolbar button is checked and `_supportControlsUIs`
 * exists, a `SupportControlsUI` is attached and the id also goes into the list that is returned.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.UI.Controls;
using EvroTra.Objects.Support;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Places direct-bend supports spread along curves the user picks, and loops until the
        /// prompt is cancelled or ends. Returns the ids that received a controls UI, an empty list
        /// if none did, or null when there is no mesh, no curve is picked, the count is below 1, or
        /// an attach fails.
        /// </summary>
        private List<Guid> CreateDirectBendSupport()
        {
            if (_mesh == null)
                return null;

            List<Guid> rdos = new List<Guid>();
            // The new `GetPoint` is stored in the `getPt` field, not a local, so the event
            // handlers wired below can reach it; the using block disposes it when the loop ends.
            using (getPt = new GetPoint())
            {
                getPt.SetCommandPrompt(Localize.sSelect_points);

                // The option objects are created once, outside the loop, so the values typed in
                // one pass survive the re-adding of options in the next pass.
                var optTop = new OptionDouble(_top);
                var optMid = new OptionDouble(_mid);
                var optBtm = new OptionDouble(_bottom);
                var optCap = new OptionToggle(_cap, Localize.sStraight, Localize.sRounded);

                // Picks are constrained to the mesh only when it is valid; otherwise the prompt
                // accepts free points.
                if (_mesh != null && _mesh.IsValid)
                    getPt.Constrain(_mesh, false);

                getPt.DynamicDraw += GetPt_DynamicDraw;
                getPt.MouseMove += Constraint_MouseMove;
                getPt.MouseDown += Constraint_MouseDown;
                RhinoApp.ReleaseMouseCapture();
                // Only option clicks do work in this loop; a picked point neither leaves the loop
                // nor adds anything here.
                while (true)
                {
                    // Options are cleared and added again on every pass, so each pass has a fresh
                    // set of option indexes for the comparisons below.
                    getPt.ClearCommandOptions();
                    var iCurves = getPt.AddOption(Localize.sCurve);
                    var iTop    = getPt.AddOptionDouble(Localize.sTop,    ref optTop);
                    var iMid    = getPt.AddOptionDouble(Localize.sMid,    ref optMid);
                    var iBottom = getPt.AddOptionDouble(Localize.sBottom, ref optBtm);
                    var iCap    = getPt.AddOptionToggle(Localize.sEnds,   ref optCap);
                    var iUndo   = getPt.AddOption(Localize.sUndo);

                    // `Get(true)` asks for the point on mouse up rather than mouse down.
                    var rc = getPt.Get(true);
                    if (rc == GetResult.Option)
                    {
                        var iOption = getPt.Option().Index;
                        if (iOption == iUndo) { }
                        else if (iOption == iTop)
                        {
                            _top = optTop.CurrentValue;
                            // The value is written with the invariant culture so a decimal
                            // separator such as "0.5" reads back the same under any regional
                            // setting.
                            Register.SaveOnCu(CmdUserStringsNames.sLast2DirectBendSupportRadiusEnabled, _top.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (iOption == iMid)
                        {
                            _mid = optMid.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLastDirectBendSupportRadiusEnabled, _mid.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (iOption == iBottom)
                        {
                            _bottom = optBtm.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLast3DirectBendSupportRadiusEnabled, _bottom.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (iOption == iCap)
                        {
                            _cap = optCap.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLastDirectBendSupportCapEnabled, _cap.ToString());
                        }
                        else if (iOption == iCurves)
                        {
                            // Picking curves starts the real work; an empty or cancelled pick ends
                            // the whole command and returns null, and any ids already collected
                            // are dropped.
                            RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, Rhino.DocObjects.ObjectType.Curve, out Rhino.DocObjects.ObjRef[] objRefs);
                            if (objRefs == null || !objRefs.Any())
                                return null;

                            // The count defaults to 1 when nothing is stored, and falls back to 2
                            // when the stored text is not an integer.
                            int number = 1;
                            var tmpN = Register.LoadOnCu(CmdUserStringsNames.sLastDirectBendNumber);
                            if (!string.IsNullOrEmpty(tmpN))
                            {
                                if (!int.TryParse(tmpN, out number))
                                    number = 2;
                            }

                            var getGetNum = new GetInteger();
                            getGetNum.SetCommandPrompt(Localize.sNumber_of_elements);
                            getGetNum.SetDefaultInteger(number);
                            var rN = getGetNum.Get();
                            if (rN == GetResult.Number)
                            {
                                number = getGetNum.Number();
                                // A count of zero or less ends the command with null, before the
                                // value is saved or an undo record is opened.
                                if (number < 1)
                                    return null;
                                Register.SaveOnCu(CmdUserStringsNames.sLastDirectBendNumber, number.ToString(CultureInfo.InvariantCulture));

                                // All supports made from this batch of curves share one undo
                                // record, so a single undo removes the whole batch.
                                var sn = RhinoDoc.ActiveDoc.BeginUndoRecord($"{Localize.sCreate} {Localize.sSupport} {Localize.sDirectBend}");
                                foreach (var objRef in objRefs)
                                {
                                    if (objRef.Object().ObjectType == Rhino.DocObjects.ObjectType.Curve)
                                    {
                                        var crv = objRef.Curve();
                                        double[] pts;
                                        // Closed and open curves are divided differently, so that
                                        // each ends up with `number` supports.
                                        if (crv.IsClosed)
                                        {
                                            // With `includeEnds` false the start point is left
                                            // out; for example, `number` 4 gives 3 parameters, and
                                            // the support added at `Domain.Min` below brings the
                                            // total to 4.
                                            pts = crv.DivideByCount(number, false);
                                            var s1 = CreateDirectBendSupportObject(crv.PointAt(crv.Domain.Min));
                                            // A support whose mesh cannot be computed is skipped
                                            // and is neither added to the document nor tracked.
                                            var supObj1 = s1.ComputeMesh(true);
                                            if (supObj1 == null)
                                                continue;
                                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(s1, supObj1);
                                            _supports.Add(s1.Id);

                                            // The id goes into the returned list only when a
                                            // controls UI is attached; every added support is
                                            // still tracked in `_supports`.
                                            if (showHideControlsUIToolStripButton.Checked)
                                                if (_supportControlsUIs != null)
                                                {
                                                    rdos.Add(s1.Id);
                                                    var sup = SupportControlsUI.Attach(s1);
                                                    // A failed attach ends the method at once with null,
                                                    // and supports already added stay in the document.
                                                    if (sup == null)
                                                        return null;
                                                    sup.CreateAndRefreshControlsUI(true);
                                                    sup.Refreshed += Sup_Refreshed;
                                                    sup.Removed += Sup_Removed;
                                                    _supportControlsUIs.Add(sup);
                                                }
                                        }
                                        else
                                        {
                                            // An open curve needs at least two supports, one at
                                            // each end, so a smaller count skips it.
                                            if (number < 2)
                                                continue;
                                            // Dividing into `number - 1` segments with ends
                                            // included gives `number` points; for example,
                                            // `number` 3 gives 2 segments and 3 supports, from
                                            // start to end.
                                            pts = crv.DivideByCount(number - 1, true);
                                        }
                                        // For a closed curve this loop adds the interior points
                                        // after the start support made above.
                                        foreach (var pt in pts)
                                        {
                                            var s1 = CreateDirectBendSupportObject(crv.PointAt(pt));
                                            var supObj1 = s1.ComputeMesh(true);
                                            if (supObj1 == null)
                                                continue;
                                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(s1, supObj1);
                                            _supports.Add(s1.Id);

                                            if (showHideControlsUIToolStripButton.Checked)
                                                if (_supportControlsUIs != null)
                                                {
                                                    rdos.Add(s1.Id);
                                                    var sup = SupportControlsUI.Attach(s1);
                                                    if (sup == null)
                                                        return null;
                                                    sup.CreateAndRefreshControlsUI(true);
                                                    sup.Refreshed += Sup_Refreshed;
                                                    sup.Removed += Sup_Removed;
                                                    _supportControlsUIs.Add(sup);
                                                }
                                        }
                                    }
                                }
                                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                            }
                        }
                    }
                    else if (rc == GetResult.Cancel || rc == GetResult.Nothing || rc == GetResult.NoResult)
                        break;
                }

                // The redraw runs once, after the loop ends, to show the supports added in every
                // pass.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            return rdos;
        }

        /// <summary>
        /// Builds point-to-point supports from pairs of picked mesh points: the first click fixes
        /// the start and begins a live preview, and the second click finishes that support. Returns
        /// the ids that received a controls UI, or null when there is no mesh or an attach fails.
        /// </summary>
        private IEnumerable<Guid> CreatePoint2PointSupport()
        {
            if (_mesh == null)
                return null;

            List<Guid> rdos = new List<Guid>();
            using (getPt = new GetPoint())
            {
                // Both radius options start from half of `_top`, so a stored value of 1.0 shows as
                // 0.5.
                var optTopRadius = new OptionDouble(_top / 2.0);
                var optBtmRadius = new OptionDouble(_top / 2.0);
                var optCap = new OptionToggle(_cap, Localize.sFlat, Localize.sRounded);

                // Unlike the direct-bend loop, the options here are added once, before the loop,
                // and are never cleared.
                var iTop    = getPt.AddOptionDouble(string.Format("{0}{1}", Localize.sTop, Localize.sRadius), ref optTopRadius);
                var iBottom = getPt.AddOptionDouble(string.Format("{0}{1}", Localize.sBottom, Localize.sRadius), ref optBtmRadius);
                var iCap    = getPt.AddOptionToggle(Localize.sCap, ref optCap);

                getPt.Constrain(_mesh, false);
                RhinoApp.ReleaseMouseCapture();
                // `Point3d.Unset` marks that no start point is waiting, so clicks alternate
                // between start and end.
                Point3d start = Point3d.Unset;
                while (true)
                {
                    // Cancel, Nothing and NoResult all end the loop; a start point that has no
                    // matching end point yet is dropped.
                    var rc = getPt.Get();
                    if (rc == GetResult.Cancel || rc == GetResult.Nothing)
                        break;
                    else if (rc == GetResult.NoResult)
                        break;
                    else if (getPt.Result() == GetResult.Option)
                    {
                        var iOption = getPt.Option().Index;
                        if (iOption == iTop)
                        {
                            _top = optTopRadius.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLast2DirectBendSupportRadiusEnabled, _top.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (iOption == iBottom)
                        {
                            _top = optBtmRadius.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLast2DirectBendSupportRadiusEnabled, _top.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (iOption == iCap)
                        {
                            _cap = optCap.CurrentValue;
                            Register.SaveOnCu(CmdUserStringsNames.sLastDirectBendSupportCapEnabled, _cap.ToString());
                        }
                    }
                    else if (rc == GetResult.Point)
                    {
                        if (start == Point3d.Unset)
                        {
                            start = getPt.Point();
                            // The end is left unset on this preview object, and the handlers
                            // hooked next draw it while the mouse moves.
                            _suppObj = new Point2PointObject(start, Point3d.Unset, optTopRadius.CurrentValue, optBtmRadius.CurrentValue, optCap.CurrentValue);
                            getPt.MouseMove += GetPtDynamicDrawDirectBendRadius;
                            getPt.DynamicDraw += GetPt_DynamicDraw;
                        }
                        else
                        {
                            // The finished support is built from the current option values, so a
                            // radius changed between the two clicks is used.
                            _suppObj = new Point2PointObject(start, getPt.Point(), optTopRadius.CurrentValue, optBtmRadius.CurrentValue, optCap.CurrentValue);
                            start = Point3d.Unset;
                            // The preview handlers are unhooked, so the next first click can hook
                            // them again without adding them twice.
                            getPt.DynamicDraw -= GetPt_DynamicDraw;
                            getPt.MouseMove -= GetPtDynamicDrawDirectBendRadius;
                            var supObj1 = _suppObj.ComputeMesh(true);
                            // A support whose mesh cannot be computed is dropped without an undo
                            // record, and the next click starts a new pair.
                            if (supObj1 != null)
                            {
                                // Each finished support gets its own undo record, so it can be
                                // undone alone.
                                var sn = RhinoDoc.ActiveDoc.BeginUndoRecord($"{Localize.sCreate} {Localize.sSupport} {Localize.sPoint_to_point}");
                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(_suppObj, supObj1);
                                _supports.Add(_suppObj.Id);

                                if (showHideControlsUIToolStripButton.Checked)
                                    if (_supportControlsUIs != null)
                                    {
                                        rdos.Add(_suppObj.Id);
                                        var sup = SupportControlsUI.Attach(_suppObj);
                                        if (sup == null)
                                            return null;
                                        sup.CreateAndRefreshControlsUI(true);
                                        sup.Refreshed += Sup_Refreshed;
                                        sup.Removed += Sup_Removed;
                                        _supportControlsUIs.Add(sup);
                                    }
                                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
                            }
                            // Clearing `_suppObj` ends the preview until the next start point is
                            // picked.
                            _suppObj = null;
                        }
                    }
                }
            }
            // The ids stay in pick order, one per finished support that received a controls UI.
            return rdos;
        }
    }
}
