/*
 * Lets the user place support objects on a target mesh through two interactive Rhino command-line
 * sessions: one joins pairs of clicked points, and the other spaces supports along chosen curves.
 * Both sessions keep their GetPoint in the shared pointPicker field. They read and update the
 * parameter fields (length, bendWidth, bottom, roundedEnds), and each option edit is also written
 * to the current-user registry. Every added support goes into createdIds. When the auto-select
 * button is checked and supportItems exists, each support also gets a gumball control wired to the
 * change and removal handlers, and its id joins the returned list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold;
using RhinoGold.Comandos.Manufacturing.Supports;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Objects.Support;
using RGLocalization;
using Command = Rhino.Commands.Command;
using RhinoGold.UI.Controls;
using IXVANOR;
using EvroTra;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using Icons;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    /// <summary>
    /// Defines the <see cref="UserControlMainSupport" />
    /// </summary>
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {

        #region Methods


        /// <summary>
        /// The CreatePointToPointSupports
        /// </summary>
        /// <returns>The <see cref="IEnumerable{Guid}"/></returns>
        private IEnumerable<Guid> CreatePointToPointSupports()
        {
            // Without a mesh there is nothing to constrain picks to, so no session starts and null
            // is returned instead of an empty list.
            if (targetMesh == null)
                return null;

            // Holds only the ids of supports that also received a gumball control, while
            // createdIds receives every added support.
            var ids = new List<Guid>();

            // The picker is assigned to the shared pointPicker field, and the using block disposes
            // it when the loop ends.
            using (pointPicker = new GetPoint())
            {
                // Both sizes start at half of the stored length. The supports built below read
                // these options' CurrentValue, so an edit applies to the next support.
                var _diameter = new OptionDouble(length / 2.0);
                var _distance = new OptionDouble(length / 2.0);
                // The two labels name the toggle's off and on states, and the current roundedEnds
                // field sets its starting state.
                var _rounded = new OptionToggle(roundedEnds, Localize.sFlat, Localize.sRounded);

                int iDiamOp = pointPicker.AddOptionDouble(
                    string.Format(
                        StringTable2.ReadString(144989),
                        Localize.sRadius
                    ),
                    ref _diameter
                );

                int iDistanceOp = pointPicker.AddOptionDouble(
                    string.Format(
                        StringTable2.ReadString(145000),
                        Localize.sRadius
                    ),
                    ref _distance
                );

                int iRoundedOp = pointPicker.AddOptionToggle(
                    Localize.sCap, 
                    ref _rounded
                );

                // Restricts picked points to the mesh surface; with false as the second argument,
                // clicks that miss the mesh yield no point.
                pointPicker.Constrain(targetMesh, false);
                // Releases mouse capture before the first Get so that viewport clicks reach the
                // picker.
                RhinoApp.ReleaseMouseCapture();

                // Unset means no first point is waiting, and this value switches the loop between
                // its first-click and second-click branches.
                var pickedPoint = Point3d.Unset;

                while (true)
                {
                    // Each Get waits until the user clicks, picks an option or ends the prompt.
                    var result = pointPicker.Get();

                    // Cancel, Nothing and NoResult end the session; any other unhandled result
                    // just loops back to the next Get.
                    if (result == Rhino.Input.GetResult.Cancel || result == Rhino.Input.GetResult.Nothing || result == Rhino.Input.GetResult.NoResult)
                        break;

                    if (pointPicker.Result() == GetResult.Option)
                    {
                        CommandLineOption selOption = pointPicker.Option();
                        int optionIndex = selOption.Index;
                        // Option indices are only known after registration, so the cases compare
                        // against the saved indices with guards instead of constants.
                        switch (optionIndex)
                        {
                            case var _ when optionIndex == iDiamOp:
                                // The value is kept in length and written to the registry as an
                                // invariant-culture string, so it reads back the same under any
                                // locale.
                                length = _diameter.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    Localize.sRGInterArchDiameter,
                                    length.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                );

                                break;
                            case var _ when optionIndex == iDistanceOp:
                                length = _distance.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    Localize.sRGInterArchDiameter,
                                    length.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                );

                                break;
                            case var _ when optionIndex == iRoundedOp:
                                // The toggle is stored with bool.ToString, so the registry holds
                                // True or False.
                                roundedEnds = _rounded.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    Localize.sRGInterArchRounded,
                                    roundedEnds.ToString()
                                );

                                break;
                        }
                        continue;
                    }
                    else if (result == GetResult.Point)
                    {
                        // First click of a pair: the point is stored and a preview support is
                        // built with its end still unset.
                        if (pickedPoint == Point3d.Unset)
                        {
                            pickedPoint = pointPicker.Point();

                            currentSupport = new Point2PointObject(pickedPoint, Point3d.Unset, _diameter.CurrentValue, _distance.CurrentValue, _rounded.CurrentValue);

                            // These handlers stay attached on every cursor move until the second
                            // click detaches them.
                            pointPicker.MouseMove += new EventHandler<GetPointMouseEventArgs>(OnPoint2PointMouseMove);
                            pointPicker.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(OnDynamicDraw);
                        }
                        else
                        {
                            // Second click: the finished support runs from the stored point to
                            // this one, using the option values current at this moment.
                            currentSupport = new Point2PointObject(pickedPoint, pointPicker.Point(), _diameter.CurrentValue, _distance.CurrentValue, _rounded.CurrentValue);
                            // Resetting to Unset makes the next click start a new pair, so one
                            // session can create several supports.
                            pickedPoint = Point3d.Unset;

                            // Removal works with new delegate instances because delegates compare
                            // equal when they wrap the same method on the same target.
                            pointPicker.DynamicDraw -= new EventHandler<GetPointDrawEventArgs>(OnDynamicDraw);
                            pointPicker.MouseMove -= new EventHandler<GetPointMouseEventArgs>(OnPoint2PointMouseMove);

                            // If ComputeMesh returns null, the pair is dropped without adding
                            // anything or opening an undo record.
                            var archMesh = currentSupport.ComputeMesh(false, detailedMesh);

                            if (archMesh != null)
                            {
                                // Each pair gets its own undo record, so pairs are undone one at a
                                // time.
                                var recordUndo = RhinoDoc.ActiveDoc.BeginUndoRecord(
                                    string.Format(
                                        "{0} {1} - {2}", 
                                        Localize.sCreate,
                                        Localize.sSupport,
                                        Localize.sPoint_to_point
                                    )
                                );

                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(currentSupport, archMesh);
                                // The Id is read after the add, once the object is in the
                                // document.
                                createdIds.Add(currentSupport.Id);
                                // Ids reach the returned list only on this path, so with
                                // auto-select off the method returns an empty list even after
                                // creating supports.
                                if (autoSelectButton.Checked && supportItems != null)
                                {
                                    ids.Add(currentSupport.Id);
                                    var ctrl = SupportGumballBase.SupportFromObject(currentSupport);
                                    // A support with no matching gumball control ends the whole
                                    // method with null; supports already added stay in the
                                    // document and in createdIds.
                                    if (ctrl == null)
                                        return null;

                                    // The control is activated and subscribed to update and
                                    // removal events before it joins supportItems.
                                    ctrl.SetSupportsActive(true);
                                    ctrl.SupportUpdated += OnSupportChanged;
                                    ctrl.SupportRemoved += OnApplyButtonChecked;
                                    supportItems.Add(ctrl);
                                }

                                RhinoDoc.ActiveDoc.EndUndoRecord(recordUndo);
                            }

                            // Clearing currentSupport ends the preview state between pairs.
                            currentSupport = null;
                        }
                    }
                }
            }
            // Lists the supports that were given a control, and is empty if none were.
            return ids;
        }

        /// <summary>
        /// The CreateCurveSupports
        /// </summary>
        /// <returns>The <see cref="List{Guid}"/></returns>
        private List<Guid> CreateCurveSupports()
        {
            // Same null-mesh guard as in the point-to-point session.
            if (targetMesh == null)
                return null;

            var ids = new List<Guid>();

            // The Curve option disposes this picker early; on every other exit the using block
            // disposes it.
            using (pointPicker = new GetPoint())
            {
                pointPicker.SetCommandPrompt(Localize.sSelect_points);

                // The options start from length, bendWidth and bottom unchanged, while the
                // point-to-point session halves length.
                var _top = new OptionDouble(length);
                var _mid = new OptionDouble(bendWidth);
                var _bottom = new OptionDouble(bottom);
                var _rounded = new OptionToggle(roundedEnds, Localize.sStraight, Localize.sRounded);

                // An invalid mesh leaves the picker unconstrained, so points are not limited to
                // any surface.
                if (targetMesh != null && targetMesh.IsValid)
                    pointPicker.Constrain(targetMesh, false);

                // This loop never handles GetResult.Point, so point placement in this session runs
                // only through these handlers, including the MouseDown one.
                pointPicker.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(OnDynamicDraw);
                pointPicker.MouseMove += new EventHandler<GetPointMouseEventArgs>(OnBendMouseMove);
                pointPicker.MouseDown += new EventHandler<GetPointMouseEventArgs>(CommitSupport);
                RhinoApp.ReleaseMouseCapture();

                // Only the Curve option sets this flag, right after disposing the picker, so the
                // while test stops another Get on a disposed object.
                bool pickerDisposed = false;
                while (!pickerDisposed)
                {
                    // Options are cleared and registered again on every pass, so the indices below
                    // are fresh each time.
                    pointPicker.ClearCommandOptions();

                    int iCurveOp = pointPicker.AddOption(Localize.sCurve);
                    int iTopOp = pointPicker.AddOptionDouble(Localize.sTop, ref _top);
                    int iMidOp = pointPicker.AddOptionDouble(Localize.sMid, ref _mid);
                    int iBottomOp = pointPicker.AddOptionDouble(Localize.sBottom, ref _bottom);
                    int iEndsOp = pointPicker.AddOptionToggle(Localize.sEnds, ref _rounded);
                    pointPicker.AddOption(Localize.sUndo);

                    // Get(true) returns on mouse-up instead of mouse-down.
                    var result = pointPicker.Get(true);

                    if (result == GetResult.Option)
                    {
                        CommandLineOption selOption = pointPicker.Option();
                        int optionIndex = selOption.Index;
                        switch (optionIndex)
                        {
                            case var _ when optionIndex == iTopOp:
                                length = _top.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    Localize.sRGInterArchDiameter,
                                    length.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                );

                                break;
                            case var _ when optionIndex == iMidOp:
                                bendWidth = _mid.CurrentValue;
                                // The keys for the mid and bottom values come from the string
                                // table; like the other values, they are stored in invariant
                                // culture.
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    StringTable2.ReadString(144932),
                                    bendWidth.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                );

                                break;
                            case var _ when optionIndex == iBottomOp:
                                bottom = _bottom.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    StringTable2.ReadString(144563),
                                    bottom.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                );

                                break;
                            case var _ when optionIndex == iEndsOp:
                                roundedEnds = _rounded.CurrentValue;
                                Register.SaveOnCu(
                                    EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                    Localize.sRGInterArchRounded,
                                    roundedEnds.ToString()
                                );

                                break;
                            case var _ when optionIndex == iCurveOp:
                                {
                                    ObjRef[] refs;
                                    // With acceptNothing set to true the user may finish without
                                    // picking. A null or empty result then ends the method with
                                    // null before any count is asked.
                                    Rhino.Input.RhinoGet.GetMultipleObjects(Localize.sSelect_curves, true, ObjectType.Curve, out refs);
                                    if (refs == null || !refs.Any())
                                        return null;

                                    // One element is the default when nothing is stored, and a
                                    // stored value that fails to parse falls back to two.
                                    int count = 1;

                                    string countValue = Register.LoadOnCu(
                                                        EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                                        SettingsConstants.REGISTRY_NUMBER_ELEMENTS_TAG);

                                    if (!String.IsNullOrEmpty(countValue))
                                        if (!int.TryParse(countValue, out count))
                                            count = 2;

                                    // The picker is disposed before the integer prompt, and the
                                    // flag stops the outer loop once this case finishes.
                                    pointPicker.Dispose();
                                    pickerDisposed = true;

                                    // The prompt offers the remembered count as its default.
                                    GetInteger gis = new GetInteger();
                                    gis.SetCommandPrompt(Localize.sNumber_of_elements);
                                    gis.SetDefaultInteger(count);

                                    GetResult grr = gis.Get();
                                    // Only an entered number goes on to create supports. Any other
                                    // result ends the session with nothing added.
                                    if (grr == GetResult.Number)
                                    {
                                        count = gis.Number();
                                        // A zero or negative count ends the method with null
                                        // before anything is saved or added.
                                        if (count < 1)
                                            return null;

                                        // Only an accepted count is remembered for the next
                                        // session.
                                        Register.SaveOnCu(
                                        EvroTra.RhinoGoldSettings.ProductAndVersionKey,
                                        SettingsConstants.REGISTRY_NUMBER_ELEMENTS_TAG,
                                        count.ToString(System.Globalization.CultureInfo.InvariantCulture));

                                        // One undo record covers all supports created from every
                                        // selected curve.
                                        var recordUndo = RhinoDoc.ActiveDoc.BeginUndoRecord(
                                                        string.Format(
                                                            "{0} {1} - {2}",
                                                            Localize.sCreate,
                                                            Localize.sSupport,
                                                            Localize.sDirectBend
                                                        )
                                                    );

                                        foreach (var curveRef in refs)
                                        {
                                            if (curveRef.Object().ObjectType != ObjectType.Curve)
                                                continue;

                                            var crv = curveRef.Curve();

                                            Double[] t;

                                            // How the count turns into positions depends on
                                            // whether the curve is closed.
                                            if (crv.IsClosed)
                                            {
                                                // Ends are excluded from t. On a closed curve both
                                                // ends are the start point, which gets its own
                                                // support just below.
                                                t = crv.DivideByCount(count, false);

                                                // This start-point support always builds a detailed
                                                // mesh, whatever detailedMesh says. If its mesh is
                                                // null, the whole curve is skipped, division points
                                                // included.
                                                var directBendSupportObject = CreateBendSupport(crv.PointAt(crv.Domain.Min));

                                                var mesh = directBendSupportObject.ComputeMesh(false, true);
                                                if (mesh == null)
                                                    continue;

                                                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(directBendSupportObject, mesh);
                                                var any = createdIds.Add(directBendSupportObject.Id);
                                                if (autoSelectButton.Checked && supportItems != null)
                                                {
                                                    ids.Add(directBendSupportObject.Id);
                                                    var ctrl = SupportGumballBase.SupportFromObject(directBendSupportObject);
                                                    if (ctrl == null)
                                                        return null;

                                                    ctrl.SetSupportsActive(true);
                                                    ctrl.SupportUpdated += OnSupportChanged;
                                                    ctrl.SupportRemoved += OnApplyButtonChecked;
                                                    supportItems.Add(ctrl);
                                                }
                                            }
                                            else
                                            {
                                                // An open curve needs at least two elements, one for
                                                // each end, or it gets no supports.
                                                if (count < 2)
                                                    continue;

                                                // With count - 1 segments and ends included, t holds
                                                // count parameters; for example, a count of 4 gives
                                                // 3 segments and supports at both ends plus two
                                                // between.
                                                t = crv.DivideByCount(count - 1, true);
                                            }

                                            foreach (var p in t)
                                            {
                                                // Each support is built by CreateBendSupport from
                                                // its point on the curve.
                                                var directBendSupportObject = CreateBendSupport(crv.PointAt(p));

                                                var mesh = directBendSupportObject.ComputeMesh(false, detailedMesh);
                                                // A null mesh skips only this point, and the rest of
                                                // the curve still gets supports.
                                                if (mesh != null)
                                                {
                                                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(directBendSupportObject, mesh);
                                                    var any = createdIds.Add(directBendSupportObject.Id);
                                                    if (autoSelectButton.Checked && supportItems != null)
                                                    {
                                                        ids.Add(directBendSupportObject.Id);
                                                        var ctrl = SupportGumballBase.SupportFromObject(directBendSupportObject);
                                                        // As in the point session, a missing control ends
                                                        // the method with null partway through the batch.
                                                        if (ctrl == null)
                                                            return null;

                                                        ctrl.SetSupportsActive(true);
                                                        ctrl.SupportUpdated += OnSupportChanged;
                                                        ctrl.SupportRemoved += OnApplyButtonChecked;
                                                        supportItems.Add(ctrl);
                                                    }
                                                }
                                            }
                                        }

                                        RhinoDoc.ActiveDoc.EndUndoRecord(recordUndo);
                                    }
                                }

                                // pickerDisposed is true after this case, so the while loop ends
                                // here whether or not any supports were made.
                                break;
                        }
                    }
                    else if (result == GetResult.Nothing || result == GetResult.Cancel || result == GetResult.NoResult)
                    {
                        // The picker is still live on this exit, and the using block disposes it.
                        break;
                    }
                }

                // Runs after the loop ends normally, including after a curve batch, but not after
                // the early null returns.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            // As with point pairs, only supports that received a gumball control are listed.
            return ids; 
        }

        #endregion
    }
}
