/*
 * Manages one prong of a gem head as four linked on-screen gumballs: one that slides along the gem
 * curve, and three (girdle, table, pavilion) that sit in a plane perpendicular to that curve at
 * the slider's position. Moving the slider recomputes that plane and pushes it to the three prong
 * gumballs. Dragging a prong gumball copies any radius or orientation change to the other selected
 * gumballs that are not being dragged. The handlers wired in the constructor re-raise gumball
 * activity as GumballChanging, OnProngPlaneChange and EndGumballModification. BuildParameters
 * folds the live gumball state back into a parameter object for saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;

#pragma warning disable 1591

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{

    public class HeadProng:IDisposable
    {
        #region private attributes



        /// <summary>
        /// Hover (sOver*) and selection (sSelect*) flags for the three prong gumballs; selection
        /// also drives each gumball's Enabled state in SetSelected, SetSelectedOver and
        /// UnselectAll.
        /// </summary>
        private bool sOverGirdle = false;
        private bool sSelectGirdle = false;
        private bool sSelectPavillon = false;
        private bool sOverPavillon = false;
        /// <summary>
        /// Straight flag kept apart from the parameters copy; BuildParameters and ToObjParams read
        /// it from here, so SetStraight is the way to change it.
        /// </summary>
        private bool sStraight = false;
        private bool sSelectTable = false;
        private bool sOverTable = false;
        /// <summary>
        /// Backing value of EnablePositionGumball; it also counts as hover in Over, so an enabled
        /// position gumball makes the prong report Over even with no prong gumball hovered.
        /// </summary>
        private bool _positionInside = false;
        /// <summary>
        /// World-space pick tolerance, recomputed per viewport in RefreshViewPoertInfo; stays 0.0
        /// until that runs with a usable scale.
        /// </summary>
        private double _sensibilityDistance = 0.0;
        /// <summary>
        /// Private copy of the constructor's parameters; it is the base that BuildParameters
        /// overlays with live gumball values, and SetSelectedShape writes shapes into it.
        /// </summary>
        private EvroTra.Geometry.Head.HeadProngs.HeadProngParameters parameters;
        private Plane planeProng;
        /// <summary>
        /// Curve the position gumball slides on; it starts as the same reference as
        /// originalGemCircle and is replaced by a scaled duplicate in NewGemInside.
        /// </summary>
        private Curve diamondCurve;
        /// <summary>
        /// Unscaled gem curve, kept so that NewGemInside always scales from the original rather
        /// than from an already scaled curve.
        /// </summary>
        private Rhino.Geometry.Curve originalGemCircle;
        /// <summary>
        /// The three curves below are only stored by SetCurveP, SetCurveT and SetCurveG and
        /// returned by GetCurves; this class never computes them.
        /// </summary>
        private Curve prongCurve;
        private Curve tableCurve;
        private Curve rowCurve;
        /// <summary>
        /// Gem plane whose origin is the centre used when NewGemInside offsets and scales the
        /// curve.
        /// </summary>
        private Plane gemPlane;

        /// <summary>
        /// Baseline snapshot taken when a prong drag starts; GumballProng_OnChanged subtracts it
        /// from the final values to report per-prong changes.
        /// </summary>
        private List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters>
            _clearGemHelperParam;

        #endregion

        #region gumballs

        /// <summary>
        /// Slider on the gem curve; its T value is the prong's normalized position and its point
        /// sets the origin of the prong plane.
        /// </summary>
        public EvroTra.Gumballs.GumballProngCurveNoMouse GumballPosition;
        public EvroTra.Gumballs.GumballProngNoMouse GumballProngGirdle;
        public EvroTra.Gumballs.GumballProngNoMouse GumballProngPavillion;
        public EvroTra.Gumballs.GumballProngNoMouse GumballProngTable;

        /// <summary>
        /// Gets the parameters girdle.
        /// </summary>
        public EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters ParametersGirdle { get; private set; }

        /// <summary>
        /// Gets the parameters pavilion.
        /// </summary>
        public EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters ParametersPavilion { get; private set; }

        /// <summary>
        /// Gets the parameters table.
        /// </summary>
        public EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters ParametersTable { get; private set; }

        /// <summary>
        /// Returns if the table is selected
        /// </summary>
        public bool TableSelected => sSelectTable;

        /// <summary>
        /// Returns if the girdle is selected
        /// </summary>
        public bool GirdleSelected => sSelectGirdle;

        /// <summary>
        /// Returns if the pavillon is selected
        /// </summary>
        public bool PavillionSelected => sSelectPavillon;

        /// <summary>
        /// Returns if the table is hover
        /// </summary>
        public bool TableOver => sOverTable;

        /// <summary>
        /// Returns if the girdle is hover
        /// </summary>
        public bool GirdleOver => sOverGirdle;

        /// <summary>
        /// Returns if the pavvillon is hover
        /// </summary>
        public bool PavillionOver => sOverPavillon;

        /// <summary>
        /// Returns if the prong is hover
        /// </summary>
        public bool Over => sOverGirdle || sOverPavillon || sOverTable || _positionInside;

        /// <summary>
        /// Returns if the prong is selected
        /// </summary>
        public bool Selected => GirdleSelected || PavillionSelected || TableSelected;

        /// <summary>
        /// Gets or Sets the cap height for a gem
        /// </summary>
        public double CapHeight { get; set; }

        /// <summary>
        /// returns if we are over a gumball
        /// </summary>
        public bool OnGumball => GumballProngTable.Over || GumballProngGirdle.Over || GumballProngPavillion.Over;

        /// <summary>
        /// Set/Get if the gumball is enabled
        /// </summary>
        public bool EnablePositionGumball
        {
            get { return _positionInside; }
            set
            {
                // The gumball is enabled before the flag is stored, so Over reflects the new state
                // right after the setter returns.
                GumballPosition.Enabled = value;
                _positionInside = value;
            }
        }

        #endregion


        #region eventHandlers


        /// <summary>
        /// Raised when a drag ends: with the per-prong changes after a prong gumball drag, and with
        /// null arguments after a position gumball drag.
        /// </summary>
        public event EventHandler<EvroTra.Gumballs.NoMouseEvents.HeadGumballs.ProngGumballChangeArgs>
            EndGumballModification;

        /// <summary>
        /// Raised when a gumball starts changing.
        /// </summary>
        public event EventHandler GumballChanging;

        /// <summary>
        /// Position drags only announce their start; no baseline snapshot is taken, unlike prong
        /// drags.
        /// </summary>
        private void GumballPosition_OnStartChanges(object sender, EventArgs e)
        {
            GumballChanging?.Invoke(this, null);
        }

        /// <summary>
        /// Runs at the start of any prong gumball drag: snapshots all three prongs, notifies
        /// listeners, then clears the gumballs' increments so the drag accumulates from zero.
        /// </summary>
        private void GumballProng_OnStartChanges(object sender, EventArgs e)
        {
            List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> ps =
                GetAllProngParameters(true);

            // GetAllProngParameters returns girdle, table, pavilion in that order, which these
            // three assignments rely on.
            ParametersGirdle = ps[0];
            ParametersTable = ps[1];
            ParametersPavilion = ps[2];

            // Taken as a second call rather than reusing ps, so the baseline is a separate list
            // from the one exposed through the Parameters* properties.
            _clearGemHelperParam = GetAllProngParameters(true);

            GumballChanging?.Invoke(this, null);

            // Increments are cleared only after the snapshot is taken.
            GumballProngGirdle.CleanInc();
            GumballProngTable.CleanInc();
            GumballProngPavillion.CleanInc();
        }

        private void GumballProngCurve_OnChanged(object sender, EventArgs e)
        {
            // Nothing is sent when no one subscribes; the event carries no arguments here.
            if (EndGumballModification != null)
            {
                EndGumballModification.Invoke(this, null);
            }
        }

        /// <summary>
        /// Event to catch when the position is changed in the curve/gem plane.
        /// </summary>
        public event EventHandler<EvroTra.UI.Geometry.Head.ProngPlaneChangeArg> OnProngPlaneChange;

        /// <summary>
        /// Projects the slider's point back onto the gem curve and takes the perpendicular frame
        /// there as the new prong plane, so the prong stays at right angles to the curve while the
        /// slider moves.
        /// </summary>
        private void GumballPosition_OnChange(object sender, EventArgs e)
        {
            diamondCurve.ClosestPoint(GumballPosition.GetPosition(),
                out double parameter);

            var frame = diamondCurve.PerpendicularFrameAt(parameter,
                out planeProng);

            // All three prong gumballs get the same plane, keeping girdle, table and pavilion
            // coplanar.
            GumballProngGirdle.SetNewProngPlane(planeProng);
            GumballProngPavillion.SetNewProngPlane(planeProng);
            GumballProngTable.SetNewProngPlane(planeProng);

            // The event reports the slider's T change, marked incremental and not final, so
            // listeners can move other prongs by the same amount.
            double diffT = GumballPosition.GetDiffT();

            OnProngPlaneChange?.Invoke(this, new EvroTra.UI.Geometry.Head.ProngPlaneChangeArg
            {
                T = diffT,
                Incremental = true,
                Final = false
            });
        }

        /// <summary>
        /// Maps the sending gumball to its slot in the girdle/table/pavilion list; an unknown
        /// sender falls back to slot 0, the girdle.
        /// </summary>
        private void GumballProng_OnChange(object sender, EventArgs e)
        {
            int i = 0;
            if (sender == GumballProngGirdle)
                i = 0;
            else if (sender == GumballProngPavillion)
                i = 2;
            else if (sender == GumballProngTable)
                i = 1;

            List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> ps =
                GetAllProngParameters();

            // A non-zero radius change on the sender is copied to all three slots. Example: girdle
            // dragged by +0.2 gives ps[0].Radius 0.2; slots 1 and 2 become 0.2 and UpdateAllInc
            // adds 0.2 to the selected table and pavilion.
            if (ps[i].Radius != 0.0)
            {
                ps[0].Radius = ps[i].Radius;
                ps[1].Radius = ps[i].Radius;
                ps[2].Radius = ps[i].Radius;
            }

            // Orientation follows the same rule as radius: a non-zero value on the sender is
            // copied to the other two slots.
            if (ps[i].Orient != 0.0)
            {
                ps[0].Orient = ps[i].Orient;
                ps[1].Orient = ps[i].Orient;
                ps[2].Orient = ps[i].Orient;
            }

            // Applied incrementally, and only to selected gumballs that are not being dragged, so
            // the dragged gumball is not changed twice.
            UpdateAll(ps);

            double diffT = 0.0;
            if (sender is EvroTra.Gumballs.GumballProngCurveNoMouse)
                diffT = GumballPosition.GetDiffT();

            OnProngPlaneChange?.Invoke(this, new EvroTra.UI.Geometry.Head.ProngPlaneChangeArg
            {
                T = diffT,
                Incremental = true,
                Final = false
            });
        }

        /// <summary>
        /// Builds the list only when someone listens, so the baseline is left untouched if there
        /// are no subscribers.
        /// </summary>
        private void GumballProng_OnChanged(object sender, EventArgs e)
        {
            if (EndGumballModification != null)
            {
                List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> ps =
                    GetAllProngParameters(true);

                for (int i = 0;
                    i < ps.Count;
                    i++)
                {
                    // Each entry becomes final minus baseline for the same slot; this needs the
                    // baseline list to hold three entries from GumballProng_OnStartChanges.
                    ps[i] = ps[i] - _clearGemHelperParam[i];
                }

                // The baseline list is replaced by a copy of the changes just computed; the next
                // drag start overwrites it with a fresh snapshot.
                _clearGemHelperParam =
                    new List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters>(ps);

                EndGumballModification.Invoke(this,
                    new EvroTra.Gumballs.NoMouseEvents.HeadGumballs.ProngGumballChangeArgs
                    {
                        ParameterModifications = ps
                    });
            }
        }

        #endregion

        /// <summary>
        /// Main constructor
        /// </summary>
        /// <param name="p"></param>
        /// <param name="gemCurve"></param>
        /// <param name="T"></param>
        public HeadProng(EvroTra.Geometry.Head.HeadProngs.HeadProngParameters p,
            Rhino.Geometry.Curve gemCurve, double T)
        {
            // The transform returned here is not used later in the constructor.
            Rhino.Geometry.Transform m;
            m = p.RecalculateProngPlane(T, false);

            // The parameters are copied, so later edits through SetSelectedShape do not go through
            // the caller's object.
            parameters = new EvroTra.Geometry.Head.HeadProngs.HeadProngParameters(p);

            originalGemCircle = diamondCurve = gemCurve;

            GumballPosition = new EvroTra.Gumballs.GumballProngCurveNoMouse(diamondCurve, T);
            // A stored plane equal to one built from three points at the origin falls back to the
            // world YZ plane.
            planeProng = (p.PlaneProng != new Rhino.Geometry.Plane(new Point3d(0, 0, 0),
                    new Point3d(0, 0, 0), new Point3d(0, 0, 0)))
                ? p.PlaneProng
                : Rhino.Geometry.Plane.WorldYZ;

            // The girdle gumball always sits at the plane origin (0,0); only its radius and
            // orientation vary.
            GumballProngGirdle = new EvroTra.Gumballs.GumballProngNoMouse(planeProng,
                new Rhino.Geometry.Point2d(0,
                    0), p.RadiusGirdle,
                false, 0);

            // The table's boolean argument is the inverse of Straight, the same value SetStraight
            // later passes to SetNoNegativeX; the pavilion always gets true.
            GumballProngTable = new EvroTra.Gumballs.GumballProngNoMouse(planeProng, p.TablePoint, p.RadiusTable, !p.Straight,
                0);
            GumballProngPavillion = new EvroTra.Gumballs.GumballProngNoMouse(planeProng, p.PavillionPoint, p.RadiusPavillion, true,
                0);

            // The straight flag and cap height are held outside the parameter copy;
            // BuildParameters writes them back.
            sStraight = p.Straight;
            CapHeight = p.CapHeight;

            // Gem plane is kept for NewGemInside and BuildParameters.
            gemPlane = p.GemPlane;

            // set the orientation of the prongs...
            GumballProngGirdle.UpdateOrientation(p.OrientationGirdle);
            // Orientations are applied after the gumballs exist and before the handlers are
            // attached, so these calls raise no events to this class.
            GumballProngTable.UpdateOrientation(p.OrientationTable);
            GumballProngPavillion.UpdateOrientation(p.OrientationPavillion);

            // All three prong gumballs share the same three handlers; the handlers tell them apart
            // by sender. Dispose must detach exactly this set.
            GumballProngTable.OnChange += GumballProng_OnChange;
            GumballProngTable.OnChanged += GumballProng_OnChanged;
            GumballProngTable.OnStartChanges += GumballProng_OnStartChanges;

            GumballProngGirdle.OnChange += GumballProng_OnChange;
            GumballProngGirdle.OnChanged += GumballProng_OnChanged;
            GumballProngGirdle.OnStartChanges += GumballProng_OnStartChanges;

            GumballProngPavillion.OnChange += GumballProng_OnChange;
            GumballProngPavillion.OnChanged += GumballProng_OnChanged;
            GumballProngPavillion.OnStartChanges += GumballProng_OnStartChanges;


            // The position gumball has its own handlers, and NewGemInside detaches and reattaches
            // them when it rebuilds this gumball.
            GumballPosition.OnChange += GumballPosition_OnChange;
            GumballPosition.OnChanged += GumballProngCurve_OnChanged;
            GumballPosition.OnStartChanges += GumballPosition_OnStartChanges;
        }


        /// <summary>
        /// Modify the parameters of the prong from the parameters array.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="incremental"></param>
        public void UpdateAll(List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> parameters,
            bool incremental = true)
        {
            // Any list that does not hold exactly three entries (girdle, table, pavilion) is
            // ignored silently.
            if (parameters.Count != 3)
                return;

            // Incremental mode adds the values to the current ones; otherwise they replace them.
            // Either way only selected, non-dragging gumballs change.
            if (incremental)
                UpdateAllInc(parameters);
            else
                UpdateAllParams(parameters);
        }

        /// <summary>
        /// Dispose the gumball
        /// </summary>
        public void Dispose()
        {
            // Handlers are detached before the gumballs are disposed, so no event reaches this
            // instance during or after disposal.
            GumballProngTable.OnChange -= GumballProng_OnChange;
            GumballProngTable.OnChanged -= GumballProng_OnChanged;
            GumballProngTable.OnStartChanges -= GumballProng_OnStartChanges;

            GumballProngGirdle.OnChange -= GumballProng_OnChange;
            GumballProngGirdle.OnChanged -= GumballProng_OnChanged;
            GumballProngGirdle.OnStartChanges -= GumballProng_OnStartChanges;

            GumballProngPavillion.OnChange -= GumballProng_OnChange;
            GumballProngPavillion.OnChanged -= GumballProng_OnChanged;
            GumballProngPavillion.OnStartChanges -= GumballProng_OnStartChanges;

            // GumballPosition is set to null here, so after Dispose any member that reads it, such
            // as GetPositionT or OnMouseMove, cannot be used.
            if (GumballPosition != null)
            {
                GumballPosition.OnChange -= GumballPosition_OnChange;
                GumballPosition.OnChanged -= GumballProngCurve_OnChanged;
                GumballPosition.OnStartChanges -= GumballPosition_OnStartChanges;
                GumballPosition.Enabled = false;
                GumballPosition.Dispose();
                GumballPosition = null;
            }


            GumballProngGirdle.Dispose();
            GumballProngTable.Dispose();
            GumballProngPavillion.Dispose();
        }


        #region controlMethods

        /// <summary>
        /// Unselect all gumballs.
        /// </summary>
        public void UnselectAll()
        {
            // Clears the selection only; hover flags are left as they are, and ClearOver clears
            // those.
            sSelectTable = false;
            sSelectGirdle = false;
            sSelectPavillon = false;

            GumballProngTable.Enabled = false;
            GumballProngGirdle.Enabled = false;
            GumballProngPavillion.Enabled = false;
        }

        /// <summary>
        /// Set a new position of this gumball on the curve
        /// </summary>
        /// <param name="t"></param>
        public void SetNewPositionOnCurve(double t)
        {
            // t is normalized: Domain.ParameterAt maps it to the curve's own parameter. Only the
            // plane origin moves, and its axes keep their previous orientation.
            var p = diamondCurve.PointAt(diamondCurve.Domain.ParameterAt(t));
            planeProng.Origin = p;

            // The slider takes the normalized t directly.
            GumballPosition.SetPosition(t);
            GumballProngTable?.SetNewProngPlane(planeProng);
            GumballProngGirdle?.SetNewProngPlane(planeProng);
            GumballProngPavillion?.SetNewProngPlane(planeProng);
        }

        /// <summary>
        /// Modify the position of the prong selected.
        /// </summary>
        /// <param name="deviation"></param>
        public void SetNewPosition(Rhino.Geometry.Point2d deviation)
        {
            // Only X and Y of the current position are replaced; Point2d is a struct, so the copy
            // must be passed back through UpdatePosition. The girdle is not handled because it
            // stays at the plane origin.
            if (TableSelected)
            {
                Rhino.Geometry.Point2d p = GumballProngTable.GetParameters(true).Position;
                p.X = deviation.X;
                p.Y = deviation.Y;
                GumballProngTable.UpdatePosition(p, false);
            }

            if (PavillionSelected)
            {
                Rhino.Geometry.Point2d p = GumballProngPavillion.GetParameters(true).Position;
                p.X = deviation.X;
                p.Y = deviation.Y;
                GumballProngPavillion.UpdatePosition(p, false);
            }
        }

        /// <summary>
        /// Changes the gemInside of the inside gems based on the girdle prong radius
        /// </summary>
        public void NewGemInside(int geminside)
        {
            // Without the slider, the girdle gumball or the original curve there is nothing to
            // rebuild, so the call does nothing.
            if (GumballPosition == null ||
                GumballProngGirdle == null ||
                originalGemCircle == null)
            {
                return;
            }
            // need the parameter to the position of the prong.
            double t = GumballPosition.GetT();

            var prong = GumballProngGirdle.GetParameters(true);

            if (prong == null) return;

            // The offset is 2*radius*(50-geminside)/100. Example: radius 0.5 and geminside 25 give
            // 0.25 outward; geminside 50 gives 0; geminside 75 gives -0.25, toward the gem centre.
            double diference = prong.Radius * 2 * (100 - (geminside + 50)) / 100;

            // A negative T is mirrored to its absolute value before the point is taken by
            // normalized length on the unscaled curve.
            var p = originalGemCircle.PointAtNormalizedLength(t < 0 ? -t : t);
            // The point moves along the direction from the gem centre through it, so positive
            // offsets push it outward and negative ones pull it inward.
            if (Math.Abs(diference) > 0)
            {
                var vector = p - gemPlane.Origin;
                vector.Unitize();
                p.Transform(Rhino.Geometry.Transform.Translation(vector * diference));
            }

            // New prong plane: origin at the moved point, X axis pointing to the gem centre, Y
            // axis along the gem normal.
            var pLoc = new Rhino.Geometry.Plane(p,
                gemPlane.Origin - p, gemPlane.Normal);


            // calculate the factor of change of the curve line to fit inside the new position
            var factor = diference / (prong.Radius * 2);
            // new gem curve
            diamondCurve = originalGemCircle.DuplicateCurve();
            // Moving the gem centre to the world origin, scaling, then moving back makes the scale
            // centred on the gem centre, since Scale works about the world origin.
            diamondCurve.Translate(Plane.WorldXY.Origin - gemPlane.Origin);

            diamondCurve.Scale(((factor / 2.5 + 1)));
            diamondCurve.Translate(gemPlane.Origin - Plane.WorldXY.Origin);

            // we have to recrate the curve
            GumballPosition.OnChange -= GumballPosition_OnChange;
            GumballPosition.OnChanged -= GumballProngCurve_OnChanged;
            GumballPosition.OnStartChanges -= GumballPosition_OnStartChanges;
            GumballPosition.Dispose();

            // The new slider is created enabled whatever the previous state was; _positionInside
            // is not changed.
            GumballPosition = new EvroTra.Gumballs.GumballProngCurveNoMouse(diamondCurve, t)
            {
                Enabled = true
            };


            GumballPosition.OnChange += GumballPosition_OnChange;
            GumballPosition.OnChanged += GumballProngCurve_OnChanged;
            GumballPosition.OnStartChanges += GumballPosition_OnStartChanges;

            // The three prong gumballs move onto the plane at the offset point.
            GumballProngGirdle.SetNewProngPlane(pLoc);
            GumballProngTable?.SetNewProngPlane(pLoc);
            GumballProngPavillion?.SetNewProngPlane(pLoc);
        }

        /// <summary>
        /// Applies incremental changes to the heights and radius of the prongs.
        /// </summary>
        /// <param name="tableHeigth"></param>
        /// <param name="pavillionH"></param>
        /// <param name="radTable"></param>
        /// <param name="radGirdle"></param>
        /// <param name="radPavillion"></param>
        public void SetNewProngParamsInc(double tableHeigth, double pavillionH, double radTable,
            double radGirdle, double radPavillion, bool straight)
        {
            // Each block runs only when one of its inputs is non-zero; a call with all zeros
            // changes nothing.
            if (Math.Abs(tableHeigth) > 0 || Math.Abs(radTable) > 0.0)
            {
                var tableParams = GumballProngTable.GetParameters(true);

                // Table height is added to Y (upward), while pavilion height below is subtracted,
                // placing the pavilion on the negative side.
                tableParams.Position.Y += tableHeigth;
                tableParams.Radius += radTable;

                // The table receives the inverse of straight while the pavilion below receives
                // straight itself.
                GumballProngTable.SetNoNegativeX(!straight, tableParams.Position);
                GumballProngTable.Update(tableParams.Radius, tableParams.Position);
            }

            if (Math.Abs(pavillionH) > 0 || Math.Abs(radPavillion) > 0.0)
            {
                var pavParams = GumballProngPavillion.GetParameters(true);
                pavParams.Position.Y -= pavillionH;
                pavParams.Radius += radPavillion;
                GumballProngPavillion.NoNegativeX = straight;
                GumballProngPavillion.Update(pavParams.Radius, pavParams.Position);
            }

            if (Math.Abs(radGirdle) > 0.0)
            {
                // The girdle changes radius only; it is passed Point2d.Unset instead of a
                // position.
                double radG = GumballProngGirdle.GetParameters(true).Radius;
                radG += radGirdle;
                GumballProngGirdle.Update(radG, Rhino.Geometry.Point2d.Unset);
            }
        }

        /// <summary>
        /// Sets absolute values for the heights and radius of the prongs.
        /// </summary>
        /// <param name="tableHeigth"></param>
        /// <param name="pavillionH"></param>
        /// <param name="radTable"></param>
        /// <param name="radGirdle"></param>
        /// <param name="radPavillion"></param>
        public void SetNewProngParams(double tableHeigth, double pavillionH, double radTable,
            double radGirdle, double radPavillion, double getX, bool straight)
        {
            // All current values are read first, so each gumball is updated only when an absolute
            // value differs from what it already holds.
            var tableParams = GumballProngTable.GetParameters(true);
            var pavParams = GumballProngPavillion.GetParameters(true);
            var radG = GumballProngGirdle.GetParameters(true).Radius;

            if (tableHeigth != tableParams.Position.Y || radTable != tableParams.Radius)
            {
                var p = tableParams.Position;
                p.Y = tableHeigth;
                GumballProngTable.SetNoNegativeX(!straight, p);
                GumballProngTable.Update(radTable, p);
            }

            // pavillionH is given as a positive height and stored as negative Y. Example: 1.2
            // becomes Y = -1.2.
            if (-pavillionH != pavParams.Position.Y || radPavillion != pavParams.Radius)
            {
                var p = pavParams.Position;
                p.Y = -pavillionH;
                GumballProngPavillion.NoNegativeX = straight;
                GumballProngPavillion.Update(radPavillion, p);
            }

            if (radGirdle != radG)
            {
                radG = radGirdle;
                GumballProngGirdle.Update(radG, Rhino.Geometry.Point2d.Unset);
            }
        }

        /// <summary>
        /// Select an gumball of this prong.
        /// </summary>
        /// <param name="i">the index of the prong to be selected</param>
        /// <param name="sel">if it has to be selected or not</param>
        public void SetSelected(int i, bool sel)
        {
            // Index order here is 0 table, 1 girdle, 2 pavilion, unlike parameter lists, which use
            // girdle, table, pavilion; other indexes are ignored.
            switch (i)
            {
                case 0:
                    sSelectTable = sel;
                    if (sel)
                        GumballProngTable.Enabled = true;
                    else
                        GumballProngTable.Enabled = false;
                    break;
                case 1:
                    sSelectGirdle = sel;
                    if (sel)
                        GumballProngGirdle.Enabled = true;
                    else
                        GumballProngGirdle.Enabled = false;
                    break;
                case 2:
                    sSelectPavillon = sel;
                    if (sel)
                        GumballProngPavillion.Enabled = true;
                    else
                        GumballProngPavillion.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Set the hover gumball over true or false
        /// </summary>
        /// <param name="i">index of the prong 0 table, 1 girdle, 2 pavillon</param>
        /// <param name="ov">if it is over or not</param>
        public void SetOver(int i, bool ov)
        {
            // Same index order as SetSelected: 0 table, 1 girdle, 2 pavilion; other values are
            // ignored.
            switch (i)
            {
                case 0:
                    sOverTable = ov;
                    break;
                case 1:
                    sOverGirdle = ov;
                    break;
                case 2:
                    sOverPavillon = ov;
                    break;
            }
        }

        /// <summary>
        /// Sets the selected or over if necesary
        /// </summary>
        /// <returns></returns>
        public bool SetSelectedOver()
        {
            // Every hovered gumball toggles its selection, so a click over an already selected
            // gumball deselects and disables it.
            if (sOverTable)
            {
                sSelectTable = !TableSelected;
                if (sSelectTable)
                    GumballProngTable.Enabled = true;
                else
                    GumballProngTable.Enabled = false;
            }

            if (sOverGirdle)
            {
                sSelectGirdle = !sSelectGirdle;
                if (sSelectGirdle) GumballProngGirdle.Enabled = true;
                else GumballProngGirdle.Enabled = false;
            }

            if (sOverPavillon)
            {
                sSelectPavillon = !sSelectPavillon;
                if (sSelectPavillon)
                    GumballProngPavillion.Enabled = true;
                else
                    GumballProngPavillion.Enabled = false;
            }

            // Reports whether any prong gumball was hovered; the position gumball's state is not
            // included.
            return sOverPavillon || sOverGirdle || sOverTable;
        }

        /// <summary>
        /// Returns the sensibility distance, to use when the user is creating the prong.
        /// </summary>
        /// <returns></returns>
        public double GetSensibilityDistance()
        {
            return _sensibilityDistance;
        }

        /// <summary>
        /// Recomputes the plane where the prongs are based on a T paramater
        /// </summary>
        /// <param name="tinc"></param>
        /// <param name="inc"></param>
        /// <param name="isSender"></param>
        public void RecomputeProngPlane(double tinc, bool inc = true, bool isSender = true)
        {
            // With inc the value is an offset from the slider's current T; otherwise it is an
            // absolute T.
            double tNoInc = (inc) ? GumballPosition.GetT() + tinc : tinc;

            // Wraps once into the 0..1 range of the closed gem curve. Example: 0.9 + 0.2 = 1.1
            // becomes 0.1, and -0.05 becomes 0.95.
            if (tNoInc > 1.0)
                tNoInc -= 1;
            if (tNoInc < 0.0)
                tNoInc += 1;

            diamondCurve.PerpendicularFrameAt(
                diamondCurve.Domain.ParameterAt(tNoInc),
                out planeProng);

            // When this prong itself sent the change, its gumballs have already moved and only
            // planeProng is refreshed; other prongs also move their slider and push the new plane.
            if (!isSender)
            {
                GumballPosition.SetPosition(tNoInc);

                SetProngPlanes(planeProng);
            }
        }

        /// <summary>
        /// Refresh the viewport information to adapt the ui for different resolutions.
        /// </summary>
        /// <param name="e"></param>
        public void RefreshViewPoertInfo(DrawEventArgs e)
        {
            double pixel;

            // The scale is screen pixels per world unit at the slider's point, so 5.0/pixel is a
            // 5-pixel tolerance in world units. Example: 20 pixels per unit gives 0.25.
            if (e.Viewport.GetWorldToScreenScale(GumballPosition.GetPosition(),
                    out pixel))
            {
                // Guards the division against a near-zero scale; the previous tolerance is kept in
                // that case.
                if (pixel > 1.490116119385e-08)
                    _sensibilityDistance = 5.0 / pixel;
            }
        }

        /// <summary>
        /// Get Head prong parameters object to save the head prong..
        /// </summary>
        /// <returns></returns>
        internal EvroTra.Geometry.Head.ProngObjParamsRG5 ToObjParams()
        {
            // Takes the live values through BuildParameters rather than the stored copy, so
            // pending gumball edits are included.
            var p = BuildParameters();

            EvroTra.Geometry.Head.ProngObjParamsRG5 o =
                new EvroTra.Geometry.Head.ProngObjParamsRG5
                {
                    CapHeight = p.CapHeight,
                    GirdleOrient = p.OrientationGirdle,
                    PavillionPoint = p.PavillionPoint,
                    TablePoint = p.TablePoint,
                    ShapeGirdle = p.ShapeGirdle,
                    PavillionOrient = p.OrientationPavillion,
                    PositionOnGemCurve = p.NormalizedPosition,
                    RadiusProngGirdle = p.RadiusGirdle,
                    RadiusProngPavillion = p.RadiusPavillion,
                    RadiusProngTable = p.RadiusTable,
                    ShapePavillion = p.ShapePavillion,
                    ShapeTable = p.ShapeTable,
                    Straight = sStraight,
                    TableOrient = p.OrientationTable
                };
            return o;
        }

        /// <summary>
        /// set if this is straight or not.
        /// </summary>
        /// <param name="s"></param>
        internal void SetStraight(bool s)
        {
            // Only the table gumball is told of the change; the pavilion's setting is changed only
            // in SetNewProngParams and SetNewProngParamsInc.
            sStraight = s;
            GumballProngTable.SetNoNegativeX(!s, default(Rhino.Geometry.Point2d));
        }

        /// <summary>
        /// Set the planes of the prongs.
        /// </summary>
        /// <param name="p"></param>
        internal void SetProngPlanes(Rhino.Geometry.Plane p)
        {
            GumballProngPavillion.SetNewProngPlane(p);
            GumballProngGirdle.SetNewProngPlane(p);
            GumballProngTable.SetNewProngPlane(p);
        }

        /// <summary>
        /// Gets the t position of the gumball.
        /// </summary>
        /// <returns></returns>
        internal double GetPositionT()
        {
            // Normalized position of the slider, as also stored in NormalizedPosition by
            // BuildParameters.
            return GumballPosition.GetT();
        }

        /// <summary>
        /// Clears the hover state of all the gumballs.
        /// </summary>
        internal void ClearOver()
        {
            // Clears prong gumball hover only; _positionInside is not affected.
            sOverTable = sOverPavillon = sOverGirdle = false;
        }



        /// <summary>
        /// Manage the mouse down over the gumballs.
        /// </summary>
        /// <param name="e"></param>
        internal void OnMouseDown(Rhino.UI.MouseCallbackEventArgs e)
        {
            // Mouse-down goes only to selected gumballs, and these are the enabled ones.
            if (Selected)
            {
                if (TableSelected)
                    GumballProngTable.GumballOnMouseDown(e);
                if (GirdleSelected)
                    GumballProngGirdle.GumballOnMouseDown(e);
                if (PavillionSelected)
                    GumballProngPavillion.GumballOnMouseDown(e);
            }
        }

        /// <summary>
        /// If a gumball is dragging call to the onMouseUp.
        /// </summary>
        /// <param name="e"></param>
        internal void OnMouseUp(Rhino.UI.MouseCallbackEventArgs e)
        {
            // Mouse-up goes to whichever gumballs are dragging, the slider included, so a drag
            // ends even if selection changed during it.
            if (GumballProngTable.Dragging)
                GumballProngTable.GumballOnMoseUp(e);
            if (GumballProngGirdle.Dragging)
                GumballProngGirdle.GumballOnMoseUp(e);
            if (GumballProngPavillion.Dragging)
                GumballProngPavillion.GumballOnMoseUp(e);
            if (GumballPosition.Dragging)
                GumballPosition.GumballOnMoseUp(e);
        }

        /// <summary>
        /// Mananage the movement of the gumballs.
        /// </summary>
        /// <param name="mouseRay"></param>
        /// <param name="e"></param>
        internal void OnMouseMove(Rhino.Geometry.Line mouseRay,
            Rhino.UI.MouseCallbackEventArgs e)
        {
            // Every gumball receives the move, whether selected or not, so each can update its own
            // hover and drag state.
            GumballProngTable.GumballOnMouseMove(mouseRay, e);
            GumballProngGirdle.GumballOnMouseMove(mouseRay, e);
            GumballProngPavillion.GumballOnMouseMove(mouseRay, e);
            GumballPosition.GumballOnMouseMove(mouseRay, e);
        }

        /// <summary>
        /// The new shape applyed to the selected gumball.
        /// </summary>
        /// <param name="dvc"></param>
        internal void SetSelectedShape(EvroTra.Geometry.RGCurve dvc)
        {
            // Every selected gumball receives the same shape; with none selected nothing changes.
            if (sSelectGirdle)
            {
                parameters.ShapeGirdle = dvc;
            }

            if (sSelectPavillon)
            {
                parameters.ShapePavillion = dvc;
            }

            if (sSelectTable)
            {
                parameters.ShapeTable = dvc;
            }
        }

        /// <summary>
        /// Get the parameters of all the prongs.
        /// </summary>
        /// <returns></returns>
        internal EvroTra.Geometry.Head.HeadProngs.HeadProngParameters BuildParameters()
        {
            // Starts from the stored copy and overlays live values, so fields this method does not
            // set keep their constructor values.
            try
            {
                //update the params.
                EvroTra.Geometry.Head.HeadProngs.HeadProngParameters p =
                    new EvroTra.Geometry.Head.HeadProngs.HeadProngParameters(parameters);
                p.NormalizedPosition = GumballPosition.GetT();
                p.CapHeight = CapHeight;
                p.ShapeGirdle = parameters.ShapeGirdle;
                p.ShapePavillion = parameters.ShapePavillion;
                p.ShapeTable = parameters.ShapeTable;

                p.GemPlane = gemPlane;

                p.GemCurve = parameters.GemCurve;

                p.Straight = sStraight;

                // Each overlay is skipped when the gumball or its parameters are null, leaving the
                // stored value in place.
                var paramsGirdleGumball = GumballProngGirdle?.GetParameters(true);

                if (paramsGirdleGumball != null)
                {
                    p.OrientationGirdle = paramsGirdleGumball.Orient;
                    p.RadiusGirdle = paramsGirdleGumball.Radius;
                }

                var paramsPavillion = GumballProngPavillion?.GetParameters(true);


                if (paramsPavillion != null)
                {
                    p.RadiusPavillion = paramsPavillion.Radius;
                    p.OrientationPavillion = paramsPavillion.Orient;
                    p.PavillionPoint = paramsPavillion.Position;
                }

                var paramsTable = GumballProngTable?.GetParameters(true);

                if (paramsTable != null)
                {
                    p.OrientationTable = paramsTable.Orient;
                    p.TablePoint = paramsTable.Position;
                    p.RadiusTable = paramsTable.Radius;
                }

                // The saved prong plane takes its axes from the girdle circle and its origin from
                // the slider's current point.
                if (GumballProngGirdle != null && GumballProngGirdle.Circle.TryGetPlane(out Plane pl))
                {
                    pl.Origin = GumballPosition.GetPosition();
                    p.PlaneProng = pl;
                }

                return p;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Each of these setters stores a curve reference for GetCurves; no geometry is computed
        /// here.
        /// </summary>
        public void SetCurveG(Rhino.Geometry.Curve prongGCurve)
        {
            this.rowCurve = prongGCurve;
        }

        public void SetCurveT(Rhino.Geometry.Curve prongTCurve)
        {
            this.tableCurve = prongTCurve;
        }

        public void SetCurveP(Rhino.Geometry.Curve prongPCurve)
        {
            this.prongCurve = prongPCurve;
        }

        /// <summary>
        /// returns a list with all the curves of the gumballs
        /// </summary>
        /// <returns>List of curves (3)</returns>
        internal List<Rhino.Geometry.Curve> GetCurves()
        {
            // Order is table curve, then the SetCurveG curve, then the SetCurveP curve; a curve
            // that was never set comes back as null.
            return new List<Curve>() { tableCurve, rowCurve, prongCurve };
        }

        #endregion


        #region privateMethods

        /// <summary>
        /// Set the Prong Parametes with incremental values.
        /// </summary>
        /// <param name="pparams"></param>
        private void UpdateAllInc(
            List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> pparams)
        {
            // Parameter slots are 0 girdle, 1 table, 2 pavilion; each selected gumball adds its
            // slot to its current values.
            if (pparams.Count != 3)
                return;

            if (sSelectTable)
            {
                var par = GumballProngTable.GetParameters(true);
                // A gumball being dragged is skipped, since its own drag already sets its values.
                if (!GumballProngTable.Dragging)
                {
                    GumballProngTable.Update(par.Radius + pparams[1].Radius,
                        par.Position + pparams[1].Position);
                    GumballProngTable.UpdateOrientation(par.Orient + pparams[1].Orient);
                }
            }

            if (sSelectGirdle)
            {
                var par = GumballProngGirdle.GetParameters(true);
                if (!GumballProngGirdle.Dragging)
                {
                    // The girdle's position is forced back to the plane origin on every update.
                    GumballProngGirdle.Update(pparams[0].Radius + par.Radius,
                        new Rhino.Geometry.Point2d(0,
                            0));
                    GumballProngGirdle.UpdateOrientation(par.Orient + pparams[0].Orient);
                }
            }

            if (sSelectPavillon)
            {
                var par = GumballProngPavillion.GetParameters(true);
                if (!GumballProngPavillion.Dragging)
                {
                    GumballProngPavillion.Update(par.Radius + pparams[2].Radius,
                        par.Position + pparams[2].Position);
                    GumballProngPavillion.UpdateOrientation(pparams[2].Orient + par.Orient);
                }
            }
        }

        /// <summary>
        /// Method to update the prong parameters, NOT incremental
        /// </summary>
        private void UpdateAllParams(
            List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> pparams)
        {
            // Same slots and the same skip rules as UpdateAllInc, but the values replace the
            // current ones.
            if (pparams.Count != 3)
                return;

            if (sSelectTable)
            {
                if (!GumballProngTable.Dragging)
                {
                    GumballProngTable.Update(pparams[1].Radius, pparams[1].Position);
                    GumballProngTable.UpdateOrientation(pparams[1].Orient);
                }
            }

            if (sSelectGirdle)
            {
                if (!GumballProngGirdle.Dragging)
                {
                    GumballProngGirdle.Update(pparams[0].Radius, new Point2d(0,
                        0));
                    GumballProngGirdle.UpdateOrientation(pparams[0].Orient);
                }
            }

            if (sSelectPavillon)
            {
                if (!GumballProngPavillion.Dragging)
                {
                    GumballProngPavillion.Update(pparams[2].Radius, pparams[2].Position);
                    GumballProngPavillion.UpdateOrientation(pparams[2].Orient);
                }
            }
        }

        /// <summary>
        /// Return a list with all the prong parameters.
        /// </summary>
        /// <param name="lastSendPoint"></param>
        /// <returns></returns>
        private List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> GetAllProngParameters(
            bool lastSendPoint = false)
        {
            // Always three entries in girdle, table, pavilion order; UpdateAll, UpdateAllInc,
            // UpdateAllParams and the event handlers all index by this order.
            List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters> ps =
                new List<EvroTra.Gumballs.GumballParameters.HeadProngGumballParameters>();

            ps.Add(GumballProngGirdle.GetParameters(lastSendPoint));
            ps.Add(GumballProngTable.GetParameters(lastSendPoint));
            ps.Add(GumballProngPavillion.GetParameters(lastSendPoint));
            return ps;
        }

        #endregion
    }
}
