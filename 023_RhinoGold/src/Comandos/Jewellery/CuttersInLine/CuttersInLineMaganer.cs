/*
 * Keeps a live preview of jewellery cutters and of the shape left after subtracting them from a
 * picked Brep. ChangeType chooses the current cutter type: it snapshots or releases the outgoing
 * set, then builds the new one from the stored parameters. Changes raised by any cutter set reach
 * private handlers that call RedrawEvent. RedrawEvent gathers the target Brep and every existing
 * cutter's Breps, and a BackgroundWorker runs the Boolean difference; the completion handler
 * stores the result for GetBrepCut and the draw handlers. The constructors hook four static
 * display events, and Dispose unhooks them.
 */
namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using EvroTra.Geometry;
    using EvroTra.Objects;

    public partial class CuttersInLineMaganer : IDisposable
    {
        // -- FIELDS ------------------------------------------------------------------------------
        private readonly IEnumerable <IGem> e_Gems;
        /// <summary>
        /// Runs the Boolean difference off the calling thread; RedrawEvent uses its IsBusy flag to
        /// decide whether to start a run or only set e_Reload.
        /// </summary>
        private readonly BackgroundWorker backgroundWorker;
        private CuttersInLine e_CuttersGems;
        private CuttersInLine e_CuttersBetween;
        private CutterTransversalUIManager e_CuttersTransversal;
        /// <summary>
        /// Read by ChangeType before being overwritten, so the set built for the old type is the
        /// one released.
        /// </summary>
        private TypeCutters e_Type;
        /// <summary>
        /// Shared by the Gem and Between sets, so a full release of either set clears it for both.
        /// </summary>
        private CuttersInLineParameters e_Parameters;
        private CutterInLineTransversalParameters e_ParametersTransversal;
        /// <summary>
        /// Target picked by SetBrepToCut; while null, RedrawEvent does nothing and no target is
        /// drawn.
        /// </summary>
        private Brep e_Brep;
        /// <summary>
        /// Latest difference result, drawn and boxed in place of e_Brep whenever it is not null.
        /// </summary>
        private Brep e_CustomBrep;
        private DisplayMaterial e_MatPre;
        /// <summary>
        /// Snapshot of the gem cutters taken when ChangeType leaves the Gem type; GetGemBrep
        /// returns it while another type is current.
        /// </summary>
        private IEnumerable <Brep> breps_Gem;
        private IEnumerable <Brep> breps_Between;
        /// <summary>
        /// Set when a redraw is requested while the worker is busy, so the completion handler
        /// starts one more run and the latest change is not lost.
        /// </summary>
        private bool e_Reload;

        // -- DELEGATE EVENT ----------------------------------------------------------------------
        private EventHandler<SizeArgs> updateValues;
        private EventHandler<OneCutterOnlineChange> changedvalue;
        #region Events

        /// <summary>
        /// Each accessor combines or removes the handler against the value it last read and
        /// publishes it only if the field still holds that value. If another thread changed the
        /// field in between, CompareExchange returns the newer delegate and the loop retries on it,
        /// so concurrent subscriptions are not dropped.
        /// </summary>
        public event EventHandler<SizeArgs> OnUpdateValues
        {
            add
            {
                EventHandler<SizeArgs> handler = updateValues;
                EventHandler<SizeArgs> assumed;

                do
                {
                    assumed = handler;
                    EventHandler<SizeArgs> newhandler =
                        (EventHandler<SizeArgs>) Delegate.Combine(assumed, value);
                    // CompareExchange returns the value the field held before the call; it equals
                    // assumed only when the swap took place.
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref updateValues, newhandler, assumed);
                }
                while (handler != assumed);
            }

            remove
            {
                EventHandler<SizeArgs> handler = updateValues;
                EventHandler<SizeArgs> assumed;

                do
                {
                    assumed = handler;
                    EventHandler<SizeArgs> newhandler =
                        (EventHandler<SizeArgs>) Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref updateValues, newhandler, assumed);
                }
                while (handler != assumed);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap loop as OnUpdateValues, but for single-cutter changes.
        /// </summary>
        public event EventHandler<OneCutterOnlineChange> OnChangedValue
        {
            add
            {
                EventHandler<OneCutterOnlineChange> handler = changedvalue;
                EventHandler<OneCutterOnlineChange> assumed;

                do
                {
                    assumed = handler;
                    EventHandler<OneCutterOnlineChange> newhandler =
                        (EventHandler<OneCutterOnlineChange>) Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref changedvalue, newhandler, assumed);
                }
                while (handler != assumed);
            }

            remove
            {
                EventHandler<OneCutterOnlineChange> handler = changedvalue;
                EventHandler<OneCutterOnlineChange> assumed;

                do
                {
                    assumed = handler;
                    EventHandler<OneCutterOnlineChange> newhandler =
                        (EventHandler<OneCutterOnlineChange>) Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref changedvalue, newhandler, assumed);
                }
                while (handler != assumed);
            }
        }
        #endregion

        // -- CONSTRUCTOR -------------------------------------------------------------------------
        public CuttersInLineMaganer(CuttersInLineParameters param, IEnumerable<IGem> gems, TypeCutters status = TypeCutters.Gem)
        {
            // Parameters must be stored before ChangeType runs, because ComputeGems and
            // ComputeBetween return early while e_Parameters is null.
            e_Parameters = param;
            backgroundWorker = new BackgroundWorker();
            e_Gems = gems;
            
            backgroundWorker.DoWork += BackgroundWorkerOnDoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorkerOnRunWorkerCompleted;
            
            ChangeType(status);
            SetEvents(true);
        }

        /// <summary>
        /// A null result, either from a missing argument list or from a cancelled run, clears the
        /// cut shape. Otherwise every existing cutter set gets a purple two-sided material, with
        /// back-face values copied from the front so both sides shade alike. The result is then
        /// stored, a pending redraw is started, and AfterChange is raised.
        /// </summary>
        private void BackgroundWorkerOnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(e.Result == null)
            {
                e_CustomBrep = null;
                return;
            }

            var mat = new DisplayMaterial(Color.Purple, 1.0);
            mat.IsTwoSided = true;
            mat.BackAmbient = mat.Ambient;
            mat.BackSpecular = mat.Specular;
            mat.BackDiffuse = mat.Diffuse;
            mat.BackEmission = mat.Emission;
            mat.BackShine = mat.Shine;
            mat.BackTransparency = mat.Transparency;

            if (e_CuttersBetween != null)
                e_CuttersBetween.SetMaterial(mat);
            if (e_CuttersGems != null)
                e_CuttersGems.SetMaterial(mat);
            if (e_CuttersTransversal != null)
                e_CuttersTransversal.SetMaterial(mat);

            e_CustomBrep = e.Result as Brep;
            if (e_Reload) RedrawEvent();
            AfterChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The first list item is the shape being cut and the rest are cutters, subtracted one by
        /// one. Example: for [target, c1, c2], pp starts as target and becomes the single piece
        /// left after removing c1. If removing c2 gives null or two pieces, pp stays unchanged and
        /// c2 is skipped. Cancellation leaves Result unset, which reads as null.
        /// </summary>
        private void BackgroundWorkerOnDoWork(object sender, DoWorkEventArgs e)
        {
            var gem = e.Argument as List<Brep>;
            if (gem == null) return;

            if (backgroundWorker.CancellationPending)
                return;

            Brep pp = gem[0];
            // Mutating the list is harmless because RedrawEvent builds a new list for every run.
            gem.RemoveAt(0);
            foreach (Brep brep in gem)
            {
                if (backgroundWorker.CancellationPending)
                    return;
                Brep[] result = Brep.CreateBooleanDifference(pp, brep, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                if (result != null && result.Length == 1)
                    pp = result[0];
            }

            e.Result = pp;
        }

        // -- CONSTRUCTOR -------------------------------------------------------------------------
        public CuttersInLineMaganer(CutterInLineTransversalParameters param, IEnumerable<IGem> gems)
        {
            e_ParametersTransversal = param;
            backgroundWorker = new BackgroundWorker();
            e_Gems = gems;

            backgroundWorker.DoWork += BackgroundWorkerOnDoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorkerOnRunWorkerCompleted;

            ChangeType(TypeCutters.All);
            SetEvents(true);
        }
        #region Cutters
        // -- CHANGE VALUES -----------------------------------------------------------------------
        public void ChangeType(TypeCutters status)
        {
            switch (e_Type)
            {
                case TypeCutters.Gem:

                    if(e_CuttersGems != null)
                        breps_Gem = e_CuttersGems.Breps();
                    DisposeGem(); break;

                case TypeCutters.Between:

                    if (e_CuttersBetween != null)
                        breps_Between = e_CuttersBetween.Breps();
                    DisposeBetween(); break;

                // The transversal set is released without a snapshot, because GetTranBrep reads
                // the manager's Geometry directly.
                case TypeCutters.All:  
                    DisposeTrans(); break;            
            }

            e_Type = status;
            switch (e_Type)
            {
                case TypeCutters.Gem: ComputeGems(); break;

                case TypeCutters.Between: ComputeBetween(); break;

                case TypeCutters.All: 
                    ComputeTrans(); break; 
            }

            RedrawEvent();
        }

        /// <summary>
        /// ChangeType already calls RedrawEvent; if that call started a run, this second call finds
        /// the worker busy and sets e_Reload, so one more difference runs afterwards.
        /// </summary>
        public void ChangeParameters(CuttersInLineParameters param)
        {
            e_Parameters = param;

            ChangeType(e_Type);
            RedrawEvent();
        }

        public void ChangeParameters(CutterInLineTransversalParameters all)
        {
            e_ParametersTransversal = all;

            ChangeType(e_Type);
            RedrawEvent();
        }

        #endregion

        // -- CLEAR -------------------------------------------------------------------------------
        public void Dispose()
        {
            DisposeGem();
            DisposeBetween();
            DisposeTrans();

            SetEvents(false);
        }

        public Brep GetBrepCut()
        {
            return e_CustomBrep;
        }


        #region DISPOSE CUTTERS
        /// <summary>
        /// Disables and releases the manager and unhooks its change event. The references are
        /// cleared only when full is true; otherwise the field keeps the released object, and the
        /// null checks in RedrawEvent and the draw handlers still see it.
        /// </summary>
        public void DisposeTrans(bool full = false)
        {
            if (e_CuttersTransversal == null) return;

            e_CuttersTransversal.Enable(false);
            e_CuttersTransversal.Dispose();
            e_CuttersTransversal.OnChanged -= SetValuesChange;

            if (full)
            {
                e_ParametersTransversal = null;
                e_CuttersTransversal = null;
            }
        }

        /// <summary>
        /// With full set, this also clears e_Parameters, which the gem set reads as well.
        /// </summary>
        public void DisposeBetween(bool full = false)
        {
            if (e_CuttersBetween == null) return;

            e_CuttersBetween.Dispose();
            e_CuttersBetween.OnUpdateValues -= SetSizeValueChange;
            e_CuttersBetween.OnChangedOneValue -= EventOnOneChangeValue;

            e_CuttersBetween.ClearCutters();

            if (full)
            {
                e_Parameters = null;
                e_CuttersBetween = null;
            }
        }
        public void DisposeGem(bool full = false)
        {
            if (e_CuttersGems == null) return;

            e_CuttersGems.Dispose();
            e_CuttersGems.OnUpdateValues -= SetSizeValueChange;
            e_CuttersGems.OnChangedOneValue -= EventOnOneChangeValue;
            e_CuttersGems.ClearCutters();

            if (full)
            {
                e_Parameters = null;
                e_CuttersGems = null;
            }
        }

        #endregion

        #region COMPUTE CUTTERS
        /// <summary>
        /// Builds the gem set from the plane, sizes and curve, routes its three events to this
        /// manager, then applies rotation, Z offset, length and start/end sizes from e_Parameters.
        /// </summary>
        public void ComputeGems()
        {
            if (e_Parameters == null) return;

            DisposeGem();
            e_CuttersGems = new CuttersInLine(
                               e_Parameters.PlaneGems,
                               e_Parameters.GemSizes,
                               e_Parameters.Curve);

            e_CuttersGems.OnUpdateValues += SetSizeValueChange;
            e_CuttersGems.OnChangedOneValue += EventOnOneChangeValue;
            e_CuttersGems.OnChange += SetValuesChange;

            e_CuttersGems.SetRotationAllCutters(e_Parameters.GemRotation);
            e_CuttersGems.SetZAllCutters(e_Parameters.GemMoveZ);
            e_CuttersGems.SetLongAllCutters(e_Parameters.GemLenght);

            e_CuttersGems.SetYStartAllCutters(e_Parameters.HeightStart);
            e_CuttersGems.SetXStartAllCutters(e_Parameters.WidthStart);
            e_CuttersGems.SetYEndtAllCutters(e_Parameters.HeightEnd);
            e_CuttersGems.SetXEndAllCutters(e_Parameters.WidthEnd);
        }

        /// <summary>
        /// Takes exactly the same inputs and settings as ComputeGems; only the field that holds the
        /// result differs.
        /// </summary>
        public void ComputeBetween()
        {           
            if (e_Parameters == null) return;

            DisposeBetween();
            e_CuttersBetween = new CuttersInLine(
                                    e_Parameters.PlaneGems,
                                    e_Parameters.GemSizes,
                                    e_Parameters.Curve);

            e_CuttersBetween.OnUpdateValues += SetSizeValueChange;
            e_CuttersBetween.OnChangedOneValue += EventOnOneChangeValue;
            e_CuttersBetween.OnChange += SetValuesChange;

            e_CuttersBetween.SetRotationAllCutters(e_Parameters.GemRotation);
            e_CuttersBetween.SetZAllCutters(e_Parameters.GemMoveZ);
            e_CuttersBetween.SetLongAllCutters(e_Parameters.GemLenght);

            e_CuttersBetween.SetYStartAllCutters(e_Parameters.HeightStart);
            e_CuttersBetween.SetXStartAllCutters(e_Parameters.WidthStart);
            e_CuttersBetween.SetYEndtAllCutters(e_Parameters.HeightEnd);
            e_CuttersBetween.SetXEndAllCutters(e_Parameters.WidthEnd);
        }

        /// <summary>
        /// Builds the manager from the gems and the profile curve, enables it, and routes its
        /// changes to SetValuesChange, which also raises OnTransversalChanged.
        /// </summary>
        public void ComputeTrans()
        {      
            if (e_ParametersTransversal == null) return;

            DisposeTrans();

            e_CuttersTransversal =
                  new CutterTransversalUIManager(
                      e_Gems,
                      e_ParametersTransversal.ProfileCurve,
                      e_ParametersTransversal.Closed);

            e_CuttersTransversal.Enable(true);
            e_CuttersTransversal.OnChanged += SetValuesChange;
        }

        #endregion

        #region GETTERS

        /// <summary>
        /// While Gem is current, returns the live cutter Breps; otherwise returns the snapshot from
        /// the last time ChangeType left Gem, which is null if that never happened.
        /// </summary>
        public IEnumerable<Brep> GetGemBrep()
        {
            if (e_Type != TypeCutters.Gem)
                return breps_Gem;

            return e_CuttersGems.Breps();
        }

        public IEnumerable<Brep> GetBetweenBrep()
        {
            if (e_Type != TypeCutters.Between)
                return breps_Between;

            return e_CuttersBetween.Breps();
        }

        public Brep GetTranBrep()
        {
            return e_CuttersTransversal.Geometry;
        }

        #endregion

        #region CUSTOM BREP

        /// <summary>
        /// An empty id clears both the target and the result without redrawing. Otherwise the
        /// object is found in the active document, its geometry is converted to a Brep and its
        /// render material is kept for shading, and then a new difference starts.
        /// </summary>
        public void SetBrepToCut(Guid id)
        {
            if (id != Guid.Empty)
            {
                RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(id);
                Brep brep = Brep.TryConvertBrep(obj.Geometry);
                Material mat = obj.GetMaterial(true);

                e_Brep = brep;
                e_MatPre = new DisplayMaterial(mat);

                RedrawEvent();
            }
            else
            {
                e_Brep = null;
                e_CustomBrep = null;
            }
        }

        /// <summary>
        /// Example: a target plus three gem cutters and no other sets gives a list of four, and the
        /// worker subtracts the cutters. A list holding only the target clears the result instead.
        /// When the worker is busy, only e_Reload is set, and the completion handler runs again
        /// with the state current at that time.
        /// </summary>
        internal void RedrawEvent()
        {
            if (e_Brep == null) return;

            if (!backgroundWorker.IsBusy)
            {
                // Reset before starting, so only requests made during this run cause another one.
                e_Reload = false;

                var list = new List<Brep> { e_Brep };

                if (e_CuttersBetween != null)
                    list.AddRange(e_CuttersBetween.Breps());

                if (e_CuttersGems != null)
                    list.AddRange(e_CuttersGems.Breps());

                if (e_CuttersTransversal != null)
                    list.Add(e_CuttersTransversal.Geometry);

                if (list.Count == 1)
                {
                    e_CustomBrep = null;
                    return;
                }

                backgroundWorker.RunWorkerAsync(list);
                return;
            }

            e_Reload = true;
        }

        #endregion

        #region EVENTS
        /// <summary>
        /// Used for transversal changes: forwards them to OnTransversalChanged listeners before
        /// recomputing.
        /// </summary>
        private void SetValuesChange(object s, CutterTransversalUIManagerEventArgs e)
        {
            OnTransversalChanged?.Invoke(s, e);
            RedrawEvent();
        }

        private void SetValuesChange(object s, EventArgs e)
        {
            RedrawEvent();
        }

        /// <summary>
        /// Passes size updates from either cutter set on to OnUpdateValues subscribers, then
        /// recomputes the cut.
        /// </summary>
        private void SetSizeValueChange(object s, SizeArgs e)
        {
            if (updateValues != null)
                updateValues(s, e);
            RedrawEvent();
        }

        /// <summary>
        /// Uses the result's box when a result exists and the target's box otherwise, then adds
        /// each cutter set's box. Zoom extents and view clipping therefore cover everything the
        /// draw handlers paint.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBox(object s, CalculateBoundingBoxEventArgs e)
        {
            if (e_Brep != null)
                e.IncludeBoundingBox(e_CustomBrep != null ? 
                                     e_CustomBrep.GetBoundingBox(true) : e_Brep.GetBoundingBox(true));
            
            if (e_CuttersGems != null)
                e_CuttersGems.CalculateBoundingBox(e);

            if (e_CuttersBetween != null)
                e_CuttersBetween.CalculateBoundingBox(e);

            if (e_CuttersTransversal != null)
                e_CuttersTransversal.IncludeBoundingBox(e); 
        }

        /// <summary>
        /// Shades the cut result, or the uncut target, with the material taken from the picked
        /// object, then lets each cutter set draw itself.
        /// </summary>
        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (e_Brep != null)
                e.Display.DrawBrepShaded(e_CustomBrep != null ? e_CustomBrep : e_Brep, e_MatPre);

            if (e_CuttersGems != null)
                e_CuttersGems.PostDrawObjects(e);

            if (e_CuttersBetween != null)
                e_CuttersBetween.PostDrawObjects(e);

            if (e_CuttersTransversal != null)
                e_CuttersTransversal.PostDraw(e);
        }

        /// <summary>
        /// Only the gem and between sets draw overlay content; the transversal manager has no
        /// overlay call here.
        /// </summary>
        private void DisplayPipelineDrawOverlay(object sender, DrawEventArgs e)
        {
            if (e_CuttersGems != null)     
                e_CuttersGems.OnDrawForeground(e);

            if (e_CuttersBetween != null)
                e_CuttersBetween.OnDrawForeground(e);

        }

        /// <summary>
        /// Forwards single-cutter changes to OnChangedValue subscribers, then recomputes the cut.
        /// </summary>
        private void EventOnOneChangeValue(object s, OneCutterOnlineChange e)
        {
            if (changedvalue != null)
                changedvalue(s, e);

            RedrawEvent();
        }
        #endregion

        #region SET EVENTS
        /// <summary>
        /// Set Events To Display
        /// </summary>
        /// <param name="enable"></param>
        public void SetEvents(bool enable)
        {
            // DisplayPipeline events are static, so the subscribed handlers keep this instance
            // reachable and drawing until SetEvents(false) or Dispose removes them.
            if (enable)
            {
                DisplayPipeline.PostDrawObjects += DisplayPipelinePostDrawObjects;
                DisplayPipeline.DrawOverlay += DisplayPipelineDrawOverlay;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBox += DisplayPipelineCalculateBoundingBox;
            }
            else
            {
                DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjects;
                DisplayPipeline.DrawOverlay -= DisplayPipelineDrawOverlay;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBox;
                DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            }
        }
        #endregion
    }
}
