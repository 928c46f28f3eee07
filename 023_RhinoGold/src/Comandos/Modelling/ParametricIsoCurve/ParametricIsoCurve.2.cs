/*
 * Extracts a trimmed isocurve from a surface as a custom document object. After a licence check it
 * asks for a surface, resolves it to a Surface in VerifyIfObjRefIsValidForParIso, then runs a
 * point pick constrained to that surface while mouse moves rebuild and draw a preview isocurve in
 * the chosen direction. The picked point fixes a normalized parameter across the surface; two
 * curve gumballs then set the curve ends while a string prompt waits, and their drag events
 * rebuild the curve pieces drawn by the post-draw hook. The trimmed result is added as a
 * ParametricIsoCurveObject holding the source id, ends, direction and parameter.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Properties;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Modelling.ParametricIsoCurve
{
    [Guid("92771E95-D493-4EBF-88EF-9B61DBEB7EF4")]
    public class ParametricIsoCurve : Command
    {
        private static ParametricIsoCurve _instance;

        private const int _IsocurveThickness = 2;

        private Curve _ParametricCurve;
        private Surface _surface;
        private GetPoint _pointGet;
        private OptionToggle _bDirection;
        /// <summary>
        /// True takes the parameter from the surface's U domain (index 0), false from the V domain
        /// (index 1).
        /// </summary>
        private bool _bDir;
        /// <summary>
        /// Normalized position of the isocurve across the chosen domain; for a V domain of 0..10
        /// and a pick at v = 2.5 it is 0.25.
        /// </summary>
        private double _parameter;

        private GumballOnCurve _gumballStart;
        private GumballOnCurve _gumballEnd;

        /// <summary>
        /// Drawn in the selected-object colour by _GetEnd_PostDrawObjects.
        /// </summary>
        private List<Curve> _PrevClippedCurves;
        /// <summary>
        /// Drawn in the default layer colour by _GetEnd_PostDrawObjects.
        /// </summary>
        private List<Curve> _DynamicCurves;

        public ParametricIsoCurve()
        {
            _DynamicCurves = new List<Curve>();
            _PrevClippedCurves = new List<Curve>();
            _instance = this;
        }

        ///<summary>The only instance of the ParametricIsoCurve command.</summary>
        public static ParametricIsoCurve Instance
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comExtractParametricIsocurve;
            }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comExtractParametricIsocurve;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.TheRhinoGoldHandler.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // Fields outlive a single run of the command object, so curves from an earlier run are
            // cleared before anything is drawn.
            _PrevClippedCurves.Clear();
            _DynamicCurves.Clear();
            _ParametricCurve = null;

            ObjRef curveRef;
            Result rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_a_surface, false, ObjectType.Surface, out curveRef);

            if (rc != Result.Success)
                return Result.Failure;

            int unSelect = doc.Objects.UnselectAll();

            // Sets _surface, which the point constraint, both event handlers and the final
            // computation rely on.
            VerifyIfObjRefIsValidForParIso(curveRef);
            _pointGet = new GetPoint();
            _pointGet.SetCommandPrompt(RGLocalization.Localize.sSelect_a_point_over_a_surface);
            _bDirection = new OptionToggle(false, RGLocalization.Common.comVertical, RGLocalization.Common.comHorizontal);
            int opdirection = _pointGet.AddOptionToggle(RGLocalization.Localize.sDirection, ref _bDirection);

            // Keeps picked and tracked points on the resolved surface.
            bool bConstrainned = _pointGet.Constrain(this._surface, false);
            _pointGet.PostDrawObjects += _pointGet_PostDrawObjects;
            _pointGet.MouseMove += _pointGet_MouseMove;
            _pointGet.FullFrameRedrawDuringGet = true;

            // Picking the direction option returns Option; the loop re-prompts so the toggle can
            // change any number of times before a point or cancel.
            GetResult res = _pointGet.Get();

            while (res == GetResult.Option)
            {
                res = _pointGet.Get();
            }

            if (res != GetResult.Point)
                return Result.Failure;

            // Recomputes from the accepted point rather than relying on the last mouse-move
            // preview.
            _bDir = _bDirection.CurrentValue;
            double pickU, pickV;
            if (_surface.ClosestPoint(_pointGet.Point(), out pickU, out pickV))
            {
                _parameter = _bDir ? _surface.Domain(0).NormalizedParameterAt(pickU) : _surface.Domain(1).NormalizedParameterAt(pickV);
                _ParametricCurve = IsoCurve.ComputeParametricIsoCurve(_surface, _bDir, _parameter);
            }

            if (_ParametricCurve == null)
                return Result.Failure;

            GetString GetEnds = new GetString();
            GetEnds.SetCommandPrompt(RGLocalization.Localize.sSet_curve_ends);

            #region Create Gumballs

            // _ParametricCurve is the curve built from the accepted point.
            _gumballStart = new GumballOnCurve(_ParametricCurve)
            {
                T = _ParametricCurve.Domain.T1,
                Enabled = true
            };

            // The end gumball starts at the domain start T0 and the start gumball at T1; below, t0
            // is read from the end gumball and t1 from the start gumball.
            _gumballEnd = new GumballOnCurve(_ParametricCurve)
            {
                T = _ParametricCurve.Domain.T0,
                Enabled = true
            };

            _gumballEnd.OnDragging += _GetEnd_DynamicDraw;
            _gumballStart.OnDragging += _GetEnd_DynamicDraw;

            #endregion Create Gumballs

            // Fills both preview lists before the first redraw so the curve shows before any drag.
            IsoCurve.CreateAllCurves(out _DynamicCurves, out _PrevClippedCurves, _ParametricCurve, _gumballEnd.T, _gumballStart.T);
            // The hook is attached to the static display pipeline only for the duration of the
            // string prompt and removed right after Get returns, whatever the result.
            DisplayPipeline.PostDrawObjects += _GetEnd_PostDrawObjects;

            doc.Views.Redraw();
            // The prompt serves only to wait while the gumballs are dragged; its text is not read.
            GetResult resultGetEnds = GetEnds.Get();
            DisplayPipeline.PostDrawObjects -= _GetEnd_PostDrawObjects;
            _gumballEnd.Enabled = false;
            _gumballStart.Enabled = false;
            // End parameters are read before the gumballs are disposed.
            var t0 = _ParametricCurve.Domain.NormalizedParameterAt(_gumballEnd.T);
            var t1 = _ParametricCurve.Domain.NormalizedParameterAt(_gumballStart.T);
            _gumballEnd.Dispose();
            _gumballStart.Dispose();

            // Any result other than Cancel goes on to build the curve.
            if (resultGetEnds == GetResult.Cancel)
                return Result.Cancel;

            // Ends that coincide would give a zero-length curve, so the whole normalized range
            // 0..1 is used instead.
            if (Math.Abs(t0 - t1) < double.Epsilon)
            {
                t0 = 0.0;
                t1 = 1.0;
            }

            // Builds the final isocurve at _parameter, trimmed to the normalized range t0..t1.
            Curve resultCurve = IsoCurve.ComputeParametricIsoCurve(_surface, _bDirection.CurrentValue, _parameter, t0, t1);

            // Records the source object id, the ends, the direction, the parameter and the picked
            // component index together with the curve.
            var pICO = new ParametricIsoCurveObject(curveRef.ObjectId, t0, t1, this._bDir, this._parameter, resultCurve, curveRef.GeometryComponentIndex.Index);
            doc.Objects.AddRhinoObject(pICO, resultCurve);

            return Result.Success;
        }

        /// <summary>
        /// gumballs dynamic draw
        /// </summary>
        private void _GetEnd_DynamicDraw(object sender, EventArgs e)
        {
            var t0 = _ParametricCurve.Domain.NormalizedParameterAt(_gumballEnd.T);
            var t1 = _ParametricCurve.Domain.NormalizedParameterAt(_gumballStart.T);

            // Rebuilds both lists on every drag; they are painted at the next redraw by
            // _GetEnd_PostDrawObjects.
            IsoCurve.CreateAllCurves(out _DynamicCurves, out _PrevClippedCurves, _ParametricCurve, t0, t1);
        }

        private void _GetEnd_PostDrawObjects(Object sender, DrawEventArgs e)
        {
            foreach (var item in _DynamicCurves)
            {
                // Null entries from the curve builder are skipped.
                if (item != null)
                    e.Display.DrawCurve(item, Rhino.ApplicationSettings.AppearanceSettings.DefaultLayerColor, _IsocurveThickness);
            }

            foreach (var item in _PrevClippedCurves)
            {
                if (item != null)
                    e.Display.DrawCurve(item, Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor, _IsocurveThickness);
            }
        }

        #region events

        /// <summary>
        /// mousemove dynamic draw
        /// </summary>
        private void _pointGet_MouseMove(object sender, GetPointMouseEventArgs e)
        {
            // Reads the toggle on every move so switching the option changes the preview direction
            // immediately.
            _bDir = _bDirection.CurrentValue;
            double u, v;
            if (_surface.ClosestPoint(e.Point, out u, out v) == true)
            {
                if (_bDir == false)
                    _parameter = _surface.Domain(1).NormalizedParameterAt(v);
                else
                    _parameter = _surface.Domain(0).NormalizedParameterAt(u);

                _ParametricCurve = IsoCurve.ComputeParametricIsoCurve(_surface, _bDir, _parameter);
                // Redraws so _pointGet_PostDrawObjects paints the new preview curve.
                e.Source.View().Redraw();
            }
        }

        /// <summary>
        /// just postdraw the preview curve
        /// </summary>
        private void _pointGet_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (this._ParametricCurve != null)
                e.Display.DrawCurve(_ParametricCurve, Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor, _IsocurveThickness);
        }

        #endregion events

        private void VerifyIfObjRefIsValidForParIso(ObjRef obj)
        {
            // The object type decides how the surface is taken from the reference; any other type
            // leaves _surface unchanged.
            ObjectType type = obj.Geometry().ObjectType;

            switch (type)
            {
                case ObjectType.Surface:
                    this._surface = obj.Geometry() as Surface;
                    break;

                case ObjectType.PolysrfFilter:
                    var brep = obj.Geometry() as Brep;

                    if (brep != null)
                    {
                        // A single-face Brep uses its only surface; otherwise the picked component
                        // index chooses the surface, and index -1 (no component picked) leaves
                        // _surface unchanged.
                        if (brep.IsSurface)
                            this._surface = brep.Surfaces[0];
                        else if (obj.GeometryComponentIndex.Index != -1)
                            this._surface = brep.Surfaces[obj.GeometryComponentIndex.Index];
                    }
                    break;

                default:
                    break;
            }
        }
    }
}
