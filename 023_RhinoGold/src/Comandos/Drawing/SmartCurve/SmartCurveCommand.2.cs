/*
 * Builds curves from points the user picks, with optional mirroring about the construction plane
 * origin and an optional closed loop, and adds them to the active document. RunCommand loops on a
 * GetPoint prompt: each picked point is appended to _oncurvePoints, options change closure,
 * symmetry, undo and the mirror origin, and Enter ends the loop. On every mouse move GetPoints
 * rebuilds the picked points plus the cursor point into _mCurvePoints and the curves into
 * _endCurves, which PointDynamicDraw paints as a preview. After Enter a final GetPoints call
 * without the cursor point fills _endCurves, and those curves are joined and added to the
 * document. Holding Shift while moving marks points as Tangent, which splits the point run into
 * separate curves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Drawing.SmartCurve
{
    [Guid("4ef80e3a-3f57-4a62-9ab8-5988e435aa77")]
    public class SmartCurveCommand : Rhino.Commands.Command
    {
        #region Members
        /// <summary>
        /// Last constructed instance, exposed through TheCommand; each new instance replaces it.
        /// </summary>
        private static SmartCurveCommand _theCommand;

        /// <summary>
        /// Origin and axes define the mirror planes; copied from the active viewport at the start
        /// of each run, and the base point option may move its origin.
        /// </summary>
        private Rhino.Geometry.Plane _constrPlane;
        /// <summary>
        /// Result of the last preview rebuild; PointDynamicDraw draws nothing while this is false.
        /// </summary>
        private bool _dirRef;
        private bool _isClosed;
        /// <summary>
        /// Shift state at the last mouse move; it becomes the Tangent flag of the cursor point and
        /// of the next picked point.
        /// </summary>
        private bool _doMirror;
        private bool _isHMirror;
        private bool _isMirror;
        /// <summary>
        /// Rebuilt by every GetPoints call: picked points, optional cursor point, mirrored copies
        /// and, when closed, the closing point.
        /// </summary>
        private List<OncurvePt> _mCurvePoints;

        /// <summary>
        /// Order matters: the index is mapped in RunCommand, 0 no mirror, 1 X-normal mirror only, 2
        /// Y-normal mirror only, 3 both.
        /// </summary>
        public string[] ListValues = {RGLocalization.Localize.sNone, RGLocalization.Localize.sVertical,
                                       RGLocalization.Localize.sHorizontal, RGLocalization.Localize.sQuadruple};

        /// <summary>
        /// Curves from the last successful GetPoints call; drawn as the preview and, after Enter,
        /// added to the document.
        /// </summary>
        private readonly List<Rhino.Geometry.Curve> _endCurves = new List<Rhino.Geometry.Curve>();
        /// <summary>
        /// Points actually picked, in order; cleared at the start of each run, and undo removes the
        /// last one.
        /// </summary>
        private readonly List<OncurvePt> _oncurvePoints = new List<OncurvePt>();
        /// <summary>
        /// Point runs that each become one curve; neighbouring runs share the Tangent point where
        /// one ends and the next starts.
        /// </summary>
        private readonly List<Rhino.Geometry.Point3d[]> ptGroups = new List<Rhino.Geometry.Point3d[]>();
        #endregion
        #region Constructor
        public SmartCurveCommand()
        {
            _theCommand = this;
        }
        #endregion
        #region Properties
        public static SmartCurveCommand TheCommand
        {
            get { return _theCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSmartCurve; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSmartCurve; }
        }

        #endregion

        #region Override Methods
        protected override void OnHelp()
        {
            // Opens the help page for this command, then continues with the base handling.
            EvroTra.Tools.Help.RunHelp("30ec972c-9cab-4c5b-8e43-dc9fc085831f");

            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Check License
            if (!RhinoGoldPlugIn.ThePlugin.Lic.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // Analytics
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // Symmetry starts off each run, matching symIndex 0 below; closure also starts off.
            _isMirror = false;
            _isHMirror = false;

            bool isCommand = true;

            Rhino.Input.Custom.GetPoint getPoint = new Rhino.Input.Custom.GetPoint();
            getPoint.AcceptNothing(true);
            _constrPlane = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            int symIndex = 0;
            bool isClosed = false;



            // The list is an instance field, so points from an earlier run are cleared here.
            _oncurvePoints.Clear();

            // Get points
            while (isCommand)
            {
                // Options
                getPoint.ClearCommandOptions();
                getPoint.AcceptNothing(true);
                getPoint.SetCommandPrompt(RGLocalization.Localize.sOptions);

                // The toggle is recreated every pass from isClosed, so its state carries over
                // between prompts.
                var closedOption = new Rhino.Input.Custom.OptionToggle(isClosed, RGLocalization.Localize.Off, RGLocalization.Localize.sOn);


                getPoint.AddOptionToggle(RGLocalization.Localize.sClosed, ref closedOption);
                var listIndex = getPoint.AddOptionList(RGLocalization.Localize.sSymmetry, ListValues, symIndex);
                var undoIndex = getPoint.AddOption(RGLocalization.Localize.sUndo);
                var moveOption = getPoint.AddOption(RGLocalization.Localize.BasePointNoBlanks);


                // Reflects the toggle before this prompt, so a change made through the option
                // reaches the preview on the next pass.
                _isClosed = closedOption.CurrentValue;

                getPoint.DynamicDraw += PointDynamicDraw;
                getPoint.MouseMove += PointMouseMove;

                // Get Result
                var getResultCapture = getPoint.Get();

                isClosed = closedOption.CurrentValue;


                // Hover pick point
                if (getResultCapture == Rhino.Input.GetResult.Point)
                {
                    // Appends the picked point with the Tangent flag taken from the Shift state at
                    // the last mouse move.
                    HoverPoint(getPoint.Point());
                }

                // Cancel
                if (getResultCapture == Rhino.Input.GetResult.Cancel)
                {
                    return Rhino.Commands.Result.Failure;
                }

                // Enter
                if (getResultCapture == Rhino.Input.GetResult.Nothing)
                {
                    isCommand = false;
                    // Final rebuild with real false, so the Unset point is ignored and _endCurves
                    // holds only curves through the picked points.
                    var result = GetPoints(Rhino.Geometry.Point3d.Unset);
                }

                if (getResultCapture == Rhino.Input.GetResult.Option)
                {
                    var command = getPoint.Option();

                    var index = command.Index;

                    // Undo
                    if (undoIndex == index)
                    {
                        // Removes only the last picked point; the preview catches up on the next
                        // mouse move.
                        UndoPreviousPoint();
                    }
                    // Symmetry
                    if (index == listIndex)
                    {
                        symIndex = command.CurrentListOptionIndex;
                        switch (symIndex)
                        {
                            case 0:
                                _isMirror = false;
                                _isHMirror = false;
                                break;
                            case 1:
                                _isMirror = true;
                                _isHMirror = false;
                                break;
                            case 2:
                                _isMirror = false;
                                _isHMirror = true;
                                break;
                            case 3:
                                _isMirror = true;
                                _isHMirror = true;
                                break;
                        }

                    }
                    // MoveBase Point
                    if (index == moveOption)
                    {
                        Rhino.Geometry.Point3d basePt;
                        // Moving the origin moves both mirror planes; the plane axes stay as they
                        // were.
                        if (Rhino.Input.RhinoGet.GetPoint(RGLocalization.Localize.Pick_base_point, false, out basePt) == Rhino.Commands.Result.Success)
                            _constrPlane.Origin = basePt;
                    }
                }

            }
            //--------
            Rhino.Geometry.Curve[] createdCrv = null;
            // Fails when no curve was built, for example with fewer than two picked points.
            if (!GetOuterCurves(ref createdCrv))
            {
                return Rhino.Commands.Result.Failure;
            }
            //--------
            Rhino.Geometry.Curve[] joinedCrvs = Rhino.Geometry.Curve.JoinCurves(createdCrv);
            if (joinedCrvs != null)
            {
                foreach (Rhino.Geometry.Curve crv in joinedCrvs)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(crv);
                }
            }
            else
            {
                foreach (Rhino.Geometry.Curve crv in createdCrv)
                {
                    Guid id = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(crv);
                }
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }



        private void PointMouseMove(object sender, Rhino.Input.Custom.GetPointMouseEventArgs e)
        {
            // Shift held during the move marks the cursor point, and the next pick, as a break
            // point.
            _doMirror = e.ShiftKeyDown;
            _dirRef = GetPoints(e.Point, true);
        }
        #endregion
        #region Methods

        private bool GetOuterCurves(ref Rhino.Geometry.Curve[] crvResults)
        {
            // With no curves crvResults is left untouched and the command fails.
            if (_endCurves.Count == 0) return false;
            crvResults = _endCurves.ToArray();

            return true;
        }



        private void HoverPoint(Rhino.Geometry.Point3d pt)
        {
            _oncurvePoints.Add(new OncurvePt(pt, _doMirror));
        }

        private void UndoPreviousPoint()
        {
            if (_oncurvePoints.Count > 0)
            {
                _oncurvePoints.RemoveAt(_oncurvePoints.Count - 1);
            }
        }

        /// <summary>
        /// Rebuilds _mCurvePoints and _endCurves from the picked points; with real true, pt is
        /// added as the cursor point. Returns false only for a closed curve with no points at all.
        /// </summary>
        private bool GetPoints(Rhino.Geometry.Point3d pt, bool real = false)
        {
            _mCurvePoints = new List<OncurvePt>();
            _mCurvePoints.AddRange(_oncurvePoints);

            // The cursor point is added only after at least one pick, so moving before the first
            // pick builds no curve.
            if (_oncurvePoints.Count > 0)
            {
                if (real)
                {
                    var checkPoint = _oncurvePoints[_oncurvePoints.Count - 1];
                    double distCheck = checkPoint.ThePoint.DistanceTo(pt);
                    // Cursor within tolerance of the last pick: returns early to avoid a
                    // zero-length segment, so _endCurves keeps the previous curves while
                    // _mCurvePoints now lacks the cursor and mirrored copies.
                    if (distCheck < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) return true;
                    _mCurvePoints.Add(new OncurvePt(new Rhino.Geometry.Point3d(pt), _doMirror));
                }
            }

            // Each mirror plane passes through the origin with the named axis as its normal, so
            // the X mirror flips coordinates along XAxis.
            var mirrorOriginX = Rhino.Geometry.Transform.Mirror(_constrPlane.Origin, _constrPlane.XAxis);
            var mirrorOriginY = Rhino.Geometry.Transform.Mirror(_constrPlane.Origin, _constrPlane.YAxis);

            // Create Mirrored Points

            if (_isMirror)
            {
                // Walks backward with the bound fixed at the start, appending copies in reverse so
                // the path runs out and back: A,B,C becomes A,B,C,C',B',A'.
                for (var i = _mCurvePoints.Count - 1; i >= 0; i--)
                {
                    var mirroredPt = new Rhino.Geometry.Point3d(_mCurvePoints[i].ThePoint);
                    mirroredPt.Transform(mirrorOriginX);
                    var mirrorPt = new OncurvePt(mirroredPt, _mCurvePoints[i].Tangent);
                    _mCurvePoints.Add(mirrorPt);
                }
            }

            if (_isHMirror)
            {
                // Runs on the already X-mirrored list, so quadruple symmetry gives four times the
                // picks: 3 picks become 12 points.
                for (var i = _mCurvePoints.Count - 1; i >= 0; i--)
                {
                    var mirroredPt = new Rhino.Geometry.Point3d(_mCurvePoints[i].ThePoint);
                    mirroredPt.Transform(mirrorOriginY);
                    var mirrorPt = new OncurvePt(mirroredPt, _mCurvePoints[i].Tangent);
                    _mCurvePoints.Add(mirrorPt);
                }
            }

            // Rearrange tangent points
            if (_isClosed)
            {
                // Index of the first Tangent point; it stays 0 when there is none or the first
                // point is Tangent, and then no rotation is done.
                var closedCount = 0;
                for (var i = 0; i < _mCurvePoints.Count; i++)
                {
                    var checkPoint = _mCurvePoints[i];
                    if (checkPoint.Tangent)
                    {
                        closedCount = i;
                        break;
                    }
                }

                // Rotates the loop to start at a Tangent point: flags F,F,T,F give closedCount 2
                // and order P2,P3,P0,P1.
                if (closedCount != 0)
                {
                    var tempOrder = new List<OncurvePt>();
                    tempOrder.AddRange(_mCurvePoints);
                    _mCurvePoints.Clear();

                    for (var i = closedCount; i < tempOrder.Count; i++)
                    {
                        _mCurvePoints.Add(tempOrder[i]);
                    }
                    for (var i = 0; i < closedCount; i++)
                    {
                        _mCurvePoints.Add(tempOrder[i]);
                    }

                }
                if (_mCurvePoints.Count < 1)
                {
                    _endCurves.Clear();
                    return false;
                }
                // OncurvePt is a struct, so the changed copy is written back; appending the same
                // point makes the last run end where the first begins, closing the loop.
                var tempPoint = _mCurvePoints[0];
                tempPoint.Tangent = true;
                _mCurvePoints[0] = tempPoint;
                _mCurvePoints.Add(tempPoint);
            }

            // Create Individual Curves
            _endCurves.Clear();

            var tempPts = new List<Rhino.Geometry.Point3d>();
            ptGroups.Clear();

            // Each Tangent point ends the current run and starts the next; P0(T),P1,P2(T),P3 gives
            // [P0], [P0,P1,P2], [P2,P3].
            for (var i = 0; i <= _mCurvePoints.Count - 1; i++)
            {
                tempPts.Add(new Rhino.Geometry.Point3d(_mCurvePoints[i].ThePoint));

                if (_mCurvePoints[i].Tangent)
                {
                    ptGroups.Add(tempPts.ToArray());
                    tempPts.Clear();
                    tempPts.Add(new Rhino.Geometry.Point3d(_mCurvePoints[i].ThePoint));
                }

                // Flushes the remaining run at the last index; if the last point is Tangent this
                // run holds one point and is skipped below.
                if (i != _mCurvePoints.Count - 1) continue;
                ptGroups.Add(tempPts.ToArray());
                tempPts.Clear();
            }


            foreach (var creationPts in ptGroups)
            {
                // Fewer than two points give no curve, exactly two give a line, more give a degree
                // 3 curve using the points as control points.
                if (creationPts.Length < 2) continue;
                if (creationPts.Length > 2)
                {
                    // Create ControlPoint curve
                    var tempResult = Rhino.Geometry.Curve.CreateControlPointCurve(creationPts, 3);
                    if (tempResult != null) _endCurves.Add(tempResult.DuplicateCurve());

                }
                else
                {
                    // Create Line curve
                    var tempResult = new Rhino.Geometry.LineCurve(creationPts[0], creationPts[1]).ToNurbsCurve();
                    if (tempResult != null) _endCurves.Add(tempResult.DuplicateCurve());

                }
            }
            return true;
        }



        private void PointDynamicDraw(object sender, Rhino.Display.DrawEventArgs e)
        {
            // False before any mouse move and after a failed rebuild.
            if (_dirRef == false) return;
            // Display create curves while dragging

            var layCol = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;



            foreach (var crv in _endCurves)
            {
                if (crv == null) continue;
                var nurb = crv.ToNurbsCurve();
                // Draws the control polygon in white from the NURBS control points, then the curve
                // in the current layer colour.
                var list = nurb.Points.Select(x => x.Location).ToList();
                e.Display.DrawPolyline(list, Color.White);
                e.Display.DrawCurve(crv, layCol);
            }

            // Includes the cursor point and mirrored copies when the last rebuild added them.
            foreach (var oncurvePt in _mCurvePoints)
            {
                e.Display.DrawPoint(oncurvePt.ThePoint, Rhino.Display.PointStyle.RoundControlPoint, 2, layCol);
            }
        }
        #endregion
        #region Nested structures
        /// <summary>
        /// A point plus a flag; points with Tangent true split the run into separate curves. Copies
        /// read from a list must be written back after changes.
        /// </summary>
        private struct OncurvePt
        {
            public bool Tangent;
            public Rhino.Geometry.Point3d ThePoint;
            public OncurvePt(Rhino.Geometry.Point3d thePoint, bool tangent)
            {
                ThePoint = thePoint;
                Tangent = tangent;
            }
        }
        #endregion
    }
}
