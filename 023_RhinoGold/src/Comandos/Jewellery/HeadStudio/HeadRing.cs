using System;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.UI;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Gumballs;
using EvroTra.UI.Geometry.Head;
using EvroTra.Gumballs.GumballParameters;
using static EvroTra.Kernel;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    // Head ring structure
    public class HeadRing : IDisposable
    {
        private HeadRingGumballParameters initialParameters;

        private double sensibilityDistance = 0;

        private bool selected = false; // If a ring is selected or not.
        private bool isOver = false; //If the mouse is over.
        private Plane gemPlane;
        private Curve ringCurve = null; // The ring curve. 
        private RGCurve baseCurve = null; // The profile curve that we will pass to the ring to generate its walls.
        private Point3d centerPoint; // The center of the gem.

        // For ring objects
        private HeadRingParameters ringObjectParams;

        public event EventHandler<RingGumballChangeArgs> EndGumballModification;
        public event EventHandler GumballChanging;
        public event EventHandler<RingGumballChangeArgs> GumballOnDragging;

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="p"></param>
        public HeadRing(HeadRingParameters p)
        {
            // Keeps a copy of the incoming parameters as the template for GetHeadRingParameters.
            // Values that the gumball does not track are taken from this copy.
            ringObjectParams = new HeadRingParameters(p);

            // Without a shape there would be no profile for the ring walls. The default is written
            // back into the caller's object, and it is stored only after the copy above was made.
            if (p.Shape == null)
            {
                p.Shape = LibraryBaseCurves.GetDefault();
            }

            this.gemPlane = p.GemPlane;
            // Position is read as a normalized 0..1 value along the gem curve's domain. For
            // example, 0.5 gives the parameter halfway through the domain.
            this.centerPoint = p.GemCurve.PointAt(p.GemCurve.Domain.ParameterAt(p.Position)); 
            // The gumball works with a radius, so half of the rail diameter is passed in.
            Gumball = new GumballHeadRing(p.GemPlane, p.Position, p.RailDiameter/2, p.GemCurve, p.XProfileSizeFactor, p.YProfileSizeFactor, p.ProfileOrientation, p.RadiusBend);
           
            this.baseCurve = p.Shape;

            Gumball.OnChanged += new EventHandler(GumballOnChanged);
            Gumball.OnChange += new EventHandler(GumballOnChange);
            Gumball.OnStartChanges += new EventHandler(GumballOnStartModifications);
        }

        /// <summary>
        /// Saves the gumball object.
        /// </summary>
        public GumballHeadRing Gumball { get; set; }

        /// <summary>
        /// Gets if the ring id selected.
        /// </summary>
        public bool Selected => selected;

        /// <summary>
        /// Gets if the ring is over pointing.
        /// </summary>
        public bool Over => isOver;

        /// <summary>
        /// Set and gets if the system has to draw the wolrd ring curves parallel to the mesh ring.
        /// </summary>
        public bool DrawRingCurves { get; set; } = false;


        /// <summary>
        /// Gumball changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GumballOnChange(object sender, EventArgs e)
        {
            // The result is thrown away, so this call is only made for its effect on the gumball.
            Gumball.GetRingParameters(false);

            if (GumballOnDragging != null)
            {
                // Reports the change since the drag began, not absolute values. This relies on the
                // start event having set initialParameters first, otherwise the subtraction runs
                // against null.
                HeadRingGumballParameters modifications = Gumball.GetRingParameters(true) - initialParameters;
                var args = new RingGumballChangeArgs
                {
                    ParameterModifications = modifications
                };
                GumballOnDragging(this, args);
            }
        }

        /// <summary>
        /// Gumball Changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GumballOnChanged(object sender, EventArgs e)
        {
            var modifications = Gumball.GetRingParameters(true);

            if (EndGumballModification != null)
            {
                // The final change is measured from the snapshot taken when the modification
                // started, so listeners get the total delta of the whole drag.
                var difModifs = modifications - initialParameters;
                var args = new RingGumballChangeArgs
                {
                    ParameterModifications = difModifs
                };
                EndGumballModification(this, args);
            }
        }

        /// <summary>
        /// Gumball on modifications starts to be changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GumballOnStartModifications(object sender, EventArgs e)
        {
            // Copies the parameters so the baseline stays fixed while the gumball keeps changing
            // its own values during the drag.
            initialParameters = new HeadRingGumballParameters(Gumball.GetRingParameters(true));

            if (GumballChanging != null)
            {
                GumballChanging(this, null);
            }
        }

        /// <summary>
        /// Disposes an element.
        /// </summary>
        public void Dispose()
        {
            // Detaching the handlers keeps the disposed gumball from calling back into this ring.
            // The gumball becomes null afterwards, so no other member may be used after Dispose.
            Gumball.OnChanged -= new EventHandler(GumballOnChanged);
            Gumball.OnStartChanges -= new EventHandler(GumballOnStartModifications);
            Gumball.OnChange -= new EventHandler(GumballOnChange);

            // Clearing these drops the subscriber references held by this ring.
            EndGumballModification = null;
            GumballChanging = null;

            Gumball.Dispose();
            Gumball = null;
        }

        /// <summary>
        /// Returns the ring curve.
        /// </summary>
        /// <returns>The ring curve.</returns>
        public Curve GetRingCurve()
        {
            if (ringCurve == null)
            {
                return null;
            }

            return ringCurve;
        }

        /// <summary>
        /// Unselects the ring.
        /// </summary>
        public void Unselect()
        {
            selected = false;
            Gumball.Enabled = false;
        }

        /// <summary>
        /// Adds the new distance to the girdle to the actual position of the ring.
        /// </summary>
        /// <param name="variation">The new distance to add to the ring position.</param>
        public void SetNewDistance(double variation)
        {
            double newPos = Gumball.GetRingParameters(true).Position;
            newPos += variation;

            // Position changes made from outside are ignored while the user is dragging, so they
            // cannot fight the interactive edit.
            if (!Gumball.Dragging)
                Gumball.UpdatePosition(newPos);
        }

        /// <summary>
        /// Sets a new profile to the ring, the base used for the ring extrusion.
        /// </summary>
        /// <param name="baseCurve">The new ring base profile.</param>
        public void SetNewProfile(RGCurve baseCurve)
        {
            this.baseCurve = baseCurve;
            // The gumball gets its own duplicate of the profile curve, so edits on its side do not
            // alter the stored baseCurve.
            this.Gumball.NewProfile(baseCurve.Curve.DuplicateCurve()); 
        }

        /// <summary>
        /// Returns the sensibilty distanbe of the ring.
        /// </summary>
        /// <returns>The sensibility distance.</returns>
        public double GetSensibilityDistance()
        {
            return sensibilityDistance;
        }

        /// <summary>
        /// Refreshes the viewport data
        /// </summary>
        /// <param name="e">The display information.</param>
        public void RefreshViewPoertInfo(DrawEventArgs e)
        {
            double pixelsPerUnit; 
            if (e.Viewport.GetWorldToScreenScale(centerPoint, out pixelsPerUnit))
            {
                // Skips the update when the scale is at or below this tiny threshold, so a
                // near-zero scale cannot blow the distance up; the previous sensibility distance
                // is then kept.
                if (pixelsPerUnit > 0.000000014901161193847656)
                    sensibilityDistance = (5.0 / pixelsPerUnit);    
            }
        }

        /// <summary>
        /// Set the selection status of the ring.
        /// </summary>
        /// <param name="sel"></param>
        public void SetSelected(bool sel)
        {
            selected = sel;
            Gumball.Enabled = selected;
        }

        /// <summary>
        /// Set the override status of the ring.
        /// </summary>
        /// <param name="ov"></param>
        public void SetOver(bool ov)
        {
            isOver = ov;
        }

        /// <summary>
        /// Sets new ring parameters to the head ring.
        /// </summary>
        /// <param name="diameter">Diameter of the ring.</param>
        /// <param name="distToGirdle">Distance to the girdle.</param>
        /// <param name="thick">Thick of the ring.</param>
        /// <param name="width">Width of the ring.</param>
        /// <param name="orient">The orientation of the ring.</param>
        /// <param name="getX">If the thick its on the x axis.</param>
        /// <param name="bend">The bending radius of the ring.</param>
        public void SetNewRingParams(double diameter, double distToGirdle, double thick, double width, double orient, double getX, double bend)
        {
            Gumball.Update(diameter,
                           distToGirdle,
                           thick,
                           width,
                           orient,
                           bend);

            // This refresh call is made after the update, and its result is not used.
            Gumball.GetRingParameters(true);
        }

        /// <summary>
        /// Sets new ring parameters to the head ring incrementally.
        /// </summary>
        /// <param name="diameter">Diameter of the ring.</param>
        /// <param name="distToGirdle">Distance to the girdle.</param>
        /// <param name="thick">Thick of the ring.</param>
        /// <param name="width">Width of the ring.</param>
        /// <param name="orient">The orientation of the ring.</param>
        /// <param name="bend">The bending radius of the ring.</param>
        public void SetNewRingParamsInc(double diameter, double distToGirdle, double thick, double width, double orient, double bend)
        {
            var originalParams = Gumball.GetRingParameters(true);

            originalParams.RailDiameter += diameter;
            originalParams.Position += distToGirdle;
            originalParams.XProfileSizeFactor += thick;
            originalParams.YProfileSizeFactor += width;
            originalParams.ProfileOrientation = orient;
            originalParams.RadiusBend += bend;

            // The gumball stores half of the profile size factors, so the summed values are
            // doubled before being passed back in. Orientation is replaced outright, while every
            // other value is added to the current one.
            Gumball.Update(originalParams.RailDiameter,
                          originalParams.Position,
                          originalParams.XProfileSizeFactor * 2,
                          originalParams.YProfileSizeFactor * 2,
                          originalParams.ProfileOrientation,
                          originalParams.RadiusBend);
        }

        /// <summary>
        /// Sets a ring as selected if its over pointing.
        /// </summary>
        /// <returns>Returns if it has selected a ring.</returns>
        public bool SetSelectedOver()
        {
            // A click on a hovered ring toggles its selection, and the handles follow it. It
            // returns true whenever the ring was under the mouse.
            if (Over)
            {
                // Gets the current situation of the ring selection.
                selected = !selected;

                Gumball.Enabled = selected;

                return true;
            }

            return false;
        }

        internal BoundingBox GetBoundingBox()
        {
            // An unselected ring shows no handles, so it adds nothing to the view bounds.
            if(!Selected)
                return BoundingBox.Empty;

            return Gumball.GetBoundingBox();
        }

        internal void ModifyDistanceToGirdle(double variation)
        {
            // Despite the variable name, this is the ring radius, taken as half of the rail
            // diameter. The variation is added to that radius.
            var distanceToGirdle = Gumball.GetRingParameters(true).RailDiameter / 2;
            distanceToGirdle += variation;

            // As with position, the radius is left alone during a drag.
            if(!Gumball.Dragging)
                Gumball.UpdateRadius(distanceToGirdle);
        }

        #region Bypass methods.

        /// <summary>
        /// Sets the override status of the ring to false.
        /// </summary>
        internal void SetOverFalse()
        {
            isOver = false;
        }

        /// <summary>
        /// Handles the mouse down when the ring is selected.
        /// </summary>
        /// <param name="e">The mouse event arguments.</param>
        internal void MouseDown(MouseCallbackEventArgs e)
        {
            // Check if it is selected.
            if (selected)
            {
                // If it is, check if the mouse down has selected any of the gumballs.
                Gumball.GumballOnMouseDown(e);
            }
        }

        /// <summary>
        /// Handles the mouse move when the ring is selected.
        /// </summary>
        /// <param name="vector">The mouse move vector.</param>
        /// <param name="e">The mouse event arguments.</param>
        internal void MouseMove(Line vector, MouseCallbackEventArgs e)
        {
            Gumball.GumballOnMouseMove(vector, e);
        }

        /// <summary>
        /// Handles the mouse up when the ring is selected.
        /// </summary>
        /// <param name="e">The mouse event arguments.</param>
        internal void MouseUp(MouseCallbackEventArgs e)
        {
            // Mouse up is only forwarded while a drag is in progress.
            if(Gumball.Dragging)
                Gumball.GumballOnMoseUp(e);
        }

        /// <summary>
        /// Updates the ring parameters.
        /// </summary>
        /// <param name="ringParameters">The new ring parameters.</param>
        internal void UpdateRingParameters(HeadRingGumballParameters ringParameters)
        {
            Gumball.SetRingParameters(ringParameters);
        }

        /// <summary>
        /// Gets the head ring object parameters V5.
        /// </summary>
        /// <returns>The head ring object parameters V5.</returns>
        internal RingObjParamsRG5 GetHeadRingObjectParameters()
        {
            HeadRingParameters p = GetHeadRingParameters();

            // The radius here is half of the rail diameter, and the factors are the already
            // doubled full sizes.
            return new RingObjParamsRG5
            {
                Position = p.Position,
                Radius = p.RailDiameter / 2,
                Orient = p.ProfileOrientation,
                Shape = p.Shape,
                XFactor = p.XProfileSizeFactor,
                YFactor = p.YProfileSizeFactor,
                RadiusBend = p.RadiusBend
            };
        }

        /// <summary>
        /// Gets the head ring parameters.
        /// </summary>
        /// <returns>The head ring parameters.</returns>
        internal HeadRingParameters GetHeadRingParameters()
        {
            HeadRingGumballParameters ir = Gumball.GetRingParameters(true);

            return new HeadRingParameters(ringObjectParams)
            {
                Position = ir.Position,
                RailDiameter = ir.RailDiameter,
                XProfileSizeFactor = ir.XProfileSizeFactor * 2,
                YProfileSizeFactor = ir.YProfileSizeFactor * 2,
                ProfileOrientation = ir.ProfileOrientation,
                Shape = baseCurve,
                RadiusBend = ir.RadiusBend
            };
        }

        /// <summary>
        /// Sets the rail to the gem system.
        /// </summary>
        /// <param name="rail"></param>
        public void SetRail(Curve rail)
        {
            this.ringCurve = rail;
        }

        #endregion
    }
}
