/*
 * Keeps a prong of a gem head editable through four linked gumballs: one slides along the gem
 * curve, and three (girdle, table, pavilion) edit the radius, orientation and offset of each prong
 * section in a shared prong plane. Moving the curve gumball rebuilds that plane from the curve's
 * perpendicular frame and pushes it to the other three. A drag on one section gumball copies its
 * nonzero radius and orientation increments to the others that are selected. At drag end the
 * change since drag start is reported. Selection and hover flags decide which gumballs are enabled
 * and get mouse events, and GetHeadProngParameters reads the live gumball state back into a
 * HeadProngParameters copy.
 */
using System;
using System.Collections.Generic;
using RhinoGold.RobotArms;
using EvroTra.Geometry;
using EvroTra.Geometry.Head.HeadProngs;
using EvroTra.Gumballs;
using EvroTra.Gumballs.GumballParameters;
using EvroTra.Gumballs.NoMouseEvents.HeadGumballs;
using EvroTra.UI.Geometry.Head;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra.Geometry.Head;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadProng:IDisposable
    {
        public GumballProngCurveNoMouse GumballPosition;
        public event EventHandler<ProngGumballChangeArgs> EndGumballModification;
        public GumballProngNoMouse GumballProngGirdle;
        public GumballProngNoMouse GumballProngPavillion;
        public GumballProngNoMouse GumballProngTable;
        private bool _tableSelected;
        private bool _girdleSelected;
        private bool _pavillionSelected;
        private bool _tableOver;
        private bool _girdleOver;
        private bool _pavillionOver;
        private bool _selectingPosition;
        /// <summary>
        /// World-space pick tolerance, equal to five screen pixels at the position gumball; it
        /// stays 0 until RefreshViewPoertInfo gets a usable scale.
        /// </summary>
        private double _sensibility;
        private HeadProngParameters _prong;
        
        /// <summary>
        /// Shared plane of the three section gumballs; its origin sits on the gem curve and its
        /// frame is the curve's perpendicular frame there.
        /// </summary>
        private Plane _prongP_Plane;
        /// <summary>
        /// Undistorted gem curve as passed to the constructor; NewGemInside always scales a fresh
        /// copy of it, so repeated calls do not compound.
        /// </summary>
        private Curve _gemCurve_Inf;
        /// <summary>
        /// Curve the position gumball slides on; it equals _gemCurve_Inf until NewGemInside
        /// replaces it with a scaled copy.
        /// </summary>
        private Curve _gemCurve;
        /// <summary>
        /// Section curves are only stored through SetCurveG, SetCurveT and SetCurveP and read back
        /// by GetMapCurves; they are null until set.
        /// </summary>
        private Curve _prongGCurve;
        private Curve _prongTCurve;
        private Curve _prongPCurve;
        private Plane _gemPlane;



        private RGCurve _shapeGirdle;
        private RGCurve _shapePavillion;
        private RGCurve _shapeTable;
        
        private bool _straight;

        /// <summary>
        /// T is the position on the gem curve handed to the position gumball; p is copied into
        /// _prong, so later edits to p do not reach this instance.
        /// </summary>
        public HeadProng(HeadProngParameters p, Curve gemCurve, double T)
        {
            var t = p.RecalculateProngPlane(T);
            _prong = new HeadProngParameters(p);
            _gemCurve_Inf = _gemCurve = gemCurve;
            GumballPosition = new GumballProngCurveNoMouse(_gemCurve, T);
            // If the stored prong plane equals the degenerate plane built from three origin
            // points, world YZ is used instead, so the gumballs always get a usable frame.
            _prongP_Plane = p.PlaneProng == new Plane(new Point3d(0,0,0), new Point3d(0,0,0), new Point3d(0,0,0)) ? Plane.WorldYZ : p.PlaneProng;
            // The girdle gumball is fixed at local (0,0); table and pavilion start at their stored
            // points. The last argument follows !Straight only for the table; girdle and pavilion
            // get fixed values.
            GumballProngGirdle = new GumballProngNoMouse(_prongP_Plane, new Point2d(0, 0), p.RadiusGirdle, false);
            GumballProngTable = new GumballProngNoMouse(_prongP_Plane, p.TablePoint, p.RadiusTable, !p.Straight);
            GumballProngPavillion = new GumballProngNoMouse(_prongP_Plane, p.PavillionPoint, p.RadiusPavillion, true);
            _straight = p.Straight;
            _shapeGirdle = p.ShapeGirdle;
            _shapePavillion = p.ShapePavillion;
            _shapeTable = p.ShapeTable;            
            CapHeight = p.CapHeight;
            _gemPlane = p.GemPlane;
            // Orientations are applied after construction because the gumball constructor takes
            // only plane, point, radius and flag.
            GumballProngGirdle.UpdateOrientation(p.OrientationGirdle);
            GumballProngTable.UpdateOrientation(p.OrientationTable);
            GumballProngPavillion.UpdateOrientation(p.OrientationPavillion);
            // All three section gumballs share one set of handlers, which tell them apart by
            // sender; the position gumball has its own set.
            GumballProngTable.OnChange += GumballOnChange; ;
            GumballProngTable.OnChanged += GumballOnChangeEnd;
            GumballProngTable.OnStartChanges += GumballOnStartChanges;            
            GumballProngGirdle.OnChange += GumballOnChange;
            GumballProngGirdle.OnChanged += GumballOnChangeEnd;
            GumballProngGirdle.OnStartChanges += GumballOnStartChanges;            
            GumballProngPavillion.OnChange += GumballOnChange;
            GumballProngPavillion.OnChanged += GumballOnChangeEnd;
            GumballProngPavillion.OnStartChanges += GumballOnStartChanges;
            GumballPosition.OnChange += GumballPositionOnChange;
            GumballPosition.OnChanged += GumballPositionOnChangeEnd;
            GumballPosition.OnStartChanges += GumballPositionOnStartChanges;
        }

        public event  EventHandler GumballChanging;

        /// <summary>
        /// Forwards the start of a position drag as GumballChanging, with null arguments.
        /// </summary>
        private void GumballPositionOnStartChanges(object sender, EventArgs gumballParameters)
        {
            if (null != GumballChanging)
                GumballChanging(this, null);
        }

        /// <summary>
        /// End of a position drag raises EndGumballModification with null arguments, unlike section
        /// drags, which pass the per-gumball changes.
        /// </summary>
        private void GumballPositionOnChangeEnd(object sender, EventArgs gumballParameters)
        {
            if (null != EndGumballModification)
                EndGumballModification(this, null);
        }

        /// <summary>
        /// Projects the gumball point onto _gemCurve, takes the curve's perpendicular frame at that
        /// parameter as the new prong plane and pushes it to the three section gumballs. It then
        /// reports the gumball's change in T as an incremental, non-final plane change so listeners
        /// can move other prongs by the same amount.
        /// </summary>
        private void GumballPositionOnChange(object sender, EventArgs gumballParameters)
        {
            double t;
            _gemCurve.ClosestPoint(GumballPosition.GetPosition(), out t);
            
            bool b = _gemCurve.PerpendicularFrameAt(t, out _prongP_Plane);
            GumballProngGirdle.SetNewProngPlane(_prongP_Plane);
            GumballProngPavillion.SetNewProngPlane(_prongP_Plane);
            GumballProngTable.SetNewProngPlane(_prongP_Plane);
            var dt = GumballPosition.GetDiffT();
            if (null!=OnProngPlaneChange)
                OnProngPlaneChange(this, new ProngPlaneChangeArg(){T = dt, Incremental = true, Final = false});
        }

        /// <summary>
        /// Incremental values of each section gumball captured at the start of a drag, before
        /// CleanInc resets them.
        /// </summary>
        public HeadProngGumballParameters ParametersGirdle { get; private set; }
        public HeadProngGumballParameters ParametersPavilion { get; private set; }
        public HeadProngGumballParameters ParametersTable { get; private set; }
        /// <summary>
        /// Absolute parameters read at the start of a section drag, in girdle, table, pavilion
        /// order; GumballOnChangeEnd subtracts them from the values at drag end.
        /// </summary>
        private List<HeadProngGumballParameters> _tempParams;

        /// <summary>
        /// Read order matters: incremental values are captured into the public properties and
        /// absolute ones into _tempParams before CleanInc clears the accumulated increments for the
        /// new drag.
        /// </summary>
        private void GumballOnStartChanges(object sender, EventArgs gumballParameters)
        {
            var parameters = GetGumballsParameters(true);
            ParametersGirdle = parameters[0];
            ParametersTable = parameters[1];
            ParametersPavilion = parameters[2];
            _tempParams = GetGumballsParameters();
            if (null != GumballChanging)
                GumballChanging(this, null);
            GumballProngGirdle.CleanInc();
            GumballProngTable.CleanInc();
            GumballProngPavillion.CleanInc();
        }

        /// <summary>
        /// Index follows GetGumballsParameters order (0 girdle, 1 table, 2 pavilion), not the
        /// SetSelected order; an unknown sender falls back to 0.
        /// </summary>
        private void GumballOnChange(object sender, EventArgs gumball)
        {
            var id = 0;
            if (sender==GumballProngGirdle)
            {
                id = 0;
            }
            else if (sender == GumballProngPavillion) 
            {
                id = 2;
            }
            else if (sender == GumballProngTable) 
            {
                id = 1;
            }

            // Example: dragging the table radius by +0.2 gives param[1].Radius = 0.2, which is
            // copied to all three; UpdateAll then adds 0.2 to every selected gumball that is not
            // being dragged. A zero increment on the sender leaves each entry with its own
            // increment.
            var param = GetGumballsParameters(true);
            if (param[id].Radius != 0) //si es diferente de 0 asignalo el valor, el resto de gumballs los ajustara
            {
                param[0].Radius = param[id].Radius;
                param[1].Radius = param[id].Radius;
                param[2].Radius = param[id].Radius;
            }
            if (param[id].Orient != 0) //si es diferente de 0 asignalo el valor el resto de gumballs los ajustara
            {
                param[0].Orient = param[id].Orient;
                param[1].Orient = param[id].Orient;
                param[2].Orient = param[id].Orient;
            }
            UpdateAll(param);        
            var dt = 0.0;
            if (sender is GumballProngCurveNoMouse)
            {
                dt = GumballPosition.GetDiffT();
            }
            if (null != OnProngPlaneChange)
                OnProngPlaneChange(this, new ProngPlaneChangeArg() { T = dt, Incremental = true, Final = false });

        }
        public event EventHandler<ProngPlaneChangeArg> OnProngPlaneChange; 

        /// <summary>
        /// Builds the list of changes since drag start by subtracting _tempParams entry by entry,
        /// in girdle, table, pavilion order. It does this only when someone listens to
        /// EndGumballModification, and it needs GumballOnStartChanges to have filled _tempParams
        /// first.
        /// </summary>
        private void GumballOnChangeEnd(object sender, EventArgs gumballParameters)
        {
            if (null!=EndGumballModification)
            {
                var param = GetGumballsParameters();
                for (var i = 0; i < param.Count; i += 1)
                    param[i] = param[i] - _tempParams[i];
                _tempParams = new List<HeadProngGumballParameters>(param);
                EndGumballModification(this,
                    new ProngGumballChangeArgs
                    {
                        ParameterModifications = param
                    });
            }       
        }

        /// <summary>
        /// Expects exactly three entries in girdle, table, pavilion order; any other count is
        /// ignored. Incremental mode adds the values to the current state, otherwise they replace
        /// it.
        /// </summary>
        public void UpdateAll(List<HeadProngGumballParameters> parameters, bool incremental = true)
        {
            if (parameters.Count != 3)
                return;
            if (incremental)
                UpdateAllInc(parameters);
            else
                UpdateAllNotInc(parameters);
        }              

        /// <summary>
        /// Handlers are detached before the gumballs are disposed so no event reaches this object
        /// during teardown. GumballPosition is set to null, so members that read it cannot run
        /// after Dispose.
        /// </summary>
        public void Dispose()
        {
            //Dispose Gumball onChange
            GumballProngTable.OnChange -= GumballOnChange;
            GumballProngTable.OnChanged -= GumballOnChangeEnd;
            GumballProngTable.OnStartChanges -= GumballOnStartChanges;
            GumballProngGirdle.OnChange -= GumballOnChange;
            GumballProngGirdle.OnChanged -= GumballOnChangeEnd;
            GumballProngGirdle.OnStartChanges -= GumballOnStartChanges;
            GumballProngPavillion.OnChange -= GumballOnChange;
            GumballProngPavillion.OnChanged -= GumballOnChangeEnd;
            GumballProngPavillion.OnStartChanges -= GumballOnStartChanges;
            GumballPosition.OnChange -= GumballPositionOnChange;
            GumballPosition.OnChanged -= GumballPositionOnChangeEnd;
            GumballPosition.OnStartChanges -= GumballPositionOnStartChanges;
            
            //Dispose gumballs y modo no selectivo
            GumballPosition.Enabled = false;
            GumballPosition.Dispose();
            GumballPosition = null;
            GumballProngGirdle.Dispose();
            GumballProngTable.Dispose();
            GumballProngPavillion.Dispose();
        }

        /// <summary>
        /// Clears selection only; hover flags and the position gumball's enabled state stay as they
        /// are.
        /// </summary>
        public void UnselectAll()
        {
            _tableSelected = false;
            _girdleSelected = false;
            _pavillionSelected = false;
            GumballProngTable.Enabled = false;
            GumballProngGirdle.Enabled = false;
            GumballProngPavillion.Enabled = false;
        }

        public double CapHeight { get; set; }




        /// <summary>
        /// t is a normalized 0..1 position mapped into the curve domain. Only the plane origin
        /// moves, so the frame keeps its current orientation, and each section gumball gets the
        /// moved plane if it exists.
        /// </summary>
        public void SetNewPositionOnCurve(double t)
        {
            var point = _gemCurve.PointAt(_gemCurve.Domain.ParameterAt(t));
            _prongP_Plane.Origin = point;
            GumballPosition.SetPosition(t);
            if (null != GumballProngTable) GumballProngTable.SetNewProngPlane(_prongP_Plane);
            if (null != GumballProngGirdle) GumballProngGirdle.SetNewProngPlane(_prongP_Plane);
            if (null != GumballProngPavillion) GumballProngPavillion.SetNewProngPlane(_prongP_Plane);
        }

        /// <summary>
        /// Replaces the X and Y of the table and/or pavilion offset with deviation when that part
        /// is selected; the girdle has no offset and is ignored.
        /// </summary>
        public void SetNewPosition(Point2d deviation)
        {
            if (_tableSelected)
            {
                var parameter = GumballProngTable.GetParameters().Position;
                parameter.X = deviation.X;
                parameter.Y = deviation.Y;
                GumballProngTable.UpdatePosition(parameter);
            }
            if (_pavillionSelected)
            {
                var parameter = GumballProngPavillion.GetParameters().Position;
                parameter.X = deviation.X;
                parameter.Y = deviation.Y;
                GumballProngPavillion.UpdatePosition(parameter);
            }
        }

        /// <summary>
        /// geminside is a percentage; the offset is d = girdle diameter × (50 − geminside)/100.
        /// Example: girdle radius 0.5 and geminside 30 give d = 1 × 0.2 = 0.2; geminside 50 gives d
        /// = 0 and no move.
        /// </summary>
        public void NewGemInside(int geminside)
        {
            var t = GumballPosition.GetT();
            var d = (GumballProngGirdle.GetParameters().Radius * 2) * ((100.0 - (geminside + 50)) / 100.0);
            // Negative T values are mirrored to positive before sampling the undistorted curve by
            // normalized length.
            var pt = _gemCurve_Inf.PointAtNormalizedLength(t < 0 ? -t : t);
            //actualizar plano
            Plane pnt;
            // Moves the point by d along the unit direction from the gem plane origin, since
            // Unitize normalizes the vector in place.
            if (Math.Abs(d) > 0)
            {
                var direction = pt - _gemPlane.Origin;
                var u = direction.Unitize();
                pt.Transform(Transform.Translation(direction * d));
            }
            // New prong plane: X axis points back to the gem center and Y axis is the gem normal.
            pnt = new Plane(pt, _gemPlane.Origin - pt, _gemPlane.Normal);
            //actualizar escala curva gema distorsionada
            var escaladelacurvadedistorsion = d / (GumballProngGirdle.GetParameters().Radius * 2);
            _gemCurve = _gemCurve_Inf.DuplicateCurve();
            var x = _gemCurve.Translate(Plane.WorldXY.Origin - _gemPlane.Origin);
            _gemCurve.Scale((escaladelacurvadedistorsion / 2.5) + 1);
            var y = _gemCurve.Translate(_gemPlane.Origin - Plane.WorldXY.Origin);
            // The position gumball is rebuilt on the scaled curve at the same T. Its handlers are
            // moved to the new instance so events keep flowing, and it comes back enabled whatever
            // its previous state.
            GumballPosition.OnChange -= GumballPositionOnChange;
            GumballPosition.OnChanged -= GumballPositionOnChangeEnd;
            GumballPosition.OnStartChanges -= GumballPositionOnStartChanges;
            GumballPosition.Dispose();
            GumballPosition = new GumballProngCurveNoMouse(_gemCurve, t);
            GumballPosition.Enabled = true;
            GumballPosition.OnChange += GumballPositionOnChange;
            GumballPosition.OnChanged += GumballPositionOnChangeEnd;
            GumballPosition.OnStartChanges += GumballPositionOnStartChanges;
            GumballProngGirdle.SetNewProngPlane(pnt);
            GumballProngTable.SetNewProngPlane(pnt);
            GumballProngPavillion.SetNewProngPlane(pnt);
        }

        /// <summary>
        /// Applies deltas; a part whose deltas are all zero is left untouched. Table height is
        /// added to Y while pavilion height is subtracted, because the pavilion offset grows
        /// downward in the prong plane.
        /// </summary>
        public void SetNewProngParamsInc(double tableHeigth, double pavillionH, double radTable, double radGirdle, double radPavillion, bool straight)
        {
            //table
            if (Math.Abs(tableHeigth) > 0 || Math.Abs(radTable) > 0)
            {
                var param = GumballProngTable.GetParameters();
                param.Position.Y += tableHeigth;
                param.Radius += radTable;
                GumballProngTable.SetNegativeX(!straight, param.Position);
                GumballProngTable.Update(param.Radius, param.Position);
            }
            //pavillion
            if (Math.Abs(pavillionH) > 0 || Math.Abs(radPavillion) > 0)
            {
                var param = GumballProngPavillion.GetParameters();
                param.Position.Y -= pavillionH;
                param.Radius += radPavillion;
                GumballProngPavillion.NoNegativeX = straight;
                GumballProngPavillion.Update(param.Radius, param.Position);
            }
            //girdle
            if (Math.Abs(radGirdle) > 0)
            {
                double param = GumballProngGirdle.GetParameters().Radius;
                param += radGirdle;
                // Only the girdle radius changes; Point2d.Unset is passed in place of a position.
                GumballProngGirdle.Update(param, Point2d.Unset);
            }
        }

        /// <summary>
        /// Absolute counterpart of SetNewProngParamsInc: the pavilion is stored with negative Y, so
        /// pavillionH 1.2 becomes Y = −1.2. A part is updated only when its height or radius
        /// differs from the current value.
        /// </summary>
        public void SetNewProngParams(double tableHeigth, double pavillionH, double radTable, double radGirdle, double radPavillion, double getX, bool straight)
        {
            var paramTable = GumballProngTable.GetParameters();
            var paramPavillion = GumballProngPavillion.GetParameters();
            var radgir = GumballProngGirdle.GetParameters().Radius;
            if (tableHeigth != paramTable.TablePoint.Y || radTable != paramTable.Radius)
            {
                var v = paramTable.TablePoint;
                v.Y = tableHeigth;
                GumballProngTable.SetNegativeX(!straight, v);
                GumballProngTable.Update(radTable, v);
            }
            if (-pavillionH != paramPavillion.PavillionPoint.Y || radPavillion != paramPavillion.Radius)
            {
                var v = paramPavillion.PavillionPoint;
                v.Y = -pavillionH;
                GumballProngPavillion.NoNegativeX = straight;
                GumballProngPavillion.Update(radPavillion, v);
            }
            if (radGirdle != radgir)
            {
                radgir = radGirdle;
                GumballProngGirdle.Update(radgir, Point2d.Unset);
            }
        }
        
        /// <summary>
        /// Index order here is 0 table, 1 girdle, 2 pavilion; other values are ignored. Selecting a
        /// part also enables its gumball, so selection and enabled state stay in step.
        /// </summary>
        public void SetSelected(int i, bool sel)
        {
            switch (i)
            {
                default:
                    {
                        break;
                    }
                case 0:
                    {
                        _tableSelected = sel;
                        if (sel)
                            GumballProngTable.Enabled = true;
                        else
                            GumballProngTable.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        _girdleSelected = sel;
                        if (sel)
                            GumballProngGirdle.Enabled = true;
                        else
                            GumballProngGirdle.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        _pavillionSelected = sel;
                        if (sel)
                            GumballProngPavillion.Enabled = true;
                        else
                            GumballProngPavillion.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Records hover state with the same index order as SetSelected.
        /// </summary>
        public void SetOver(int i, bool ov)
        {
            switch (i)
            {
                default:
                    {
                        break;
                    }
                case 0:
                    {
                        _tableOver = ov;
                        break;
                    }
                case 1:
                    {
                        _girdleOver = ov;
                        break;
                    }
                case 2:
                    {
                        _pavillionOver = ov;
                        break;
                    }
            }
        }

        /// <summary>
        /// Toggles selection of every hovered part, for example a selected table under the cursor
        /// becomes unselected and disabled. Returns true if any part was hovered, whether or not
        /// the click changed anything.
        /// </summary>
        public bool SetSelectedOver()
        {
            if (_tableOver)
            {
                _tableSelected = !_tableSelected;
                if (_tableSelected)
                    GumballProngTable.Enabled = true;
                else
                    GumballProngTable.Enabled = false;
            }
            if (_girdleOver)
            {
                _girdleSelected = !_girdleSelected;
                if (_girdleSelected)
                    GumballProngGirdle.Enabled = true;
                else
                    GumballProngGirdle.Enabled = false;
            }
            if (_pavillionOver)
            {
                _pavillionSelected = !_pavillionSelected;
                if (_pavillionSelected)
                    GumballProngPavillion.Enabled = true;
                else
                    GumballProngPavillion.Enabled = false;
            }
            return _pavillionOver || _girdleOver || _tableOver;
        }

        public double GetSensibilityDistance()
        {
            return _sensibility;
        }

        /// <summary>
        /// With inc, tinc is added to the current T, otherwise it is taken as T. One wrap keeps
        /// results in range for small steps, e.g. 0.95 + 0.1 = 1.05 becomes 0.05. When this prong
        /// started the change (isSender), only the stored plane is refreshed because its gumballs
        /// already moved; otherwise the position gumball and section gumballs are moved too.
        /// </summary>
        public void RecomputeProngPlane(double tinc, bool inc = true, bool isSender = true)
        {
            var t = inc ? GumballPosition.GetT() + tinc : tinc;
            if (t > 1)
                t -= 1;
            if (t < 0)
                t += 1;
            _gemCurve.PerpendicularFrameAt(_gemCurve.Domain.ParameterAt(t), out _prongP_Plane);
            if (isSender == false)
            {
                GumballPosition.SetPosition(t);
                SetProngPlane(_prongP_Plane);
            }
        }

        /// <summary>
        /// Converts a five-pixel pick radius into world units at the position gumball: a scale of
        /// 10 pixels per unit gives 0.5. The lower bound on scale avoids dividing by zero or
        /// near-zero.
        /// </summary>
        public void RefreshViewPoertInfo(DrawEventArgs e)
        {
            double scale;
            if (e.Viewport.GetWorldToScreenScale(GumballPosition.GetPosition(), out scale) && scale > 1.490116119385e-08)
                _sensibility = 5 / scale;
        }

        /// <summary>
        /// Pushes a plane to the section gumballs without changing _prongP_Plane or the position
        /// gumball.
        /// </summary>
        internal void SetProngPlane(Plane p)
        {
            GumballProngPavillion.SetNewProngPlane(p);
            GumballProngGirdle.SetNewProngPlane(p);
            GumballProngTable.SetNewProngPlane(p);
        }

        public bool TableSelected
        {
            get { return _tableSelected; }
        }
        public bool GirdleSelected
        {
            get { return _girdleSelected; }
        }
        public bool PavillionSelected
        {
            get { return _pavillionSelected; }
        }
        
        public bool TableOver
        {
            get { return _tableOver; }
        }
        
        public bool GirdleOver
        {
            get { return _girdleOver; }
        }
        
        public bool PavillionOver
        {
            get { return _pavillionOver; }
        }
        
        /// <summary>
        /// Unlike Selected, Over also counts position selection mode, so the prong reports hover
        /// while the position gumball is active.
        /// </summary>
        public bool Over
        {
            get
            {
                return _girdleOver || _pavillionOver || _tableOver || _selectingPosition;
            }
        }
        
        public bool Selected
        {
            get
            {
                return _girdleSelected || _pavillionSelected || _tableSelected;
            }
        }
        
        #region ProngObjParams
        
        /// <summary>
        /// Reads each gumball's own hover state, which can differ from the _xxxOver flags set
        /// through SetOver.
        /// </summary>
        public bool OnGumball
        {
            get
            {
                return GumballProngTable.Over || GumballProngGirdle.Over || GumballProngPavillion.Over;
            }
        }
        /// <summary>
        /// Keeps the position gumball's enabled state and _selectingPosition in step.
        /// </summary>
        public bool EnablePositionGumball
        {
            get
            {
                return _selectingPosition;
            }
            set
            {
                GumballPosition.Enabled = value;
                _selectingPosition = value;                
            }
        }

        /// <summary>
        /// Repackages GetHeadProngParameters, with T as PositionOnGemCurve and Straight from this
        /// instance's flag.
        /// </summary>
        internal ProngObjParamsRG5 GetProngParaMeters()
        {
            var parameter = GetHeadProngParameters();
            return new ProngObjParamsRG5()
            {
                CapHeight = parameter.CapHeight,
                GirdleOrient = parameter.OrientationGirdle,
                PavillionPoint = parameter.PavillionPoint,
                TablePoint = parameter.TablePoint,
                ShapeGirdle = parameter.ShapeGirdle,
                PavillionOrient = parameter.OrientationPavillion,
                PositionOnGemCurve = parameter.T,
                RadiusProngGirdle = parameter.RadiusGirdle,
                RadiusProngPavillion = parameter.RadiusPavillion,
                RadiusProngTable = parameter.RadiusTable,
                ShapePavillion = parameter.ShapePavillion,
                ShapeTable = parameter.ShapeTable,
                Straight = _straight,
                TableOrient = parameter.OrientationTable
            };
        }

        /// <summary>
        /// Only the table gumball is reconfigured here; the pavilion's NoNegativeX is set in
        /// SetNewProngParams and SetNewProngParamsInc.
        /// </summary>
        internal void SetStraightProng(bool straight)
        {
            _straight = straight;
            GumballProngTable.SetNegativeX(!straight);
        }
        #endregion

        internal double GetT()
        {
            return GumballPosition.GetT();
        }

        internal void UnselectOvers()
        {
            _girdleOver = _pavillionOver = _tableOver = false;
        }

        /// <summary>
        /// Only selected section gumballs receive mouse-down, so only they can start a drag.
        /// </summary>
        internal void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (Selected)
            {
                if(_tableSelected)
                    GumballProngTable.GumballOnMouseDown(e);
                if(_girdleSelected)
                    GumballProngGirdle.GumballOnMouseDown(e);
                if (_pavillionSelected)
                    GumballProngPavillion.GumballOnMouseDown(e);
            }
        }

        /// <summary>
        /// Mouse-up goes to every gumball that is dragging, the position gumball included, so a
        /// drag can end even if the selection changed in between.
        /// </summary>
        internal void OnMouseUp(MouseCallbackEventArgs e)
        {
            if (GumballProngTable.Dragging)
            {
                GumballProngTable.GumballOnMoseUp(e);
            }
            if (GumballProngGirdle.Dragging)
                GumballProngGirdle.GumballOnMoseUp(e);
            if (GumballProngPavillion.Dragging)
                GumballProngPavillion.GumballOnMoseUp(e);
            if (GumballPosition.Dragging)
                GumballPosition.GumballOnMoseUp(e);
        }

        /// <summary>
        /// Every gumball gets each move, so hover state and drags stay current whatever is
        /// selected.
        /// </summary>
        internal void OnMouseMove(Line line, MouseCallbackEventArgs mouseCallback)
        {
            GumballProngTable.GumballOnMouseMove(line, mouseCallback);
            GumballProngGirdle.GumballOnMouseMove(line, mouseCallback);
            GumballProngPavillion.GumballOnMouseMove(line, mouseCallback);
            GumballPosition.GumballOnMouseMove(line, mouseCallback);
            
        }

        /// <summary>
        /// Starts from a copy of _prong and overwrites it with live gumball values. The prong plane
        /// takes the girdle circle's orientation with its origin moved to the position gumball's
        /// point on the curve.
        /// </summary>
        internal HeadProngParameters GetHeadProngParameters()
        {
            var gprp = GumballProngGirdle.GetParameters();
            var pprp = GumballProngPavillion.GetParameters();
            var tprp = GumballProngTable.GetParameters();
            Plane pt;
            GumballProngGirdle.Circle.TryGetPlane(out pt);
            pt.Origin = GumballPosition.GetPosition();

            var gp = new HeadProngParameters(_prong)
            {
#region obtencion y paso de parametros al gem onCurve                
                T = GumballPosition.GetT(),
                RadiusGirdle = gprp.Radius,
                RadiusPavillion = pprp.Radius,
                RadiusTable = tprp.Radius,
                OrientationGirdle = gprp.Orient,
                OrientationPavillion = pprp.Orient,
                OrientationTable = tprp.Orient,
                TablePoint = tprp.Position,
                PavillionPoint = pprp.Position,
                CapHeight = CapHeight,
                ShapeGirdle = _prong.ShapeGirdle,
                ShapePavillion = _prong.ShapePavillion,
                ShapeTable = _prong.ShapeTable,
                PlaneProng = pt,
                GemPlane = _gemPlane,
                GemCurve = _prong.GemCurve,
                Straight = _straight
#endregion
            };
            return gp;
        }

        /// <summary>
        /// The new shape goes to every selected part. _prong keeps the passed curve while the
        /// fields keep their own duplicates.
        /// </summary>
        internal void SetNewShape(RGCurve newCurve)
        {
            if (_girdleSelected)
            {
                _prong.ShapeGirdle = newCurve;
                _shapeGirdle = newCurve.Duplicate();
            }
            if (_pavillionSelected)
            {
                _prong.ShapePavillion = newCurve;
                _shapePavillion = newCurve.Duplicate();
            }
            if (_tableSelected)
            {
                _prong.ShapeTable = newCurve;
                _shapeTable = newCurve.Duplicate();
            }
        }

        /// <summary>
        /// Order is table, girdle, pavilion; entries not yet set are null.
        /// </summary>
        internal List<Curve> GetMapCurves()
        {
            return new List<Curve>
                {
                (_prongTCurve),
                (_prongGCurve),
                (_prongPCurve)
            };
        }        
        
        /// <summary>
        /// Adds each delta to the gumball's current radius, position and orientation, only for
        /// selected gumballs not being dragged, because a dragged gumball already carries the
        /// change itself. The girdle position is held at (0,0).
        /// </summary>
        private void UpdateAllInc(List<HeadProngGumballParameters> parameters)
        {
            if (parameters.Count != 3)
                return;
            if (_tableSelected)
            {
                var gprp = GumballProngTable.GetParameters();
                if (!GumballProngTable.Dragging)
                {
                    GumballProngTable.Update(gprp.Radius + parameters[1].Radius, gprp.Position + parameters[1].Position);
                    GumballProngTable.UpdateOrientation(gprp.Orient + parameters[1].Orient);
                }
            }
            if (_girdleSelected)
            {
                var gprp = GumballProngGirdle.GetParameters();
                if (!GumballProngGirdle.Dragging)
                {
                    GumballProngGirdle.Update(parameters[0].Radius + gprp.Radius, new Point2d(0, 0));
                    GumballProngGirdle.UpdateOrientation(parameters[0].Orient + gprp.Orient);
                }
            }
            if (_pavillionSelected)
            {
                var gprp = GumballProngPavillion.GetParameters();
                if (!GumballProngPavillion.Dragging)
                {
                    GumballProngPavillion.Update(gprp.Radius + parameters[2].Radius, gprp.Position + parameters[2].Position);
                    GumballProngPavillion.UpdateOrientation(parameters[2].Orient + gprp.Orient);
                }
            }
        }

        /// <summary>
        /// Same selection and drag rules as UpdateAllInc, but values replace the current state
        /// instead of being added.
        /// </summary>
        private void UpdateAllNotInc(List<HeadProngGumballParameters> parameters)
        {
            if (parameters.Count != 3)
                return;
            if (_tableSelected)
            {
                if (!GumballProngTable.Dragging)
                {
                    GumballProngTable.Update(parameters[1].Radius, parameters[1].Position);
                    GumballProngTable.UpdateOrientation(parameters[1].Orient);
                }
            }
            if (_girdleSelected)
                if (!GumballProngGirdle.Dragging)
                {
                    GumballProngGirdle.Update(parameters[0].Radius, new Point2d(0, 0));
                    GumballProngGirdle.UpdateOrientation(parameters[0].Orient);
                }
            if (_pavillionSelected)
            {
                if (!GumballProngPavillion.Dragging)
                {
                    GumballProngPavillion.Update(parameters[2].Radius, parameters[2].Position);
                    GumballProngPavillion.UpdateOrientation(parameters[2].Orient);
                }
            }           
        }
        /// <summary>
        /// Order here is girdle, table, pavilion, which every index-based reader in this class
        /// relies on; with incremental true each entry holds the accumulated change rather than
        /// absolute values.
        /// </summary>
        private List<HeadProngGumballParameters> GetGumballsParameters(bool incremental=false)
        {
            return new List<HeadProngGumballParameters>
            {
                GumballProngGirdle.GetParameters(incremental),
                GumballProngTable.GetParameters(incremental),
                GumballProngPavillion.GetParameters(incremental)
            };
        }
        /// <summary>
        /// Stores the reference only; nothing here copies or checks the curve.
        /// </summary>
        public void SetCurveG(Curve prongGCurve)
        {
            _prongGCurve = prongGCurve;
        }
        public void SetCurveT(Curve prongTCurve)
        {
            _prongTCurve = prongTCurve;
        }
        public void SetCurveP(Curve prongPCurve)
        {
            _prongPCurve = prongPCurve;
        }
    }
}
