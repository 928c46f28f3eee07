/*
 * Lets the user click control points one at a time and builds curves through them, optionally
 * mirrored across the construction plane's axes and closed into a loop. RunCommand loops on a
 * GetPoint. On each mouse move, GetMirroredPts treats the cursor as a tentative extra point and
 * rebuilds _modPoints and _curves, which GpOnDynamicDraw then paints. Committed clicks live in
 * _points, each tagged with whether Shift was held, and those tags split the point run into
 * separate segments. When the user presses Enter, GetMirroredPts runs once more on committed
 * points only, and the resulting _curves are joined and added to the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using EvroTra;

namespace RhinoGold.Comandos.Drawing.SmartCurve
{
    using Transform = Rhino.Geometry.Transform;
    [System.Runtime.InteropServices.Guid("4ef80e3a-3f57-4a62-9ab8-5988e435aa77")]
    public class SmartCurveCommand : Command
    {
        static SmartCurveCommand _instance;
        /// <summary>
        /// Order matters: the index the user picks is mapped by the switch in RunCommand, where 0
        /// is no mirroring, 1 is vertical, 2 is horizontal and 3 is both.
        /// </summary>
        public string[] ListValues = { RGLocalization.Localize.sNone, RGLocalization.Localize.sVertical, RGLocalization.Localize.sHorizontal, RGLocalization.Localize.sQuadruple };
        Plane _plane;
        List<Curve> _curves = new List<Curve>();
        bool _validMirroredPts;
        bool _tangent;
        bool _shift;
        bool _vertical, _horizontal;
        /// <summary>
        /// Committed points in click order; _modPoints is the working copy that also holds the
        /// cursor point, mirrored copies and the closing node, and is rebuilt on every
        /// GetMirroredPts call.
        /// </summary>
        List<ControlNode> _points = new List<ControlNode>();
        List<ControlNode> _modPoints;
        private List<Point3d[]> _seg = new List<Point3d[]>(); 

        public SmartCurveCommand()
        {
            // Each construction overwrites the static, so TheCommand returns the most recently
            // created instance.
            _instance = this;
        }
        
        ///<summary>The only instance of this command.</summary>
        public static SmartCurveCommand TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSmartCurve; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSmartCurve; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("File://Shapes/LinkShapes.htm");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsActive())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            //VERTICAL
            _vertical = false;
            //HORIZONTAL
            _horizontal = false;

            bool loop = true;
            GetPoint gp = new GetPoint();
            gp.AcceptNothing(true);

            // Mirroring uses this plane's origin and axes; the base point option replaces only its
            // origin, so the axis directions stay those of the active view.
            _plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            int listIndex = 0;
            bool closed = false;

            _points.Clear();

            while (loop)
            {
                // Options are cleared and re-added on every pass so the toggle and list show the
                // values chosen in the previous pass.
                gp.ClearCommandOptions();
                gp.AcceptNothing(true);

                gp.SetCommandPrompt(RGLocalization.Localize.sOptions);

                OptionToggle closedOptionT = new OptionToggle(closed, RGLocalization.Localize.Off, RGLocalization.Localize.sOn);
                gp.AddOptionToggle(RGLocalization.Localize.sClosed, ref closedOptionT);
                int listIndexOption = gp.AddOptionList(RGLocalization.Localize.sSymmetry, ListValues, listIndex);
                int undoIndex = gp.AddOption(RGLocalization.Localize.sUndo);
                int pickBasePointIndex = gp.AddOption(RGLocalization.Localize.BasePointNoBlanks);

                // Closed is read here, before Get, so a toggle takes effect on the next pass;
                // toggling returns an Option result and loops, so on Enter _tangent matches
                // closed.
                _tangent = closedOptionT.CurrentValue;
                gp.DynamicDraw += GpOnDynamicDraw;
                gp.MouseMove += GpOnMouseMove;

                GetResult Res = gp.Get();
                closed = closedOptionT.CurrentValue;

                if (Res == GetResult.Point)
                {
                    AddPoint(gp.Point());
                }
                if (Res == GetResult.Cancel)
                {
                    return Result.Failure;
                }
                if (Res == GetResult.Nothing)
                {
                    loop = false;
                    // Passing false makes the cursor point ignored, so the final curves come from
                    // committed points only.
                    GetMirroredPts(Point3d.Unset, false);
                }
                if (Res == GetResult.Option)
                {
                    var option = gp.Option();
                    int optIndex = option.Index;

                    if (undoIndex == optIndex)
                    {
                        RemovePointAt();
                    }
                    if (optIndex == listIndexOption)
                    {
                        listIndex = option.CurrentListOptionIndex;
                        switch (listIndex)
                        {
                            case 0:
                                _vertical = false;
                                _horizontal = false;
                                break;
                            case 1:
                                _vertical = true;
                                _horizontal = false;
                                break;
                            case 2:
                                _vertical = false;
                                _horizontal = true;
                                break;
                            case 3:
                                _vertical = true;
                                _horizontal = true;
                                break;
                        }
                    }
                    else if (optIndex == pickBasePointIndex)
                    {
                        var OutputPoint = new Point3d();
                        // A cancelled or failed pick leaves the current origin unchanged.
                        var Getresult = RhinoGet.GetPoint(RGLocalization.Localize.Pick_base_point, false, out OutputPoint);
                        if (Getresult == Result.Success)
                            _plane.Origin = OutputPoint;
                    }
                }
            }

            Curve[] curves = null;
            // Fails when nothing was built, for example when the user presses Enter with fewer
            // than two points.
            if (!MakePolyline(ref curves))
                return Result.Failure;
            // Joining links the separate segments that share endpoints at Shift breaks; if joining
            // returns null, the unjoined curves are added instead.
            var joined = Curve.JoinCurves(curves);
            if (joined != null)
            {
                foreach (var c in joined)
                {
                    RhinoDoc.ActiveDoc.Objects.AddCurve(c);
                }
            }
            else
            {
                foreach (var c in curves)
                {
                    Guid newGuid = RhinoDoc.ActiveDoc.Objects.AddCurve(c);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }

        private void AddPoint(Point3d point3d)
        {
            // _shift holds the state from the last MouseMove, so a Shift-click marks the node as a
            // segment break.
            _points.Add(new ControlNode(point3d, _shift));
        }

        bool MakePolyline(ref Curve[] curves)
        {
            // The curve list comes from the last GetMirroredPts call; an empty list means no
            // segment had two or more points.
            if (_curves.Count == 0)
                return false;

            curves = _curves.ToArray();

            return true;
        }

        void GpOnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            _shift = e.ShiftKeyDown;
            // A false result, only possible in closed mode with no points, stops GpOnDynamicDraw
            // from drawing.
            _validMirroredPts = GetMirroredPts(e.Point, true);
        }



        private void GpOnDynamicDraw(object sender, DrawEventArgs e)
        {
            if (!_validMirroredPts)
                return;
            var doc = RhinoDoc.ActiveDoc;
            var Layers = doc.Layers;
            var CurrentLayer = Layers.CurrentLayer;
            var Color = CurrentLayer.Color;
            var drawColor = Color;

            foreach (var curve in _curves)
            {
                var crv = curve as Curve;
                if (crv != null)
                {
                    // Each curve's control polygon is drawn in white under the curve, which is
                    // drawn in the current layer's color.
                    var nurbsCurve = crv.ToNurbsCurve();
                    var points = nurbsCurve.Points.Select(x => x.Location).ToList();
                    e.Display.DrawPolyline(points, System.Drawing.Color.White);
                    e.Display.DrawCurve(crv, drawColor);
                }
            }

            // These are the nodes of the last rebuild; after the tolerance early return in
            // GetMirroredPts, only committed points are listed.
            foreach (var point in _modPoints)
            {
                e.Display.DrawPoint(point.Location, PointStyle.RoundControlPoint, 2, drawColor);
            }
        }

        /// <summary>
        /// breaksRun marks a node where one segment ends and the next begins, with the node shared
        /// by both.
        /// </summary>
        private struct ControlNode
        {
            public bool breaksRun;
            public Point3d Location;

            public ControlNode(Point3d location, bool corner)
            {
                Location = location;
                breaksRun = corner;
            }
        }

        void RemovePointAt()
        {
            // Undo drops only the last committed point and does nothing on an empty list.
            if (_points.Count > 0)
            {
                _points.RemoveAt(_points.Count - 1);
            }
        }

        bool GetMirroredPts(Point3d ptPlane, bool allowOverlap)
        {
            _modPoints = new List<ControlNode>();
            _modPoints.AddRange(_points);
            if(_points.Count > 0)
            {
                if (allowOverlap)
                {
                    var lastOriginalPt = _points[_points.Count - 1];
                    // A cursor within model tolerance of the last click would make a duplicate
                    // node, so the previous curves are kept and the rebuild is skipped.
                    if (lastOriginalPt.Location.DistanceTo(ptPlane) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                    {
                        //Not a valid temp addition
                        return true;
                    }
                    // The cursor is appended only once at least one point is committed, so the
                    // first click never has a preview point after it.
                    _modPoints.Add(new ControlNode(new Point3d(ptPlane), _shift));
                }
            }


            // Mirror takes a plane normal, so xf flips across the plane perpendicular to X. With a
            // world XY plane at the origin, (3,2,0) maps to (-3,2,0) under xf and to (3,-2,0)
            // under yf.
            Transform xf = Transform.Mirror(_plane.Origin, _plane.XAxis);
            Transform yf = Transform.Mirror(_plane.Origin, _plane.YAxis);

            if (_vertical)
            {
                // The loop starts at the count taken before appending and walks backward, so only
                // existing nodes are mirrored and the copies run in reverse. For example, P1,P2,P3
                // become P1,P2,P3,P3',P2',P1', which keeps the path continuous; with both options
                // four copies result.
                for (int i = _modPoints.Count - 1; i >= 0; i--)
                {
                    var item = _modPoints[i];
                    var oldpoint = new Point3d(item.Location);
                    oldpoint.Transform(xf);
                    var point = oldpoint;

                    var mirroredPt = new ControlNode(point, _modPoints[i].breaksRun);
                    _modPoints.Add(mirroredPt);
                }
            }

            if (_horizontal)
            {
                for (int i = _modPoints.Count - 1; i >= 0; i--)
                {
                    var item = _modPoints[i];
                    var oldpoint = new Point3d(item.Location);
                    oldpoint.Transform(yf);
                    var point = oldpoint;

                    var mirroredPt = new ControlNode(point, _modPoints[i].breaksRun);
                    _modPoints.Add(mirroredPt);
                }
            }

            if (_tangent)
            {
                // Finds the first break node; if it is at index 0 or absent, the order is left as
                // is.
                int loosestDist = 0;
                for (int i = 0; i < _modPoints.Count; i++)
                {
                    if (_modPoints[i].breaksRun)
                    {
                        loosestDist = i;
                        break;
                    }
                }

                // Rotates the list so it starts at the break. For example, A,B(break),C becomes
                // B,C,A.
                if (loosestDist != 0)
                {
                    var reOrd = new List<ControlNode>();
                    reOrd.AddRange(_modPoints);
                    _modPoints.Clear();

                    for (int i = loosestDist; i < reOrd.Count; i++)
                    {
                        _modPoints.Add(reOrd[i]);
                    }
                    for (int i = 0; i < loosestDist; i++)
                    {
                        _modPoints.Add(reOrd[i]);
                    }
                }

                if (_modPoints.Count < 1)
                {
                    _curves.Clear();
                    return false;
                }
                // ControlNode is a struct, so the copy is changed and written back. The first node
                // becomes a break and is appended again, closing the loop: B,C,A turns into
                // B,C,A,B.
                ControlNode last = _modPoints[0];
                last.breaksRun = true;
                _modPoints[0] = last;
                _modPoints.Add(last);
            }


            _curves.Clear();

            List<Point3d> seg = new List<Point3d>();
            _seg.Clear();

            // Splits nodes into segments at each break node. The break node ends one segment and
            // starts the next, so neighboring segments share an endpoint.
            for (int i = 0; i <= _modPoints.Count-1; i++)
            {
                 seg.Add(new Point3d(_modPoints[i].Location));
                if (_modPoints[i].breaksRun)
                {
                    _seg.Add(seg.ToArray());
                    seg.Clear();
                    seg.Add(new Point3d(_modPoints[i].Location));
                }
                // The last node always flushes the open segment; after a final break this is a
                // lone point.
                if(i == _modPoints.Count-1)
                {
                    _seg.Add(seg.ToArray());
                    seg.Clear();
                }
                
            }
            foreach (var ctrlpt in _seg)
            {
                // One-point segments come from a break at the start or end and are skipped.
                if (ctrlpt.Length < 2)
                    continue;
            
                else if (ctrlpt.Length > 2)
                {
                    // Three or more points make a degree 3 control-point curve; a null result adds
                    // nothing.
                    var PolycurveAux = Curve.CreateControlPointCurve(ctrlpt, 3);
                    if(PolycurveAux != null)
                        _curves.Add(PolycurveAux.DuplicateCurve());
                }
                else
                {

                    // Exactly two points make a straight line, stored as NURBS like the other
                    // segments.
                    var LineCurveCurve = new LineCurve(ctrlpt[0], ctrlpt[1]);
                    NurbsCurve nurbcrv = LineCurveCurve.ToNurbsCurve();
                    if (nurbcrv != null)
                        _curves.Add(nurbcrv.DuplicateCurve());

                }
            }

            return true;
        }
    }
}
