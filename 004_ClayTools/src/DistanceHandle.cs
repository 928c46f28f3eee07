/*
 * Provides a draggable arrow handle in Rhino viewports that sets a distance along a work plane's
 * normal. The plane origin is kept in anchorPoint and the handle tip in AnchorPoint, while normal
 * is scaled so its length is the one-sided distance; CanPick re-derives the tip whenever the plane
 * or the distance changes. OnPointRejected hit-tests the pick ray against the drawn arrow and
 * latches ActiveState, OnMouseHover records where on the axis a left-button grab landed,
 * OnPointPicked drags the tip along that axis, and OnMouseDown ends the drag and raises
 * DistanceChanged. The Distance property and the drawn label convert between one-sided and full
 * values according to DistanceMode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino.Display;
using Rhino.Geometry.Intersect;

namespace ClayTools
{
    /// <summary>
    /// Plane point object
    /// </summary>
    public class DistanceHandle : DistanceTool
    {
        /// <summary>
        /// Offset from the plane origin to the handle tip; its length is the one-sided distance, so
        /// use GetNormalDirection when a unit direction is needed.
        /// </summary>
        private Vector3d normal;
        /// <summary>
        /// One-sided distance, which is half of Distance in Symmetric mode.
        /// </summary>
        private double planePointDistance;
        private readonly DistanceMode mode;

        /// <summary>
        /// Drag axis built when a grab starts; while it is null, OnPointPicked leaves AnchorPoint
        /// where it is.
        /// </summary>
        private LineCurve normalLine;
        /// <summary>
        /// Distance from the tip to the grabbed point on the axis, subtracted during the drag so
        /// the tip does not jump to the cursor.
        /// </summary>
        private double axisOffset;

        /// <summary>
        /// Constructor
        /// </summary>
        public DistanceHandle(Plane plane, DistanceMode planePointMode)
        {
            Enabled = true;
            WorkPlane = plane;

            mode = planePointMode;

            // Must run before CanPick, which needs normal to place the tip.
            UpdateFromPlane();

            previewBitmap = new DisplayBitmap(AppResources.TOOLTIP_GUMBALL);
            CanPick();
        }

        /// <summary>
        /// Set object values
        /// </summary>
        protected void UpdateFromPlane()
        {
            normal = WorkPlane.Normal;
            anchorPoint = WorkPlane.Origin;
            // For a plane with a unit-length normal this starts the handle at a one-sided distance
            // of 1.
            planePointDistance = normal.Length;
        }

        /// <summary>
        /// Calculate gumball position
        /// </summary>
        protected override bool CanPick()
        {
            // Re-reading the length keeps planePointDistance positive even when the Distance
            // setter stored a negative value and flipped normal.
            planePointDistance = normal.Length;
            anchorPoint = WorkPlane.Origin;
            AnchorPoint = WorkPlane.Origin;
            // The tip is moved from the origin by the scaled normal, so it sits one one-sided
            // distance from the plane.
            AnchorPoint.Transform(Rhino.Geometry.Transform.Translation(normal));
            return true;
        }

        /// <summary>
        /// Terminate the measure
        /// </summary>
        public override void Deactivate()
        {
            // The handler is removed before base.Deactivate so no draw event runs after the base
            // teardown.
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            base.Deactivate();
        }

        /// <summary>
        /// Update the line object
        /// </summary>
        /// <param name="plane"></param>
        /// <returns></returns>
        public bool SetPlane(Plane plane)
        {
            WorkPlane = plane;
            UpdateFromPlane();
            CanPick();

            // The dialog was built from the previous distance in UpdatePreview, so it is hidden
            // once the plane changes.
            if (PopupWindow != null)
            {
                if (PopupWindow.Visible)
                {
                    PopupWindow.Hide();
                }
            }
            return true;
        }

        /// <summary>
        /// Get vector normal
        /// </summary>
        /// <returns></returns>
        public Vector3d GetNormalDirection()
        {
            Vector3d gumBallNorm = normal;
            // Unitize acts on the local copy, so the length stored in the normal field is kept.
            gumBallNorm.Unitize();
            return gumBallNorm;
        }

        /// <summary>
        /// Get or sets the distance
        /// </summary>
        public override double Distance
        {
            get
            {
                double measureDistance = planePointDistance;
                // Symmetric measures both sides of the plane; e.g. a one-sided distance of 5
                // reports 10.
                if (mode == DistanceMode.Symmetric)
                {
                    measureDistance *= 2;
                }
                return measureDistance;
            }
            set
            {
                // The comparison is made on the one-sided value, so assigning the current distance
                // skips the rescale and CanPick.
                if ((mode == DistanceMode.Symmetric ? value / 2 : value) != planePointDistance)
                {
                    double newDistance = value;
                    if (mode == DistanceMode.Symmetric)
                    {
                        newDistance /= 2;
                    }
                    Vector3d vectorNormal = normal;
                    vectorNormal.Unitize();
                    // Example: in Symmetric mode a value of 10 gives newDistance 5, so normal
                    // becomes the unit normal times 5 and the getter reports 10; a negative value
                    // reverses the direction of normal.
                    normal = vectorNormal * newDistance;
                    planePointDistance = newDistance;
                    CanPick();
                }
            }
        }

        /// <summary>
        /// Gets the mode type
        /// </summary>
        private DistanceMode Mode { get { return mode; } }

        /// <summary>
        /// Switch draw position for vectors
        /// </summary>
        /// <param name="flip"></param>
        internal void EnableDrawing(bool flip = false)
        {
            // Each branch removes one handler before adding the other, so only one of the two
            // drawing methods is subscribed and repeated calls do not add it twice.
            if (flip)
            {
                DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnPostDrawObjects);
                DisplayPipeline.DrawOverlay += new EventHandler<DrawEventArgs>(OnDrawOverlay);
            }
            else
            {
                DisplayPipeline.DrawOverlay -= new EventHandler<DrawEventArgs>(OnDrawOverlay);
                DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            }
        }

        /// <summary>
        /// Mouse down event
        /// </summary>
        internal override void OnMouseHover(object sender, MouseCallbackEventArgs e)
        {
            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left) { return; }

            if (PopupWindow != null)
            {
                PopupWindow.Close();
            }

            // Reset so a click outside the arrow leaves no offset from an earlier drag.
            axisOffset = 0;

            if (ActiveState)
            {
                e.Cancel = true;
                double len = planePointDistance;
                // A floor on the multiplier keeps the drag axis long for short distances; e.g. a
                // one-sided distance of 5 gives len 25 and an axis of 5 × 25 × 2 = 250 units,
                // since normal already has length 5.
                if (len < 10)
                {
                    len = 25;
                }
                normalLine = new LineCurve(new Line(anchorPoint, normal * len * 2));
                Rhino.Geometry.Point3d pt0;
                Rhino.Geometry.Point3d pt1;
                // pt0 is where the pick ray passes nearest the axis, i.e. the point the user
                // grabbed.
                normalLine.ClosestPoints(new LineCurve(PickLine), out pt0, out pt1);
                axisOffset = AnchorPoint.DistanceTo(pt0);
                // isActive marks a drag in progress for OnPointPicked, OnMouseDown and the label
                // drawing.
                isActive = true;
            }
        }

        /// <summary>
        /// Move the tag
        /// </summary>
        protected override void OnPointRejected()
        {
            // The pick ray is treated as unbounded, so the nearest point is found even beyond the
            // ray's ends.
            Point3d pointAlongMouseLine = PickLine.ClosestPoint(AnchorPoint, false);

            Point3d vectorGumball = new Point3d(AnchorPoint);
            Vector3d vectorNormal = normal;
            vectorNormal.Unitize();
            // This is the midpoint of the drawn arrow, whose length SizeOf60Pixels is set by the
            // draw handlers.
            vectorGumball.Transform(Rhino.Geometry.Transform.Translation(vectorNormal * (SizeOf60Pixels / 2)));

            // The handle counts as hit when the ray passes within half the arrow length of its
            // midpoint, i.e. about 30 pixels for the 60-pixel arrow.
            ToggleLatch(pointAlongMouseLine.DistanceTo(vectorGumball) < SizeOf60Pixels / 2, out NeedsRedraw, ref ActiveState);
        }

        /// <summary>
        /// Distance of point to origin
        /// </summary>
        protected override void OnPointPicked()
        {
            if (normalLine != null)
            {
                Point3d pt0;
                Point3d pt1;
                normalLine.ClosestPoints(new LineCurve(PickLine), out pt0, out pt1);
                // Stepping back by axisOffset along the axis keeps the grabbed point, not the tip,
                // under the cursor.
                pt0.Transform(Rhino.Geometry.Transform.Translation(normalLine.Line.UnitTangent * -axisOffset));
                AnchorPoint = pt0;
            }

            // In Symmetric mode the setter halves this value before storing it.
            Distance = AnchorPoint.DistanceTo(anchorPoint);

            // While RaisePointPicked runs in Symmetric mode, Distance reports twice the
            // tip-to-origin length; e.g. a tip 8 from the origin is reported as 16.
            if (mode == DistanceMode.Symmetric)
            {
                Distance = Distance * 2;
            }

            RaisePointPicked(this, null);

            if (mode == DistanceMode.Symmetric)
            {
                // Halving after the event brings the reported Distance back to the tip-to-origin
                // length, 8 in the example, with 4 stored as the one-sided distance.
                Distance = Distance / 2;
            }
        }

        /// <summary>
        /// Mouse event
        /// </summary>
        internal override void OnFrustumUpdated(object sender, MouseCallbackEventArgs e)
        {
            // Update the values
            anchorPoint = WorkPlane.Origin;
            // Continue with standard handling
            base.OnFrustumUpdated(sender, e);
            // Recalculate gumball position
            CanPick();
        }

        /// <summary>
        /// Mouse event, checking values
        /// </summary>
        internal override void OnMouseDown(object sender, MouseCallbackEventArgs e)
        {
            // Only a drag started in OnMouseHover is finished here.
            if (isActive)
            {
                isActive = false;
                // The length goes through the setter so the mode conversion and CanPick are
                // applied before listeners are told.
                Distance = AnchorPoint.DistanceTo(anchorPoint);
                RaiseDistanceChanged(this, e);
            }
        }

        /// <summary>
        /// Set up local gumball for interaction
        /// </summary>
        protected override void UpdatePreview()
        {
            // The dialog starts from the current full distance as reported by Distance.
            PopupWindow = new DistanceInputDialog(Distance, 100, false);
        }

        /// <summary>
        /// Calculate bounding box
        /// </summary>
        protected override void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBox calculateBBox = e.BoundingBox;
            // The tip is added so the viewport does not clip the handle when it lies outside the
            // scene's objects.
            calculateBBox.Union(AnchorPoint);
            e.IncludeBoundingBox(calculateBBox);
        }

        /// <summary>
        /// Draws the lines in the overlay
        /// </summary>
        protected override void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            // The axis runs from the plane origin to the tip, so its length is the one-sided
            // distance.
            Line axis = new Line(anchorPoint, AnchorPoint);
            double toolTipScale;
            double pixelsPerUnit;
            Vector3d vectorNormal;

            // Draw tool tip text
            if (isActive)
            {
                Point2d gumBallText = e.Viewport.WorldToClient(AnchorPoint);
                // The label sits 37.5 pixels right of and 15 pixels above the tip, as client Y
                // grows downward.
                Point2d positionText = new Point2d(gumBallText.X + 37.5, gumBallText.Y - 15);
                e.Display.DrawSprite(previewBitmap, positionText, 75);

                double lineLength = axis.Length;
                // Diameter and Symmetric show twice the axis length, Radius and None show it as
                // is, and Reserved draws no label.
                switch (mode)
                {
                    case DistanceMode.Diameter:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13986), lineLength * 2), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.Radius:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(14005), lineLength), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.None:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13659), lineLength), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.Symmetric:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13659), lineLength * 2), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;
                }
            }

            // Draw guide line and normal
            e.Display.DrawDottedLine(axis, GumballColors.GUMBALL_INFILL);
            e.Display.DrawPoint(anchorPoint, GumballColors.GUMBALL_INFILL);
            e.Display.DrawPoint(AnchorPoint, GumballColors.GUMBALL_INFILL);

            // Draw gumball
            // Use constant screen-size gumballs
            toolTipScale = 1.0;
            // If the scale cannot be read or is near zero, the arrow falls back to one world unit
            // and SizeOf60Pixels keeps its previous value.
            if (e.Viewport.GetWorldToScreenScale(anchorPoint, out pixelsPerUnit))
            {
                if (pixelsPerUnit > RhinoMath.SqrtEpsilon)
                {
                    vectorNormal = normal;
                    vectorNormal.Unitize();
                    // Dividing 60 pixels by pixels per unit gives the world length that stays 60
                    // pixels on screen at any zoom; e.g. 4 pixels per unit gives 15 units.
                    toolTipScale = 60 / pixelsPerUnit;
                    SizeOf60Pixels = toolTipScale;
                }
            }

            vectorNormal = normal;
            vectorNormal.Unitize();
            // The arrow starts at the tip and is highlighted while the hit test in OnPointRejected
            // holds ActiveState.
            e.Display.DrawArrow(new Line(AnchorPoint, vectorNormal * toolTipScale), ActiveState ? GumballColors.GUMBALL_HIGHLIGHT : GumballColors.GUMBALL_ARROW, 20, 2);
        }

        /// <summary>
        /// Draws the lines after the objects are drawn
        /// </summary>
        protected override void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Mirrors OnDrawOverlay drawing beneath overlays; EnableDrawing chooses which of the
            // two is subscribed, so changes must be made in both.
            Line axis = new Line(anchorPoint, AnchorPoint);
            double toolTipScale;
            double pixelsPerUnit;
            Vector3d vectorNormal;

            // Draw tool tip text
            if (isActive)
            {
                Point2d gumBallText = e.Viewport.WorldToClient(AnchorPoint);
                Point2d positionText = new Point2d(gumBallText.X + 37.5, gumBallText.Y - 15);
                e.Display.DrawSprite(previewBitmap, positionText, 75);

                double lineLength = axis.Length;
                switch (mode)
                {
                    case DistanceMode.Diameter:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13986), lineLength * 2), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.Radius:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(14005), lineLength), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.None:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13659), lineLength), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;

                    case DistanceMode.Symmetric:
                        e.Display.Draw2dText(String.Format(StringResolver.ReadString(13659), lineLength * 2), GumballColors.GUMBALL_TEXT_LABEL, positionText,
                            true, 12);
                        break;
                }
            }

            // Draw guide line and normal
            e.Display.DrawDottedLine(axis, GumballColors.GUMBALL_INFILL);
            e.Display.DrawPoint(anchorPoint, GumballColors.GUMBALL_INFILL);
            e.Display.DrawPoint(AnchorPoint, GumballColors.GUMBALL_INFILL);

            // Draw gumball
            // Use constant screen-size gumballs
            toolTipScale = 1.0;
            // Sets SizeOf60Pixels used by the hit test, as in OnDrawOverlay.
            if (e.Viewport.GetWorldToScreenScale(anchorPoint, out pixelsPerUnit))
            {
                if (pixelsPerUnit > RhinoMath.SqrtEpsilon)
                {
                    vectorNormal = normal;
                    vectorNormal.Unitize();
                    toolTipScale = 60 / pixelsPerUnit;
                    SizeOf60Pixels = toolTipScale;
                }
            }

            vectorNormal = normal;
            vectorNormal.Unitize();
            e.Display.DrawArrow(new Line(AnchorPoint, vectorNormal * toolTipScale), ActiveState ? GumballColors.GUMBALL_HIGHLIGHT : GumballColors.GUMBALL_ARROW, 20, 2);
        }

        /// <summary>
        /// Distance mode types
        /// </summary>
        public enum DistanceMode
        {
            /// <summary>
            /// No label and no distance doubling.
            /// </summary>
            None,
            /// <summary>
            /// The handle sits on one side of the plane while Distance covers both, so it is twice
            /// the one-sided value.
            /// </summary>
            Symmetric,
            Diameter,
            Radius,
            /// <summary>
            /// No label is drawn for this mode.
            /// </summary>
            Reserved
        }
    }
}
