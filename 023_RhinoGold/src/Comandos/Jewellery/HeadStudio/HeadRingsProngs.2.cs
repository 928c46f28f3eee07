using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Display;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Head.HeadProngs;
using Rhino.Collections;
using Rhino.UI;
using EvroTra;
using EvroTra.Gumballs;
using EvroTra.Tools;
using EvroTra.Gumballs.NoMouseEvents;
using EvroTra.Gumballs.NoMouseEvents.HeadGumballs;
using EvroTra.UI.Geometry.Head;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    /// <summary>
    /// Maingment class for all Head Rings and Prongs
    /// </summary>
    public class HeadRingsProngs : IDisposable, IOctree
    {
        private const double Epsilon = 0.001;
        public int LastIndex = 0;         //this value will remain stored to use it in commands

        private HeadProngHandler prongHandler;
        private HeadRingHandler ringHandler;

        private bool forceBoundingBox = false;

        private IGem gem;

        /// <summary>
        /// Head Object bounding box, updatable getter
        /// </summary>
        private BoundingBox headBounding = BoundingBox.Unset;

        /// <summary>
        /// Constructor
        /// </summary>
        public HeadRingsProngs(HeadObjectParamsRG5 parameters, IGem gem)
        {
            this.gem = gem;
            //solving all --------------------

            prongHandler = new HeadProngHandler(parameters, gem);
            ringHandler = new HeadRingHandler(parameters, gem);

            // Each handler event is re-raised with this object as sender, so listeners subscribe
            // once here instead of on both handlers.
            prongHandler.SendProngInfo += new EventHandler<HeadProngInfoArgs>(prongHandler_SendProngInfo);
            prongHandler.StartGumballWork += new EventHandler(prongHandler_StartGumballWork);
            prongHandler.UpdateProngs += new EventHandler<ProngGumballChangeArgs>(prongHandler_UpdateProngs);
            prongHandler.ChangePosition += new EventHandler<ProngPlaneChangeArg>(prongHandler_ChangePosition);

            ringHandler.UpdateRings += new EventHandler<RingGumballChangeArgs>(ringHandler_UpdateRings);
            // Both handlers feed the same forwarding method, so a StartGumballWork listener cannot
            // tell whether it was rings or prongs that started the work.
            ringHandler.StartGumballWork += new EventHandler(prongHandler_StartGumballWork);
            ringHandler.SendRingInfo += new EventHandler<HeadRingInfoArgs>(ringHandler_SendRingInfo);
            ringHandler.RingChanging += new EventHandler<RingGumballChangeArgs>(ringHandler_RingChanging);

        }

        #region public methods

        /// <summary>
        /// Event raised when Head Rings are being updated
        /// </summary>
        public event EventHandler<RingGumballChangeArgs> UpdateRings;

        /// <summary>
        /// Event raised when Head Rings are being changed
        /// </summary>
        public event EventHandler<RingGumballChangeArgs> RingChanging;

        /// <summary>
        /// Event raised when Head Prongs are being updated
        /// </summary>
        public event EventHandler<ProngGumballChangeArgs> UpdateProngs;

        /// <summary>
        /// Event raised when Head Prongs Planes are being changed
        /// </summary>
        public event EventHandler<ProngPlaneChangeArg> ChangePosition;

        /// <summary>
        /// Event for sending starting signal to all concerned handlers
        /// </summary>
        public event EventHandler StartGumballWork;

        /// <summary>
        /// Event raised to send the Ring Information
        /// </summary>
        public event EventHandler<HeadRingInfoArgs> SendRingInfo;

        /// <summary>
        /// Event raised to send the Prong Information
        /// </summary>
        public event EventHandler<HeadProngInfoArgs> SendProngInfo;


        /// <summary>
        /// Gets if this object collection is on
        /// </summary>
        public bool On
        {
            get
            {
                // Bitwise OR does not short-circuit, so every ring and prong is visited. The
                // result is true when the mouse is over any one of them, and false when both lists
                // are empty.
                bool flag = false;
                foreach (HeadRing ring in this.ringHandler.Rings)
                    flag |= ring.Over;

                foreach (HeadProng prong in this.prongHandler.Prongs)
                    flag |= prong.Over;

                return flag;
            }
        }

        /// <summary>
        /// Gets or sets wether from parameters or user defined values
        /// </summary>
        public bool Incremental
        {
            get
            {
                // True only when both handlers are incremental. The setter always writes the same
                // value to both.
                if (this.prongHandler.Incremental)
                    return ringHandler.Incremental;

                return false;
            }
            set 
            {
                // The chained assignment gives ringHandler the value that was assigned to
                // prongHandler.Incremental.
                ringHandler.Incremental = this.prongHandler.Incremental = value;
            }
        }

        /// <summary>
        /// Gets and Sets if editing Prongs or not
        /// </summary>
        public bool ProngEditing
        {
            get 
            {
				if (prongHandler != null)
					return prongHandler.ProngEditing;

				return false;
			}
            set 
            {
				if (prongHandler != null)
                	prongHandler.ProngEditing = value;
            }
        }

        /// <summary>
        /// Gets or sets if showing rings gumball or not
        /// </summary>
        public bool RingVisibility
        {
            get 
            {
                return ringHandler.RingGumballVisibility;
            }
            set 
            {
                ringHandler.RingGumballVisibility = value;
            }
        }

        /// <summary>
        /// Gets and Sets if editing Rings or not
        /// </summary>
        public bool RingsEditing
        {
            get 
            {
				if (ringHandler != null)
					return ringHandler.RingsEditing;

				return false;
            }
            set 
            {
				if (ringHandler != null)
                	ringHandler.RingsEditing = value;
            }
        }

        /// <summary>
        /// Gets the Head Prongs
        /// </summary>
        public List<HeadProng> Prongs 
        {
            get { return this.prongHandler.Prongs; }
        }

        /// <summary>
        /// Gets the Head Rings
        /// </summary>
        public List<HeadRing> Rings 
        { 
            get { return this.ringHandler.Rings; }
        }

        /// <summary>
        /// Stores the index of the changing ring and forwards the event
        /// </summary>
        private void ringHandler_RingChanging(object sender, RingGumballChangeArgs e)
        {
            // LastIndex is -1 when sender is not in the current Rings list, for instance after the
            // ring count has changed. Commands that read LastIndex have to allow for that.
            LastIndex = this.ringHandler.Rings.IndexOf((HeadRing)sender);

            if (RingChanging != null)
                RingChanging(this, e);
        }

        /// <summary>
        /// Stores the index of the moved prong and forwards the event
        /// </summary>
        private void prongHandler_ChangePosition(object sender, ProngPlaneChangeArg e)
        {
            // Rings and prongs share LastIndex, so its meaning depends on which event fired last.
            // A prong move overwrites a ring index and the other way round.
            LastIndex = this.prongHandler.Prongs.IndexOf((HeadProng)sender);

            if (ChangePosition != null)
                ChangePosition(this, e);
        }

        /// <summary>
        /// Forwards the prongs update
        /// </summary>
        private void prongHandler_UpdateProngs(object sender, ProngGumballChangeArgs e)
        {
            if (UpdateProngs != null)
                UpdateProngs(this, e);
        }

        /// <summary>
        /// Forwards the rings update
        /// </summary>
        private void ringHandler_UpdateRings(object sender, RingGumballChangeArgs e)
        {
            if (UpdateRings != null)
                UpdateRings(this, e);
        }

        /// <summary>
        /// Forwards the ring information
        /// </summary>
        private void ringHandler_SendRingInfo(object sender, HeadRingInfoArgs e)
        {
            if (SendRingInfo != null)
                SendRingInfo(this, e);
        }

        /// <summary>
        /// Forwards the starting signal of the gumball work
        /// </summary>
        private void prongHandler_StartGumballWork(object sender, EventArgs e)
        {
            // The original EventArgs is replaced by null, so listeners must not rely on the
            // argument here.
            if (StartGumballWork != null)
                StartGumballWork(this, null);
        }

        /// <summary>
        /// Forwards the prong information
        /// </summary>
        private void prongHandler_SendProngInfo(object sender, HeadProngInfoArgs e)
        {
            if (SendProngInfo != null)
                SendProngInfo(this, e);
        }

        /// <summary>
        /// Gets the quick bounding box to try to reduce number of updates in flo
        /// </summary>
        /// <param name="accurate"></param>
        /// <returns></returns>
        public BoundingBox GetBoundingBox(bool accurate, bool force = false)
        {
            // The cached box is rebuilt only when it was never computed, when a change such as
            // SetProngStraight set forceBoundingBox, or when the caller passes force. Otherwise
            // the last box is returned unchanged and the accurate argument has no effect.
            if ((!headBounding.IsValid || forceBoundingBox) || force)
            {
                // Start from Empty rather than Unset so that the two Union calls grow the box from
                // nothing. If both handlers return invalid boxes the result stays invalid, and the
                // next call rebuilds it again.
                headBounding = BoundingBox.Empty;

                headBounding.Union(this.prongHandler.GetBoundingBox(true));
                headBounding.Union(this.ringHandler.GetBoundingBox(true, true));

                // The flag is cleared only after a rebuild, so one forced change costs exactly one
                // recomputation.
                forceBoundingBox = false;
            }

            return headBounding;
        }

        /// <summary>
        /// Handles the changes o the Cap Height
        /// </summary>
        /// <param name="value"></param>
        public void CapHeight(double value)
        {
            if (this.prongHandler == null)
                return;

            this.prongHandler.CapHeight(value);
        }

        /// <summary>
        /// Changes the number of prongs
        /// </summary>
        /// <param name="value"></param>
        public void NewProngsNumber(int value)
        {
            if (this.prongHandler == null)
                return;

            this.prongHandler.NewProngsNumber(value);
        }

        /// <summary>
        /// Tells if the frustrum line intersect the bounding and the distance of it
        /// </summary>
        /// <param name="frustrumline"></param>
        /// <param name="distance"></param>
        /// <returns></returns>
        public bool Intersect(Line frustrumline, out double distance)
        {
            distance = double.MaxValue;
            Interval interval;

            // This tests against the cached box as it was last built and does not refresh it.
            // Until GetBoundingBox has run at least once headBounding is Unset, and the test finds
            // no hit.
            if (Intersection.LineBox(frustrumline, this.headBounding, Epsilon, out interval))
            {
                // interval.Min is the parameter along frustrumline where it enters the box, so a
                // smaller value means a nearer hit. When there is no hit, distance stays
                // double.MaxValue and sorts last.
                distance = interval.Min;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Changes the number of Rings
        /// </summary>
        /// <param name="value"></param>
        public void NewRingsNumber(int value)
        {
            ringHandler.NewRingsNumber(value);
        }

        /// <summary>
        /// Sets all the Prongs straight / bended
        /// </summary>
        /// <param name="straight"></param>
        public void SetProngStraight(bool straight)
        {
            if (this.prongHandler != null)
                this.prongHandler.SetProngStraight(straight);

            // Straightening or bending changes prong geometry, so the next GetBoundingBox call
            // must rebuild the cache. RotateProngs and the parameter setters do not set this flag,
            // so callers pass force when the box has to follow them.
            forceBoundingBox = true;
        }

        /// <summary>
        /// Rotates the prongs
        /// </summary>
        /// <param name="tVariation"></param>
        public void RotateProngs(double tVariation)
        {
            if (this.prongHandler != null)
                this.prongHandler.RotateProngs(tVariation);
        }

        /// <summary>
        /// Sets the new value for a new rings
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="distToGirdle"></param>
        /// <param name="thick"></param>
        /// <param name="width"></param>
        /// <param name="orient"></param>
        /// <param name="bend"></param>
        public void SetNewRingParams(double diameter, double distToGirdle, double thick, double width, double orient, double bend)
        {
            if (this.ringHandler != null)
                this.ringHandler.SetNewRingParams(diameter, distToGirdle, thick, width, orient, bend);
        }

        /// <summary>
        /// Sets the new value for a new rings with incremental value
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="distToGirdle"></param>
        /// <param name="thick"></param>
        /// <param name="width"></param>
        /// <param name="orient"></param>
        /// <param name="bend"></param>
        public void SetNewRingParamsInc(double diameter, double distToGirdle, double thick, double width, double orient, double bend)
        {
            if (this.ringHandler != null)
                this.ringHandler.SetNewRingParamsInc(diameter, distToGirdle, thick, width, orient, bend);
        }

        /// <summary>
        /// Tells if any Gumball or Ring or Prong is selected
        /// </summary>
        /// <returns></returns>
        public bool IsSelected()
        {
			if (this.prongHandler != null)
			{
				// The handler null check guards the Prongs property, which reads through
				// prongHandler.
				if (this.Prongs.Exists(p => p.Selected))
					return true;
			}

			if (this.ringHandler != null)
			{
				if (this.Rings.Exists(c => c.Selected))
					return true;
			}

            return false;
        }

        #endregion public methods

        #region event handler

        /// <summary>
        /// Release all resources used and unsubscribe from delegates
        /// </summary>
        public void Dispose()
        {
            // Removing works even though these are new delegate instances, because delegate
            // equality compares target and method. The list must stay in step with the
            // constructor, or the handlers keep a reference to this object after Dispose.
            prongHandler.SendProngInfo -= new EventHandler<HeadProngInfoArgs>(prongHandler_SendProngInfo);
            prongHandler.StartGumballWork -= new EventHandler(prongHandler_StartGumballWork);
            prongHandler.UpdateProngs -= new EventHandler<ProngGumballChangeArgs>(prongHandler_UpdateProngs);
            prongHandler.ChangePosition -= new EventHandler<ProngPlaneChangeArg>(prongHandler_ChangePosition);

            ringHandler.UpdateRings -= new EventHandler<RingGumballChangeArgs>(ringHandler_UpdateRings);
            ringHandler.StartGumballWork -= new EventHandler(prongHandler_StartGumballWork);
            ringHandler.SendRingInfo -= new EventHandler<HeadRingInfoArgs>(ringHandler_SendRingInfo);
            ringHandler.RingChanging -= new EventHandler<RingGumballChangeArgs>(ringHandler_RingChanging);

            // The handlers are disposed only after the unsubscribe, so nothing is forwarded while
            // they tear down.
            prongHandler.Dispose();
            ringHandler.Dispose();
        }

        /// <summary>
        /// Gets the gem XCoord or -1 if Gem is null
        /// </summary>
        /// <returns></returns>
        public double GetGemX()
        {
            // -1 tells the caller there is no gem, so a gem X coordinate of -1 cannot be told
            // apart from no gem.
            if (this.gem != null)
                return this.gem.GetX();
            else
                return -1;
        }

        public Guid GetGemId()
        {
            // Like GetGemX, this returns a sentinel, Guid.Empty, when gem is null.
            if (this.gem != null)
                return this.gem.GetId();
            else
                return Guid.Empty;
        }

        /// <summary>
        /// Cleans the seletion
        /// </summary>
        public void CleanSelection()
        {
            if (this.ringHandler != null)
                ringHandler.CleanSelection();

            if (this.prongHandler != null)
                this.prongHandler.CleanSelection();
        }

        /// <summary>
        /// Updates if mouse over Rings or Prongs
        /// </summary>
        /// <param name="frustrumline"></param>
        /// <param name="e"></param>
        public void MouseMove(Curve frustrumline, MouseCallbackEventArgs e)
        {
            if (this.prongHandler != null)
                prongHandler.MouseMove(frustrumline, e);

            if (this.ringHandler != null)
                ringHandler.MouseMove(frustrumline, e);
        }

        /// <summary>
        /// Computes the parameters
        /// </summary>
        /// <param name="newParams"></param>
        public void ComputeParameters(HeadObjectParamsRG5 newParams)
        {
            // Rings are updated before prongs. Each handler receives the whole parameter set.
            this.ringHandler.UpdateParameters(newParams);
            this.prongHandler.UpdateParameters(newParams);
        }

        /// <summary>
        /// Gets the Head Object Parameters from Prongs and Rings
        /// </summary>
        /// <param name="prongs"></param>
        /// <param name="rings"></param>
        public void GetCurrentParameters(out List<HeadProngParameters> prongs, out List<HeadRingParameters> rings)
        {
            prongs = this.prongHandler.GetCurrentParameters();
            rings = this.ringHandler.GetCurrentParameters();
        }

        public HeadObjectParamsRG5 GetObjectParamsRG5(bool step = false)
        {
            var prongs = this.prongHandler.GetCurrentParametersRG5();
            // Only the ring parameters take the step flag. The counts come from the live lists at
            // the time of the call.
            var rings  = this.ringHandler.GetCurrentParametersRG5(step);

            return new HeadObjectParamsRG5() {
                NumProngs = this.prongHandler.Prongs.Count,
                NumRings = this.ringHandler.Rings.Count,
                GemInside = this.prongHandler.GemInside,
                Prongs = prongs,
                Rings = rings
            };
        }
        #endregion event handler

        #region GumballMouseEvents

        /// <summary>
        /// Send ProngHandler the mouse-down event
        /// </summary>
        internal void ProngMouseDown(MouseCallbackEventArgs e)
        {
            // Both checks run independently, so when prong and ring editing are both on, one click
            // reaches both handlers.
            if (this.prongHandler.ProngEditing)
                this.prongHandler.ProngMouseDown(e);

            if (this.ringHandler.RingsEditing)
                this.ringHandler.RingMouseDown(e);
        }

        internal void DisplayPipeline(DrawEventArgs e)
        {
            // Prongs are visited through the handler and rings through the Rings property, but
            // both read the same handler lists.
            foreach (var prong in prongHandler.Prongs)
                prong.RefreshViewPoertInfo(e);

            foreach (var ring in Rings)
                ring.RefreshViewPoertInfo(e);
        }

        /// <summary>
        /// Send the mouse move event to the prongs
        /// </summary>
        /// <param name="ray"></param>
        internal void MouseMove(RGCurve ray)
        {
            if (this.prongHandler.ProngEditing)
                this.prongHandler.MouseMove(ray);

            if (this.ringHandler.RingsEditing)
                this.ringHandler.MouseMove(ray);
        }

        /// <summary>
        /// Changes the value for width
        /// </summary>
        /// <param name="newWidth"></param>
        internal void NewCircleValue(int newWidth)
        {
            this.prongHandler.NewCircleValue(newWidth);
        }

        /// <summary>
        /// Gets the gem inside value of the prongs
        /// </summary>
        /// <returns></returns>
        internal int GetGemInside()
        {
            return this.prongHandler.GemInside;
        }

        /// <summary>
        /// Sets the values of the current circle
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="span"></param>
        /// <param name="axial"></param>
        /// <param name="orientation"></param>
        /// <param name="elevation"></param>
        /// <param name="gemOn"></param>
        internal void SetCircleValues(double radius, double span, double axial, double orientation, double elevation, bool gemOn)
        {
            this.prongHandler.SetCircleValues(radius, span, axial, orientation, elevation, gemOn);
        }

        /// <summary>
        /// Gets info for the Ring at the specified index
        /// </summary>
        /// <param name="index"></param>
        internal HeadRingInfoArgs GetRingInfoAtIndex(int index)
        {
            return this.ringHandler.GetInfoAtIndex(index);
        }

        /// <summary>
        /// Gets info for the Prong at the specified index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal HeadProngInfoArgs GetProngInfoAtIndex(int index)
        {
            return this.prongHandler.GetProngInfoAtIndex(index);
        }

        /// <summary>
        /// Send the mouse click event to the prongs
        /// </summary>
        /// <param name="e"></param>
        /// <returns>true if the object was selected's index and  false otherwise</returns>
        internal bool MouseClick(MouseCallbackEventArgs e)
        {
            // Both handlers always receive the click, even when the prong handler already reported
            // a selection. The result is true if either one selected something.
            bool selected = false;

            if (this.prongHandler != null)
            {
                if (this.prongHandler.MouseClick(e))
                    selected = true;
            }

            if (this.ringHandler != null)
            {
                if (this.ringHandler.MouseClick(e))
                    selected = true;
            }

            return selected;
        }

        /// <summary>
        /// Unselect the Gumball is any
        /// </summary>
        internal void NoGumball()
        {
            if (this.prongHandler != null)
                prongHandler.NoGumball();

            if (this.ringHandler != null)
                ringHandler.NoGumball();
        }

        /// <summary>
        /// Update the Object's colors so that the Gumball is drawn correctly
        /// </summary>
        /// <param name="e"></param>
        internal void DisplayRing(RingGumballChangeArgs e)
        {
            if (this.ringHandler != null)
                this.ringHandler.DisplayRing(e);
        }

        /// <summary>
        /// Update the Object's colors so that the Gumball is drawn correctly
        /// </summary>
        /// <param name="e"></param>
        internal void DisplayProng(ProngGumballChangeArgs e)
        {
            if (this.prongHandler != null)
                this.prongHandler.DisplayProng(e);
        }

        /// <summary>
        /// Gets the index of the selected object (either rings or prongs)
        /// </summary>
        /// <returns></returns>
        internal int GetSelectedIndex()
        {
            // Prong editing takes priority. When neither mode is on the result is 0, which is also
            // a valid index for the first item.
            if (this.prongHandler.ProngEditing)
                return this.prongHandler.GetSelectedIndex();

            if (this.ringHandler.RingsEditing)
                return this.ringHandler.GetSelectedIndex();

            return 0;
        }

        /// <summary>
        /// Gets the inforamtion for the selected ring
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal HeadRingParameters GetSelectedRing(int index)
        {
            // An index out of range, including -1 from LastIndex, gives null instead of throwing,
            // so callers must check for null.
            if (index < 0 || index >= this.ringHandler.Rings.Count)
                return null;

            // A copy is returned, so editing the result does not change the ring until it is
            // passed back through the setters.
            return this.ringHandler.Rings[index].GetParametersCopy();
        }

        /// <summary>
        /// Gets the inforamtion for the selected prong
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal HeadProngParameters GetSelectedProng(int index)
        {
            // An index out of range gives null, the same rule as GetSelectedRing.
            if (index < 0 || index >= this.prongHandler.Prongs.Count)
                return null;

            return this.prongHandler.Prongs[index].GetParametersCopy();
        }
        #endregion GumballMouseEvent methods
    }
}
