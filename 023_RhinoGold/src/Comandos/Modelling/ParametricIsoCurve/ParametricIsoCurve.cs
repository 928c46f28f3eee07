/*
 * Extracts a trimmed isocurve from a picked surface and adds it to the document as a
 * ParametricIsoCurveObject. RunCommand first resolves the pick to a surface. A point pick
 * constrained to that surface then previews the isocurve under the cursor, and the Direction
 * toggle decides whether the fixed parameter comes from the u or the v domain. The clicked point
 * fixes the curve, two gumballs on it set its start and end, and CreateAllCurves turns their
 * positions into the curves drawn as preview. The steps share state through the private fields, so
 * the draw and drag handlers read whatever RunCommand last stored there.
 */
namespace RhinoGold.Comandos.Modelling.ParametricIsoCurve
{
    using Rhino;
    using Rhino.Commands;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using Rhino.UI;
    using ApplicationSettings = Rhino.ApplicationSettings;

    using RhinoGold.RhinoGoldSystem.Content;

    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Gumballs;
    using EvroTra.Objects;

    using System.Collections.Generic;

    using Res = RGLocalization.Localize;

    using Common = RGLocalization.Common;

    [System.Runtime.InteropServices.Guid("92771e95-d493-4ebf-88ef-9b61dbeb7ef4")]
    public class ParametricIsoCurve : Command
    {
        /// <summary>
        /// The line thickness in pixels passed to every DrawCurve call.
        /// </summary>
        private const int CurveThickness = 2;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParametricIsoCurve" /> class.
        /// </summary>
        public ParametricIsoCurve()
        {
            _cutters = new List<Curve>();
            _previewCurves = new List<Curve>();
            Instance = this;
        }

        /// <summary>
        /// Gets the current ParametricIsoCurve.
        /// </summary>
        public static ParametricIsoCurve Instance { get; private set; }

        /// <summary>
        /// Gets the English command name.
        /// </summary>
        public override string EnglishName => Common.comExtractParametricIsocurve;

        /// <summary>
        /// Gets the localized command name.
        /// </summary>
        public override string LocalName => Res.comExtractParametricIsocurve;

        /// <summary>
        /// Called by Rhino when the user runs the command.
        /// </summary>
        /// <param name="doc">The active document.</param>
        /// <param name="mode">The command mode.</param>
        /// <returns>The command result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A failed license check ends the command before anything is selected.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckField())
            {
                RhinoApp.WriteLine(Res.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // Clearing the shared fields drops preview curves and the isocurve left over from an
            // earlier run.
            _previewCurves.Clear();
            _cutters.Clear();
            _theIsoCurve = null;

            ObjRef surfaceRef;

            var rc = RhinoGet.GetOneObject(Res.sSelect_a_surface, false, ObjectType.Surface, out surfaceRef);

            if (rc != Result.Success)
            {
                return Result.Failure;
            }

            var us = doc.Objects.UnselectAll();

            // Sets _theSurface, which the constrained point pick and every isocurve computation
            // below rely on.
            FindSurfaceFromObjRef(surfaceRef);

            _gp = new GetPoint();
            _gp.SetCommandPrompt(Res.sSelect_a_point_over_a_surface);
            _theToggle = new OptionToggle(false, new LocalizeStringPair(Common.No, Common.No), new LocalizeStringPair(Common.Yes, Common.Yes));
            _gp.AddOptionToggle(Res.sDirection, ref _theToggle);
            // The point can only be picked on _theSurface, because the false argument disallows
            // points off it.
            var constrained = _gp.Constrain(_theSurface, false);
            _gp.PostDrawObjects += GpPostDrawObjects;
            _gp.MouseMove += Gp_MouseMove;
            _gp.FullFrameRedrawDuringGet = true;
            // Choosing the Direction option only flips the toggle, so the prompt repeats until a
            // point or another result comes back.
            var res = _gp.Get();
            while (res == GetResult.Option) res = _gp.Get();

            // _theIsoCurve here is rebuilt from the clicked point.
            if (res != GetResult.Point) return Result.Failure;

            double pu, pv;
            if (_theSurface.ClosestPoint(_gp.Point(), out pu, out pv))
            {
                _direction = _theToggle.CurrentValue;
                // With the toggle on No, the fixed normalized parameter comes from v in the second
                // domain; with Yes, it comes from u in the first. For a v domain of 0 to 10 and a
                // click at v = 2.5, _trimValue is 0.25.
                _trimValue = !_direction ? _theSurface.Domain(1).NormalizedParameterAt(pv) : _theSurface.Domain(0).NormalizedParameterAt(pu);
                _theIsoCurve = IsoCurve.ComputeParametricIsoCurve(_theSurface, _direction, _trimValue);
            }

            if (_theIsoCurve == null) return Result.Failure;

            var setCurveEnds = new OptionToggle(false, Res.sNO, Res.sYES);
            var gcrv = new GetOption();
            // Stays -2 when the isocurve is open, because the Closed option is then never added
            // and no option index can match it.
            var optionSetEnds = -2;

            if (_theIsoCurve.IsClosed) optionSetEnds = gcrv.AddOptionToggle(Res.sClosed, ref setCurveEnds);

            gcrv.SetCommandPrompt(Res.sSet_curve_ends);

            // On a closed curve the handles start at 1% and 99% of the domain rather than both at
            // the seam. A domain of 0 to 4 gives 0.04 and 3.96.
            var tmin = _theIsoCurve.IsClosed ? _theIsoCurve.Domain.ParameterAt(0.01) : _theIsoCurve.Domain.Min;
            var tmax = _theIsoCurve.IsClosed ? _theIsoCurve.Domain.ParameterAt(0.99) : _theIsoCurve.Domain.Max;

            _gumballA = new GumballOnCurve(_theIsoCurve) { T = tmin, Enabled = true };
            _gumballA.OnDragging += OnGumballDragging;

            _gumballB = new GumballOnCurve(_theIsoCurve) { T = tmax, Enabled = true };
            _gumballB.OnDragging += OnGumballDragging;

            EnablePreviewCurves();

            // This pipeline hook draws the preview curves while the option prompt runs, and it is
            // removed right after the loop.
            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            doc.Views.Redraw();
            var gRes = GetResult.Option;

            while (gRes == GetResult.Option)
            {
                gRes = gcrv.Get();
                // Any other option leaves the handles as they are. The loop ends once Get returns
                // something other than Option.
                if (gcrv.OptionIndex() != optionSetEnds) continue;

                // Turning Closed on saves the handle positions and moves the handles to the full
                // domain, so the whole curve is kept; turning it off restores the saved positions.
                // The handles are disabled while the full curve is chosen.
                if (setCurveEnds.CurrentValue)
                {
                    tmin = _gumballA.T;
                    tmax = _gumballB.T;
                    _gumballA.T = _theIsoCurve.Domain.Min;
                    _gumballB.T = _theIsoCurve.Domain.Max;
                }
                else
                {
                    _gumballA.T = tmin;
                    _gumballB.T = tmax;
                }

                _gumballA.Enabled = !setCurveEnds.CurrentValue;
                _gumballB.Enabled = !setCurveEnds.CurrentValue;
                EnablePreviewCurves();
                doc.Views.Redraw();
            }

            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            // The span is read from the handles before they are disposed, as normalized values of
            // the isocurve domain.
            var min = _theIsoCurve.Domain.NormalizedParameterAt(_gumballA.T);
            var max = _theIsoCurve.Domain.NormalizedParameterAt(_gumballB.T);
            _gumballA.Dispose();
            _gumballB.Dispose();

            if (gRes == GetResult.Cancel)
            {
                doc.Views.Redraw();
                return Result.Cancel;
            }

            // When both handles sit at the same parameter the span would be empty, so the whole
            // normalized range 0..1 is used instead.
            if (System.Math.Abs(min - max) < double.Epsilon)
            {
                min = 0.0;
                max = 1.0;
            }

            // The final curve is rebuilt from the surface, direction and trim value over the
            // chosen normalized span, rather than cut from a preview curve.
            var isocurve = IsoCurve.ComputeParametricIsoCurve(_theSurface, _theToggle.CurrentValue, _trimValue, min, max);

            // The object stores the surface id, span, direction, trim value and component index
            // alongside the curve geometry.
            var isoObject = new ParametricIsoCurveObject(surfaceRef.ObjectId, min, max, _direction, _trimValue, isocurve, surfaceRef.GeometryComponentIndex.Index);
            doc.Objects.AddRhinoObject(isoObject, isocurve);

            return Result.Success;
        }

        private void Gp_MouseMove(object sender, GetPointMouseEventArgs e)
        {
            // The toggle is read on each move, so a Direction change takes effect at the next
            // cursor movement.
            _direction = _theToggle.CurrentValue;

            double u, v;
            if (_theSurface.ClosestPoint(e.Point, out u, out v))
            {
                _trimValue = !_direction ? _theSurface.Domain(1).NormalizedParameterAt(v) : _theSurface.Domain(0).NormalizedParameterAt(u);
                _theIsoCurve = IsoCurve.ComputeParametricIsoCurve(_theSurface, _direction, _trimValue);
                // The redraw runs GpPostDrawObjects, which draws the newly computed _theIsoCurve.
                e.Source.View().Redraw();
            }
        }

        private void GpPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_theIsoCurve != null) e.Display.DrawCurve(_theIsoCurve, ApplicationSettings.AppearanceSettings.SelectedObjectColor, CurveThickness);
        }

        /// <summary>
        /// Curves from _cutters are drawn in the default layer color, and those from _previewCurves
        /// in the selection color.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            foreach (var item in _cutters)
            {
                if (item != null) e.Display.DrawCurve(item, ApplicationSettings.AppearanceSettings.DefaultLayerColor, CurveThickness);
            }

            foreach (var item in _previewCurves)
            {
                if (item != null) e.Display.DrawCurve(item, ApplicationSettings.AppearanceSettings.SelectedObjectColor, CurveThickness);
            }
        }

        private void OnGumballDragging(object sender, System.EventArgs e)
        {
            EnablePreviewCurves();
        }

        /// <summary>
        /// Replaced whenever EnablePreviewCurves runs, and drawn by
        /// DisplayPipeline_PostDrawObjects.
        /// </summary>
        private List<Curve> _cutters;

        private List<Curve> _previewCurves;

        /// <summary>
        /// The whole isocurve through the picked point. It follows the cursor during the point
        /// pick, then stays fixed as the curve the handles slide on.
        /// </summary>
        private Curve _theIsoCurve;

        private GumballOnCurve _gumballA;

        private GetPoint _gp;

        private GumballOnCurve _gumballB;

        private OptionToggle _theToggle;

        /// <summary>
        /// Converts each handle's T to a normalized value and replaces both curve lists with the
        /// output of CreateAllCurves. For example, T = 3 on a domain of 2 to 6 gives 0.25.
        /// </summary>
        private void EnablePreviewCurves()
        {
            double d1, d2;
            var dc = _theIsoCurve.Domain;
            d1 = dc.NormalizedParameterAt(_gumballA.T);
            dc = _theIsoCurve.Domain;
            d2 = dc.NormalizedParameterAt(_gumballB.T);

            EvroTra.Geometry.IsoCurve.CreateAllCurves(out _cutters, out _previewCurves, _theIsoCurve, d1, d2);
        }

        private Surface _theSurface;

        /// <summary>
        /// The normalized parameter held constant along the isocurve, taken from v or u depending
        /// on _direction.
        /// </summary>
        private double _trimValue;

        private bool _direction;

        /// <summary>
        /// A plain surface is used as it is. A single-face brep uses its only surface; otherwise
        /// the picked component's index selects the surface. Any other case leaves _theSurface
        /// unchanged.
        /// </summary>
        private void FindSurfaceFromObjRef(ObjRef objRef)
        {
            var objectType = objRef.Geometry().ObjectType;
            if (objectType == ObjectType.Surface)
            {
                _theSurface = objRef.Geometry() as Surface;
                return;
            }

            if (objectType != ObjectType.Brep) return;

            var brep = objRef.Geometry() as Brep;
            if (brep == null) return;
            if (brep.IsSurface) _theSurface = brep.Surfaces[0];
            else if (objRef.GeometryComponentIndex.Index != -1) _theSurface = brep.Surfaces[objRef.GeometryComponentIndex.Index];
        }
    }
}
