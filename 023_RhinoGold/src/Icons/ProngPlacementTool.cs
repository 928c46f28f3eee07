/*
 * Places jewellery prongs interactively on a base mesh or brep during a Rhino point pick. Mouse
 * moves look for the nearest gems, snap the working point onto the construction plane axes, and
 * rebuild a live main prong plus optional mirrored copies on the surface. The draw handlers render
 * those live prongs, lines and distance tooltips to the nearest gems, and a triangle between three
 * snapped gems. In PlaceProngs, every picked point moves the live prongs into the caller's list
 * and clears their fields, so the next mouse move builds fresh ones. The mirror transforms are
 * built from the construction plane origin, so that origin is set before the mirrors are switched
 * on.
 */
namespace Icons
{
    using Rhino;
    using Rhino.Display;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using RhinoGold.Comandos.Jewellery.DynamicProngs;
    using RhinoGold.Properties;
    using RhinoGold.RhinoGoldSystem.Content;
    using EvroTra.Geometry.Prongs;
    using EvroTra.Tools;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using System.Windows.Forms;

    /// <summary>
    /// Owns one GetPoint and the handlers attached to it. The first constructor places prongs on a
    /// mesh or brep with optional mirroring and equidistant radius. The second places them on a
    /// mesh for interpolation and also fills mesh and bounding box caches for each added prong.
    /// Call PlaceProngs to run the pick, then Dispose to detach the handlers and release the
    /// GetPoint.
    /// </summary>
    internal class ProngPlacementTool : IDisposable
    {
        #region Members

        /// <summary>
        /// Snap to point when position is matched.
        /// </summary>
        private const int SnapPixels = 5;

        /// <summary>
        /// Ref to the gems of the document.
        /// </summary>
        private readonly List<GemDocData> gemsData;

        /// <summary>
        /// Ref to the mesh.
        /// </summary>
        private readonly Mesh mesh;

        /// <summary>
        /// Ref to the brep.
        /// </summary>
        private readonly Brep brep;

        /// <summary>
        /// Display material.
        /// </summary>
        private readonly DisplayMaterial displayMaterial;

        /// <summary>
        /// Instance of get point.
        /// </summary>
        private readonly GetPoint getPoint;

        /// <summary>
        /// Icon for feedback.
        /// </summary>
        private readonly DisplayBitmap tooltipBitmap;

        /// <summary>
        /// List of prong we are building.
        /// </summary>
        private readonly List<Prong> prongs;

        /// <summary>
        /// Cache of prong meshes.
        /// </summary>
        private readonly List<Mesh> prongMeshes;

        /// <summary>
        /// Cache of prong bounding boxes.
        /// </summary>
        private readonly List<BoundingBox> prongBoxes;

#pragma warning disable SA1306 // Field names must begin with lower-case letter
        /// <summary>
        /// Main prong.
        /// </summary>
        private Prong mainProng;

        /// <summary>
        /// Mirrors.
        /// </summary>
        private Prong mirrorProngX;

        /// <summary>
        /// Mirrors.
        /// </summary>
        private Prong mirrorProngY;

        /// <summary>
        /// Mirrors.
        /// </summary>
        private Prong mirrorProngXY;

        /// <summary>
        /// To be used to mirror front and back.
        /// </summary>
        private bool mirrorX;

        /// <summary>
        /// To be used to mirror right and left.
        /// </summary>
        private bool mirrorY;

        /// <summary>
        /// Mirror front and back.
        /// </summary>
        private Transform mirrorXTransform;

        /// <summary>
        /// Mirror right and left.
        /// </summary>
        private Transform mirrorYTransform;

        /// <summary>
        /// Tolerance of snapping in world units.
        /// </summary>
        private double snapTolerance;

        /// <summary>
        /// Parameters of the prong.
        /// </summary>
        private ProngParameters parameters;

        /// <summary>
        /// Construction plane of the current view.
        /// </summary>
        private Plane constructionPlane;

        /// <summary>
        /// Indicates the radius in case of an snap.
        /// </summary>
        private double snapDistance1;

        /// <summary>
        /// Indicates the radius in case of an snap.
        /// </summary>
        private double snapDistance2;

        /// <summary>
        /// Indicates the radius in case of an snap.
        /// </summary>
        private double snapDistance3;

        /// <summary>
        /// Point of snap.
        /// </summary>
        private Point3d snapPoint1;

        /// <summary>
        /// Point of snap.
        /// </summary>
        private Point3d snapPoint2;

        /// <summary>
        /// Point of snap.
        /// </summary>
        private Point3d snapPoint3;

        /// <summary>
        /// EQuidistant prongs.
        /// </summary>
        private bool useDynamicRadius;

        /// <summary>
        /// Radius preserve at the moment of snap.
        /// </summary>
        private double dynamicRadius;

        /// <summary>
        /// Inital point.
        /// </summary>
        public Point3d shiftAnchorPoint;

        /// <summary>
        /// End point.
        /// </summary>
        public Point3d cursorPoint;
#pragma warning restore SA1306 // Field names must begin with lower-case letter

        #endregion

        #region Events

        /// <summary>Occurs when [update radius].</summary>
        public static event EventHandler<PorpouseRadius> RadiusChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// For prong pipe.
        /// </summary>
        /// <param name="prongs">List.</param>
        /// <param name="activateMirrorX">Mirror front and back.</param>
        /// <param name="activateMirrorY">Mirror right and left.</param>
        /// <param name="parameters"> First prongs param.</param>
        /// <param name="baseItem">Base item.</param>
        /// <param name="useDynamicRadius">Equidistant prongs.</param>
        public ProngPlacementTool(ref List<Prong> prongs, bool activateMirrorX, bool activateMirrorY, ProngParameters parameters, object baseItem, bool useDynamicRadius)
        {
            // The main prong is created up front; OnPostDrawObjects skips drawing while it or its
            // Brep is null.
            this.mainProng = new Prong(parameters.Duplicate());
            this.tooltipBitmap = new DisplayBitmap(Resources.TOOLTIP_GUMBALL1D);
            this.parameters = parameters;
            this.useDynamicRadius = useDynamicRadius;
            // -1 is the "not set" sentinel here: a dynamicRadius of -1 makes the update methods
            // fall back to RadiusMid, and a snap distance of -1 hides that gem's line and tooltip.
            this.dynamicRadius = -1;
            this.snapDistance1 = -1;
            this.snapDistance2 = -1;
            this.snapDistance3 = -1;
            // The active viewport's construction plane supplies the axes for axis snapping and
            // mirroring. Its origin is then moved to the center of the base item's bounding box,
            // so both mirror planes pass through the middle of the piece.
            this.constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            this.constructionPlane.Origin = ((GeometryBase)baseItem).GetBoundingBox(false).Center;

            // Activate mirror X and Y
            this.SetMirrorX(activateMirrorX);
            // This call and the SetMirrorX call before it must come after parameters and
            // constructionPlane are assigned, because both methods read them to build the mirror
            // prongs and reflection transforms.
            this.SetMirrorY(activateMirrorY);

            // Full list of rong created so far.
            this.prongs = prongs;

            // Display and managment.
            this.displayMaterial = new DisplayMaterial();
            // The GetPoint is constrained and subscribed below; the mirror setup above does not
            // use it.
            this.getPoint = new GetPoint();

            // Only a Mesh or Brep base item constrains the pick. The field that matches the item's
            // type decides whether OnMouseMove runs UpdateOnMesh or UpdateOnBrep; the other field
            // stays null.
            if (baseItem is Mesh)
            {
                Mesh mesh = baseItem as Mesh;
                // Constraining to the mesh keeps cursor points on its surface, so OnMouseMove
                // receives surface points.
                bool z = this.getPoint.Constrain(mesh, false);
                this.mesh = mesh;

                // UpdateOnMesh reads FaceNormals by the face index of each closest mesh point, so
                // the normals are computed here when the mesh has none.
                if (this.mesh.FaceNormals.Count == 0)
                {
                    this.mesh.FaceNormals.ComputeFaceNormals();
                }
            }

            if (baseItem is Brep)
            {
                Brep brep = baseItem as Brep;
                // A face index of -1 constrains picking to the whole brep rather than to a single
                // face.
                bool z = this.getPoint.Constrain(brep, -1, -1, false);
                this.brep = brep;
            }

            // OnMouseMove searches this gem data on every move for snap candidates.
            this.gemsData = ContentManager.GetGemsDocData();

            // Suscribe to event.
            this.getPoint.MouseMove += this.OnMouseMove;
            // DynamicDraw draws the triangle between snapped gems, and PostDrawObjects draws the
            // live prongs and the gem distance tooltips.
            this.getPoint.DynamicDraw += this.OnDynamicDraw;
            this.getPoint.PostDrawObjects += this.OnPostDrawObjects;
        }

        /// <summary>
        /// For prong interpolation.
        /// </summary>
        /// <param name="prongs">List.</param>
        /// <param name="meshCache">Cache.</param>
        /// <param name="boxCache">Cache.</param>
        /// <param name="parameters"> First prongs param.</param>
        /// <param name="baseMesh">Base item.</param>
        /// <param name="material">Material.</param>
        public ProngPlacementTool(ref List<Prong> prongs, ref List<Mesh> meshCache, ref List<BoundingBox> boxCache, ProngParameters parameters, Mesh baseMesh, DisplayMaterial material)
        {
            // Interpolation starts with mirroring and equidistant radius off. SetMirrorX,
            // SetMirrorY and SetUseDynamicRadius can still turn them on later.
            this.useDynamicRadius = false;
            this.mirrorX = false;
            this.mirrorY = false;
            this.parameters = parameters;
            this.tooltipBitmap = new DisplayBitmap(Resources.TOOLTIP_GUMBALL1D);
            // The caller supplies the display material here, whereas the pipe constructor creates
            // a default one.
            this.displayMaterial = material;
            this.prongs = prongs;
            // Only this constructor sets the mesh and box caches. Their presence makes AddProng
            // also store each placed prong's mesh and bounding box.
            this.prongMeshes = meshCache;
            this.prongBoxes = boxCache;
            this.mainProng = new Prong(parameters.Duplicate());
            this.constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            // As in the pipe constructor, the plane origin goes to the base's bounding box center
            // before any mirroring could be enabled.
            this.constructionPlane.Origin = baseMesh.GetBoundingBox(false).Center;
            this.dynamicRadius = -1;
            this.snapDistance1 = -1;
            this.snapDistance2 = -1;
            this.snapDistance3 = -1;

            this.gemsData = ContentManager.GetGemsDocData();

            // brep stays null in this constructor, so OnMouseMove always goes through UpdateOnMesh
            // in this mode.
            this.mesh = baseMesh;

            // Full frame redraw repaints the whole viewport during the pick, so the prong drawn in
            // PostDrawObjects follows the cursor.
            this.getPoint = new GetPoint() { FullFrameRedrawDuringGet = true, };
            this.getPoint.Constrain(baseMesh, false);

            // Esto es para que complete el tema del boton centrado.
            this.getPoint.AcceptNothing(true);
            this.getPoint.MouseMove += this.OnMouseMove;
            // Only MouseMove and the interpolation draw handler are attached, so no snap triangle
            // is drawn in this mode.
            this.getPoint.PostDrawObjects += this.OnPostDrawObjectsInterpolation;
        }
        #endregion

        private static void OnRadiusChanged(PorpouseRadius e)
        {
            // The handler is read into a local before the null check, so a handler removed between
            // the check and the call cannot cause a null invocation.
            EventHandler<PorpouseRadius> eventHandler = ProngPlacementTool.RadiusChanged;
            if (eventHandler != null)
            {
                // The event is static, so there is no instance to pass and the sender is null.
                eventHandler(null, e);
            }
        }
        #region Methods

        /// <summary>
        /// Active/Deactive equidistant.
        /// </summary>
        /// <param name="active">Active or not.</param>
        public void SetUseDynamicRadius(bool active)
        {
            // Takes effect on the next mouse move. OnMouseMove recomputes dynamicRadius, and the
            // update methods pick radius_mid from it.
            this.useDynamicRadius = active;
        }

        /// <summary>
        /// Activate mirror X.
        /// </summary>
        /// <param name="activate">Activate</param>
        public void SetMirrorX(bool activate)
        {
            // Turning the X mirror off also drops the combined XY prong, which only exists while
            // both mirrors are on.
            if (!activate)
            {
                this.mirrorProngX = null;
                this.mirrorX = false;
                if (!this.mirrorX)
                {
                    this.mirrorProngXY = null;
                }
            }
            else
            {
                this.mirrorProngX = new Prong(this.parameters.Duplicate());
                // The mirror plane passes through the construction plane origin with the Y axis as
                // its normal, so the plane-space Y coordinate changes sign while X and Z stay: (2,
                // 3, 0) maps to (2, -3, 0).
                this.mirrorXTransform = Transform.Mirror(new Plane(this.constructionPlane.Origin, this.constructionPlane.YAxis));
                this.mirrorX = true;
                // The XY prong is created here only if the Y mirror is already on; otherwise
                // SetMirrorY creates it when that mirror is switched on.
                if (this.mirrorY)
                {
                    this.mirrorProngXY = new Prong(this.parameters.Duplicate());
                }
            }
        }

        /// <summary>
        /// Activate mirror Y.
        /// </summary>
        /// <param name="activate">Activate</param>
        public void SetMirrorY(bool activate)
        {
            // Matches SetMirrorX with the roles of the two axes swapped.
            if (!activate)
            {
                this.mirrorProngY = null;
                this.mirrorY = false;
                if (!this.mirrorY)
                {
                    this.mirrorProngXY = null;
                }
            }
            else
            {
                this.mirrorProngY = new Prong(this.parameters.Duplicate());
                // With the X axis as the plane normal, the plane-space X coordinate flips: (2, 3,
                // 0) maps to (-2, 3, 0).
                this.mirrorYTransform = Transform.Mirror(new Plane(this.constructionPlane.Origin, this.constructionPlane.XAxis));
                this.mirrorY = true;
                if (this.mirrorX)
                {
                    this.mirrorProngXY = new Prong(this.parameters.Duplicate());
                }
            }
        }

        /// <summary>
        /// Unsuscribes.
        /// </summary>
        public void Dispose()
        {
            // Removing a handler that was never added, such as DynamicDraw in interpolation mode,
            // does nothing in C#, so this Dispose runs safely after either constructor.
            this.getPoint.MouseMove -= this.OnMouseMove;
            this.getPoint.PostDrawObjects -= this.OnPostDrawObjectsInterpolation;
            this.getPoint.DynamicDraw -= this.OnDynamicDraw;
            ((IDisposable)this.getPoint).Dispose();
        }

        /// <summary>
        /// Get instance.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [SecurityCritical]
        public void PlaceProngs()
        {
            // The corrupted-state attributes let this catch also receive corrupted-state
            // exceptions on .NET Framework. A native failure during the pick then ends placement,
            // returning with whatever prongs were already added.
            try
            {
                // Set again here so the live prongs redraw in full whichever constructor built the
                // tool.
                this.getPoint.FullFrameRedrawDuringGet = true;
                // Mouse capture is released and focus moves to Rhino's main window before picking,
                // so viewport clicks reach the GetPoint.
                bool released = RhinoApp.ReleaseMouseCapture();
                RhinoApp.SetFocusToMainWindow();
                // Passing true makes Get return when the mouse button is released.
                GetResult result = this.getPoint.Get(true);

                // Every picked point commits the live prongs; any other result, such as Nothing or
                // Cancel, ends placement.
                while (result == GetResult.Point)
                {
                    // Echoes the picked point to the Rhino command line.
                    RhinoApp.WriteLine(this.getPoint.Result().ToString());

                    // The prong object itself goes into the list and the field is cleared. The
                    // next mouse move therefore creates a new prong instead of moving the one just
                    // stored.
                    if (this.mainProng != null)
                    {
                        this.AddProng(this.mainProng);
                        this.mainProng = null;
                    }

                    // Mirror prongs are committed the same way. After a click, they come back only
                    // when the next move rebuilds them for the enabled mirrors.
                    if (this.mirrorProngX != null)
                    {
                        this.AddProng(this.mirrorProngX);
                        this.mirrorProngX = null;
                    }

                    if (this.mirrorProngY != null)
                    {
                        this.AddProng(this.mirrorProngY);
                        this.mirrorProngY = null;
                    }

                    if (this.mirrorProngXY != null)
                    {
                        this.AddProng(this.mirrorProngXY);
                        this.mirrorProngXY = null;
                    }

                    // Picks again, now with the new prongs that the mouse moves since the last
                    // click have built.
                    result = this.getPoint.Get(true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Update working paramsters.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        public void SetParameters(ProngParameters parameters)
        {
            // Clearing the main prong makes the next UpdateOnMesh or UpdateOnBrep build a new one
            // from these parameters, instead of only moving and resizing the old one.
            this.parameters = parameters;
            this.mainProng = null;
        }
        #endregion

        #region Events
        /// <summary>Handles the DynamicDraw event of the get point.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetPointDrawEventArgs" /> instance containing the event data.</param>
        private void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            // While an anchor point exists, a triangle joining the three snapped gem centers is
            // drawn, with SnapPixels used as the line thickness.
            if (this.shiftAnchorPoint != Point3d.Unset)
            {
                e.Display.DrawLine(new Line(this.snapPoint1, this.snapPoint2), Color.Purple, SnapPixels);
                e.Display.DrawLine(new Line(this.snapPoint2, this.snapPoint3), Color.Purple, SnapPixels);
                e.Display.DrawLine(new Line(this.snapPoint3, this.snapPoint1), Color.Purple, SnapPixels);
            }
        }

        #region PostDrawObject

        /// <summary>Handles the PostDrawObjects event of the get point.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs" /> instance containing the event data.</param>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Nothing is drawn until the main prong exists and has a Brep; this also covers the
            // time after a click or SetParameters has cleared it.
            if (this.mainProng is null || this.mainProng.Brep() is null)
            {
                return;
            }

            e.Display.DrawBrepShaded(
                this.mainProng.Brep(),
                this.displayMaterial);

            if (this.mirrorProngX != null)
            {
                e.Display.DrawBrepShaded(
                    this.mirrorProngX.Brep(),
                    this.displayMaterial);
            }

            if (this.mirrorProngY != null)
            {
                e.Display.DrawBrepShaded(
                    this.mirrorProngY.Brep(),
                    this.displayMaterial);
            }

            if (this.mirrorProngXY != null)
            {
                e.Display.DrawBrepShaded(
                    this.mirrorProngXY.Brep(),
                    this.displayMaterial);
            }

            // Gem lines and tooltips start from the main prong's plane origin, the point where the
            // prong sits.
            Point3d plane = this.mainProng.Parameters.PlaneProng.Origin;

            // Each snap whose distance is not -1 gets a line from the prong origin to the gem
            // center and a sprite with the distance text. The sprite sits 35 pixels right of the
            // line's screen midpoint and 35 pixels above it, since client Y grows downward. The
            // text is red when the gap is not positive, which here means the prong exactly touches
            // the gem.
            if (this.snapDistance1 != -1)
            {
                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint1) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                // Passing true centers the 14-pixel text on the sprite position.
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance1), this.snapDistance1 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
                e.Display.DrawLine(new Line(plane, this.snapPoint1), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
            }

            // The second and third gems repeat the same drawing, but draw the line first.
            if (this.snapDistance2 != -1)
            {
                e.Display.DrawLine(new Line(plane, this.snapPoint2), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint2) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance2), this.snapDistance2 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
            }

            if (this.snapDistance3 != -1)
            {
                e.Display.DrawLine(new Line(plane, this.snapPoint3), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint3) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance3), this.snapDistance3 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
            }
        }

        #endregion
        #region PostDrawObject
        /// <summary>Handles the PostDrawObjects event of the get point for prong interpolation.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DrawEventArgs" /> instance containing the event data.</param>
        private void OnPostDrawObjectsInterpolation(object sender, DrawEventArgs e)
        {
            // Same drawing as OnPostDrawObjects, except that only the main prong's existence is
            // checked, not its Brep.
            if (this.mainProng == null)
            {
                return;
            }

            e.Display.DrawBrepShaded(this.mainProng.Brep(), this.displayMaterial);

            if (this.mirrorProngX != null)
            {
                e.Display.DrawBrepShaded(this.mirrorProngX.Brep(), this.displayMaterial);
            }

            if (this.mirrorProngY != null)
            {
                e.Display.DrawBrepShaded(this.mirrorProngY.Brep(), this.displayMaterial);
            }

            if (this.mirrorProngXY != null)
            {
                e.Display.DrawBrepShaded(this.mirrorProngXY.Brep(), this.displayMaterial);
            }

            // Gem lines and tooltips again start from the main prong's plane origin.
            Point3d plane = this.mainProng.Parameters.PlaneProng.Origin;

            if (this.snapDistance1 != -1)
            {
                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint1) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance1), this.snapDistance1 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
                e.Display.DrawLine(new Line(plane, this.snapPoint1), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
            }

            if (this.snapDistance2 != -1)
            {
                e.Display.DrawLine(new Line(plane, this.snapPoint2), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);

                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint2) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance2), this.snapDistance2 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
            }

            if (this.snapDistance3 != -1)
            {
                e.Display.DrawLine(new Line(plane, this.snapPoint3), Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                Point2d point_on_screen = e.Viewport.WorldToClient((plane + this.snapPoint3) / 2);
                Point2d ptScreen = new Point2d(point_on_screen.X + 35, point_on_screen.Y - 35);
                e.Display.DrawSprite(this.tooltipBitmap, ptScreen, 75);
                e.Display.Draw2dText(string.Format(Resources.TOOLTIP_GUMBALLDIAMETER, this.snapDistance3), this.snapDistance3 > 0 ? Color.Black : Color.Red, ptScreen, true, 14);
            }
        }

        #endregion
        #region MouseMove

        /// <summary>Handles the MouseMove event of the get point.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GetPointMouseEventArgs" /> instance containing the event data.</param>
        private void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            // Moves that produce no point are ignored, leaving the previous prongs and snaps
            // unchanged.
            if (e.Point == Point3d.Unset)
            {
                return;
            }

            // cursorPoint is the working point that snapping and both update methods read, not
            // always the raw mouse point.
            this.cursorPoint = e.Point;

            // Holding Shift locks the working point to the anchor found on an earlier move, so the
            // prong stays centred between three gems while the mouse keeps moving. Any move
            // without Shift clears the anchor.
            if (Control.ModifierKeys == Keys.Shift)
            {
                if (this.shiftAnchorPoint != Point3d.Unset)
                {
                    this.cursorPoint = this.shiftAnchorPoint;
                }
            }
            else
            {
                this.shiftAnchorPoint = Point3d.Unset;
            }

            // GetWorldToScreenScale gives pixels per world unit at the point. Dividing SnapPixels
            // by it turns the 5-pixel snap radius into world units: at 50 pixels per unit the
            // tolerance is 0.1.
            if (e.Viewport.GetWorldToScreenScale(this.cursorPoint, out double worldtoscreen))
            {
                this.snapTolerance = (1 / worldtoscreen) * SnapPixels;
            }
            else
            {
                // With a tolerance of 0 the axis snap never fires, since an absolute value cannot
                // be below 0.
                this.snapTolerance = 0;
            }

            // In order to find snap points we suposse center in plane.
            SortedList<double, List<Point3d>> raw_points = new SortedList<double, List<Point3d>>();

            // Candidates are keyed by the absolute gap between prong and gem: center distance
            // minus gem radius minus prong mid radius. For example, gem radius 1.5, RadiusMid 0.4
            // and center distance 2.0 give a key of 0.1; a distance of 1.9 gives 0, a touching
            // fit.
            foreach (GemDocData gemDocData in this.gemsData)
            {
                double distance = this.cursorPoint.DistanceTo(gemDocData.Position);

                // A gem is ignored when its center is farther than its radius plus three prong mid
                // radii; with the numbers above, the limit is 1.5 + 1.2 = 2.7.
                if (distance > gemDocData.Radius + (this.parameters.RadiusMid * 3))
                {
                    continue;
                }

                distance = Math.Abs(distance - gemDocData.Radius - this.parameters.RadiusMid);

                // Gems with exactly the same gap share one key, because a SortedList cannot hold
                // duplicate keys.
                if (raw_points.ContainsKey(distance))
                {
                    raw_points[distance].Add(gemDocData.Position);
                }
                else
                {
                    raw_points.Add(distance, new List<Point3d>
                    {
                        gemDocData.Position
                    });
                }
            }

            // The sorted list is walked from the smallest gap upward, so the three best-fitting
            // gems fill snap slots 1, 2 and 3 in that order, whether they come from different keys
            // or from one key's list.
            if (raw_points.Count != 0)
            {
                // All slots are reset first, so a slot left at -1 after the walk means fewer gems
                // were in range.
                this.snapDistance1 = -1;
                this.snapDistance2 = -1;
                this.snapDistance3 = -1;

                foreach (KeyValuePair<double, List<Point3d>> kv in raw_points)
                {
                    if (this.snapDistance3 != -1)
                    {
                        break;
                    }

                    foreach (Point3d point in kv.Value)
                    {
                        if (this.snapDistance1 == -1)
                        {
                            this.snapDistance1 = kv.Key;
                            this.snapPoint1 = point;
                        }
                        else if (this.snapDistance2 == -1)
                        {
                            this.snapDistance2 = kv.Key;
                            this.snapPoint2 = point;
                        }
                        else if (this.snapDistance3 == -1)
                        {
                            this.snapDistance3 = kv.Key;
                            this.snapPoint3 = point;
                            // Once the third gem is found, the anchor becomes the centroid of the
                            // three centers, pulled to the closest mesh point when the base is a
                            // mesh. The inner break and the outer check then stop the walk.
                            this.shiftAnchorPoint = (this.snapPoint1 + this.snapPoint2 + this.snapPoint3) / 3;

                            if (this.mesh != null)
                            {
                                this.shiftAnchorPoint = this.mesh.ClosestPoint(this.shiftAnchorPoint);
                            }

                            break;
                        }
                    }
                }
            }
            else
            {
                // With no gem in range, all three snaps are cleared, which hides their lines and
                // tooltips.
                this.snapDistance1 = -1;
                this.snapDistance2 = -1;
                this.snapDistance3 = -1;
            }

            if (this.useDynamicRadius)
            {
                // Only once.
                if (this.snapDistance1 != -1)
                {
                    // The equidistant radius is RadiusMid plus the best gap, capped at RadiusMid;
                    // for example, RadiusMid 0.4 and a gap of 0.1 give 0.5, which the cap brings
                    // back to 0.4. RadiusChanged is raised on every move with a gem in range.
                    this.dynamicRadius = this.parameters.RadiusMid + this.snapDistance1;

                    if (this.dynamicRadius > this.parameters.RadiusMid)
                    {
                        this.dynamicRadius = this.parameters.RadiusMid;
                    }

                    // Send to view to update UI.
                    OnRadiusChanged(new PorpouseRadius(this.dynamicRadius));
                }
                else
                {
                    // With no gem in range, -1 makes the update methods fall back to RadiusMid.
                    this.dynamicRadius = -1;
                }
            }

            // The base is either a brep or a mesh, so at most one of these two updates runs.
            if (this.brep != null)
            {
                this.UpdateOnBrep(e);
            }

            if (this.mesh != null)
            {
                this.UpdateOnMesh(e);
            }
        }
        #endregion
        #region MouseMove
        /// <summary>Updates the prongs placed on the mesh.</summary>
        /// <param name="e">The <see cref="GetPointMouseEventArgs" /> instance containing the event data.</param>
        private void UpdateOnMesh(GetPointMouseEventArgs e)
        {
            // These flags record whether the point was pulled onto a mirror plane. A copy
            // reflected across that plane would land on the main prong, so that copy is skipped
            // later.
            bool snapped_X = false;
            bool snapped_Y = false;

            // Si se activa dejarlo solo para el base.
            double radius_mid =  !this.useDynamicRadius ? this.parameters.RadiusMid :  this.dynamicRadius == -1 ? this.parameters.RadiusMid :  this.dynamicRadius;

            // radius_mid above is RadiusMid unless equidistant mode is on and a dynamic radius has
            // been computed. The cursor is remapped into construction plane coordinates, whose
            // origin is the base's center, so X and Y are the signed offsets from the two mirror
            // planes.
            this.constructionPlane.RemapToPlaneSpace(this.cursorPoint, out Point3d point_prj);

            // An offset within snapTolerance is set to zero, which places the prong exactly on
            // that axis. With a tolerance of 0.1, an X of 0.06 becomes 0 while 0.12 is kept.
            if (Math.Abs(point_prj.X) < this.snapTolerance)
            {
                point_prj.X = 0;
                snapped_X = true;
            }

            if (Math.Abs(point_prj.Y) < this.snapTolerance)
            {
                point_prj.Y = 0;
                snapped_Y = true;
            }

            // Project on plane. 
            Point3d new_center_base = this.constructionPlane.PointAt(point_prj.X, point_prj.Y, point_prj.Z);

            // Project on mesh.
            MeshPoint meshPoint = this.mesh.ClosestMeshPoint(new_center_base, 0.1);
            // The closest mesh point is searched within 0.1 world units of the plane point. If
            // none is found, the method returns and all prongs keep their last placement.
            if (meshPoint == null)
            {
                return;
            }

            // The hit face's normal orients the prong. The main prong is centred on
            // new_center_base itself; the mesh point is only used to find that face.
            Vector3d nB = (Vector3d)this.mesh.FaceNormals[meshPoint.FaceIndex];

            // Updaye or create.
            // Put aside to setup from methods compatibility.
            if (this.mainProng == null)
            {
                // A cleared main prong, after a click or SetParameters, is rebuilt from the
                // current parameters. In equidistant mode all three radii become radius_mid;
                // otherwise the parameter radii are kept.
                ProngParameters prong_params = this.parameters.Duplicate();
                prong_params.PlaneProng = new Plane(new_center_base, nB);
                prong_params.RadiusTop = this.useDynamicRadius ? radius_mid : prong_params.RadiusTop;
                prong_params.RadiusMid = this.useDynamicRadius ? radius_mid : prong_params.RadiusMid;
                prong_params.RadiusBottom = this.useDynamicRadius ? radius_mid : prong_params.RadiusBottom;
                this.mainProng = new Prong(prong_params);
            }
            else
            {
                // An existing prong is updated in place and recomputed. Its radii are reset from
                // parameters on every move, so turning equidistant mode off restores them.
                this.mainProng.Parameters.PlaneProng = new Plane(new_center_base, nB);
                this.mainProng.Parameters.RadiusTop = this.useDynamicRadius ? radius_mid : this.parameters.RadiusTop;
                this.mainProng.Parameters.RadiusMid = this.useDynamicRadius ? radius_mid : this.parameters.RadiusMid;
                this.mainProng.Parameters.RadiusBottom = this.useDynamicRadius ? radius_mid : this.parameters.RadiusBottom;
                this.mainProng.ComputeProng();
            }

            // The X mirror transforms mirror_position in place, and the XY copy then starts from
            // the transformed point.
            Point3d mirror_position = new Point3d(new_center_base);

            // Aplicar simetrias.
            if (this.mirrorX || this.mirrorY)
            {
                // The X mirror flips Y, so when Y was snapped to zero the copy would sit on the
                // main prong and is dropped instead. Mirror prongs use a wider 2-unit search and
                // are centred on the found mesh point, unlike the main prong.
                if (this.mirrorX && !snapped_Y)
                {
                    mirror_position.Transform(this.mirrorXTransform);

                    meshPoint = this.mesh.ClosestMeshPoint(mirror_position, 2d);

                    if (meshPoint == null)
                    {
                        // No surface near the reflected point removes this copy from the preview
                        // and from the next click's commit.
                        this.mirrorProngX = null;
                    }
                    else
                    {
                        nB = (Vector3d)this.mesh.FaceNormals[meshPoint.FaceIndex];

                        if (this.mirrorProngX == null)
                        {
                            // Mirror prongs take radius_mid for all three radii in either mode, so
                            // with equidistant mode off they get RadiusMid for top, mid and
                            // bottom.
                            ProngParameters prong_params = this.parameters.Duplicate();
                            prong_params.PlaneProng = new Plane(meshPoint.Point, nB);
                            prong_params.RadiusTop = radius_mid;
                            prong_params.RadiusMid = radius_mid;
                            prong_params.RadiusBottom = radius_mid;
                            this.mirrorProngX = new Prong(prong_params);
                        }
                        else
                        {
                            this.mirrorProngX.Parameters.PlaneProng = new Plane(meshPoint.Point, nB);
                            this.mirrorProngX.Parameters.RadiusTop = radius_mid;
                            this.mirrorProngX.Parameters.RadiusMid = radius_mid;
                            this.mirrorProngX.Parameters.RadiusBottom = radius_mid;
                            this.mirrorProngX.ComputeProng();
                        }
                    }
                }
                else
                {
                    this.mirrorProngX = null;
                }

                // The Y mirror flips X and is skipped when X was snapped to zero. It starts from a
                // fresh copy of new_center_base, not from mirror_position.
                if (this.mirrorY && !snapped_X)
                {
                    Point3d new_center_base_mirror = new Point3d(new_center_base);
                    new_center_base_mirror.Transform(this.mirrorYTransform);

                    meshPoint = this.mesh.ClosestMeshPoint(new_center_base_mirror, 2d);

                    if (meshPoint == null)
                    {
                        this.mirrorProngY = null;
                    }
                    else
                    {
                        nB = (Vector3d)this.mesh.FaceNormals[meshPoint.FaceIndex];

                        if (this.mirrorProngY == null)
                        {
                            ProngParameters prong_params = this.parameters.Duplicate();
                            prong_params.PlaneProng = new Plane(meshPoint.Point, nB);
                            prong_params.RadiusTop = radius_mid;
                            prong_params.RadiusMid = radius_mid;
                            prong_params.RadiusBottom = radius_mid;
                            this.mirrorProngY = new Prong(prong_params);
                        }
                        else
                        {
                            this.mirrorProngY.Parameters.PlaneProng = new Plane(meshPoint.Point, nB);
                            this.mirrorProngY.Parameters.RadiusTop = radius_mid;
                            this.mirrorProngY.Parameters.RadiusMid = radius_mid;
                            this.mirrorProngY.Parameters.RadiusBottom = radius_mid;
                            this.mirrorProngY.ComputeProng();
                        }
                    }
                }
                else
                {
                    this.mirrorProngY = null;
                }

                // Applying the Y mirror to the already X-mirrored point reflects it through both
                // planes, a half turn about the plane normal through the origin: (2, 3, 0) becomes
                // (2, -3, 0) and then (-2, -3, 0). This needs both mirrors on and neither axis
                // snapped.
                if (this.mirrorX && this.mirrorY && !snapped_X && !snapped_Y)
                {
                    Point3d new_center_base_mirror = new Point3d(mirror_position);
                    new_center_base_mirror.Transform(this.mirrorYTransform);

                    meshPoint = this.mesh.ClosestMeshPoint(new_center_base_mirror, 2d);

                    if (meshPoint == null)
                    {
                        this.mirrorProngXY = null;
                    }
                    else
                    {
                        nB = (Vector3d)this.mesh.FaceNormals[meshPoint.FaceIndex];

                        if (this.mirrorProngXY == null)
                        {
                            ProngParameters prong_params = this.parameters.Duplicate();
                            prong_params.PlaneProng = new Plane(meshPoint.Point, nB);
                            prong_params.RadiusTop = radius_mid;
                            prong_params.RadiusMid = radius_mid;
                            prong_params.RadiusBottom = radius_mid;
                            this.mirrorProngXY = new Prong(prong_params);
                        }
                        else
                        {
                            this.mirrorProngXY.Parameters.PlaneProng = new Plane(meshPoint.Point, nB);
                            this.mirrorProngXY.Parameters.RadiusTop = radius_mid;
                            this.mirrorProngXY.Parameters.RadiusMid = radius_mid;
                            this.mirrorProngXY.Parameters.RadiusBottom = radius_mid;
                            this.mirrorProngXY.ComputeProng();
                        }
                    }
                }
                else
                {
                    this.mirrorProngXY = null;
                }
            }
        }
        #endregion
        #region MouseMove JOYA2
        /// <summary>Updates the prongs placed on the brep.</summary>
        /// <param name="e">The <see cref="GetPointMouseEventArgs" /> instance containing the event data.</param>
        private void UpdateOnBrep(GetPointMouseEventArgs e)
        {
            // Follows the same steps as UpdateOnMesh, using brep closest-point searches instead of
            // mesh ones; the differences are noted below.
            bool snapped_X = false;
            bool snapped_Y = false;

            this.constructionPlane.RemapToPlaneSpace(this.cursorPoint, out Point3d point_prj);

            // Apply a mejoar, separara los clicks.
            double radius_mid =  !this.useDynamicRadius ? this.parameters.RadiusMid :  this.dynamicRadius == -1 ? this.parameters.RadiusMid :  this.dynamicRadius;

            if (Math.Abs(point_prj.X) < this.snapTolerance)
            {
                point_prj.X = 0;
                snapped_X = true;
            }

            if (Math.Abs(point_prj.Y) < this.snapTolerance)
            {
                point_prj.Y = 0;
                snapped_Y = true;
            }

            // Project on plane.
            Point3d new_center_base = this.constructionPlane.PointAt(point_prj.X, point_prj.Y, point_prj.Z);

            // Prject on mesh/brep.
            _ = this.brep.ClosestPoint(new_center_base, out Point3d closestPoint, out _, out _, out _, 5d, out Vector3d normal);

            // Updaye or create.
            // Put aside to setup from methods compatibility.
            if (this.mainProng == null)
            {
                // The brep search above allows 5 units, and its success flag is discarded, so the
                // point and normal it returned are used either way. A new main prong sits on that
                // brep point, and unlike the mesh path it always takes radius_mid for all three
                // radii.
                ProngParameters prong_params = this.parameters.Duplicate();
                prong_params.PlaneProng = new Plane(closestPoint, normal);
                prong_params.RadiusTop = radius_mid;
                prong_params.RadiusMid = radius_mid;
                prong_params.RadiusBottom = radius_mid;
                this.mainProng = new Prong(prong_params);
            }
            else
            {
                // An existing main prong is moved to new_center_base, the construction plane
                // point, and oriented by the brep normal.
                this.mainProng.Parameters.PlaneProng = new Plane(new_center_base, normal);
                this.mainProng.Parameters.RadiusTop = radius_mid;
                this.mainProng.Parameters.RadiusMid = radius_mid;
                this.mainProng.Parameters.RadiusBottom = radius_mid;
                this.mainProng.ComputeProng();
            }

            // With no mirror enabled, the mirror prongs are left as they are and the method ends
            // here.
            if (!this.mirrorX && !this.mirrorY)
            {
                return;
            }

            // Aplicar simetrias.
            Point3d mirror_position = new Point3d(new_center_base);

            // A mirror copy is kept only when the brep has a point within 2 units of the reflected
            // point. Otherwise it is cleared, just as it is when its axis was snapped.
            if (this.mirrorX && !snapped_Y)
            {
                mirror_position.Transform(this.mirrorXTransform);

                if (this.brep.ClosestPoint(mirror_position, out closestPoint, out _, out _, out _, 2d, out normal))
                {
                    if (this.mirrorProngX == null)
                    {
                        ProngParameters prong_params = this.parameters.Duplicate();
                        prong_params.PlaneProng = new Plane(closestPoint, normal);
                        prong_params.RadiusTop = radius_mid;
                        prong_params.RadiusMid = radius_mid;
                        prong_params.RadiusBottom = radius_mid;
                        this.mirrorProngX = new Prong(prong_params);
                    }
                    else
                    {
                        this.mirrorProngX.Parameters.PlaneProng = new Plane(closestPoint, normal);
                        this.mirrorProngX.Parameters.RadiusTop = radius_mid;
                        this.mirrorProngX.Parameters.RadiusMid = radius_mid;
                        this.mirrorProngX.Parameters.RadiusBottom = radius_mid;
                        _ = this.mirrorProngX.ComputeProng();
                    }
                }
                else
                {
                    this.mirrorProngX = null;
                }
            }
            else
            {
                this.mirrorProngX = null;
            }

            // The Y mirror works the same way, starting again from new_center_base.
            if (this.mirrorY && !snapped_X)
            {
                Point3d mirror_position_y = new Point3d(new_center_base);
                mirror_position_y.Transform(this.mirrorYTransform);

                if (this.brep.ClosestPoint(mirror_position_y, out closestPoint, out _, out _, out _, 2d, out normal))
                {
                    if (this.mirrorProngY == null)
                    {
                        ProngParameters prong_params = this.parameters.Duplicate();
                        prong_params.PlaneProng = new Plane(closestPoint, normal);
                        prong_params.RadiusTop = radius_mid;
                        prong_params.RadiusMid = radius_mid;
                        prong_params.RadiusBottom = radius_mid;
                        this.mirrorProngY = new Prong(prong_params);
                    }
                    else
                    {
                        this.mirrorProngY.Parameters.PlaneProng = new Plane(closestPoint, normal);
                        this.mirrorProngY.Parameters.RadiusTop = radius_mid;
                        this.mirrorProngY.Parameters.RadiusMid = radius_mid;
                        this.mirrorProngY.Parameters.RadiusBottom = radius_mid;
                        this.mirrorProngY.ComputeProng();
                    }
                }
                else
                {
                    this.mirrorProngY = null;
                }
            }
            else
            {
                this.mirrorProngY = null;
            }

            // As in UpdateOnMesh, the XY copy reflects the X-mirrored point through the Y mirror
            // plane.
            if (this.mirrorX && this.mirrorY && !snapped_X && !snapped_Y)
            {
                Point3d x = new Point3d(mirror_position);
                x.Transform(this.mirrorYTransform);

                if (this.brep.ClosestPoint(x, out closestPoint, out _, out _, out _, 2d, out normal))
                {
                    if (this.mirrorProngXY == null)
                    {
                        ProngParameters prong_params = this.parameters.Duplicate();
                        prong_params.PlaneProng = new Plane(closestPoint, normal);
                        prong_params.RadiusTop = radius_mid;
                        prong_params.RadiusMid = radius_mid;
                        prong_params.RadiusBottom = radius_mid;
                        this.mirrorProngXY = new Prong(prong_params);
                    }
                    else
                    {
                        this.mirrorProngXY.Parameters.PlaneProng = new Plane(closestPoint, normal);
                        this.mirrorProngXY.Parameters.RadiusTop = radius_mid;
                        this.mirrorProngXY.Parameters.RadiusMid = radius_mid;
                        this.mirrorProngXY.Parameters.RadiusBottom = radius_mid;
                        _ = this.mirrorProngXY.ComputeProng();
                    }
                }
                else
                {
                    this.mirrorProngXY = null;
                }
            }
            else
            {
                this.mirrorProngXY = null;
            }
        }
        #endregion
        #region Get Instance

        /// <summary>Stores the given prong and caches its mesh.</summary>
        /// <param name="prong">The prong.</param>
        private void AddProng(Prong prong)
        {
            // Exceptions from adding or meshing are caught here, so PlaceProngs keeps going with
            // its remaining prongs and later clicks.
            try
            {
                // The prong goes into the list the caller passed in, so committed prongs reach the
                // caller without a return value.
                this.prongs.Add(prong);

                // The caches exist only in interpolation mode. There the prong's mesh is computed,
                // and its mesh and bounding box are appended after the prong itself.
                if (this.prongMeshes != null)
                {
                    bool c = prong.ComputeMesh();
                    this.prongMeshes.Add(prong.ProngMesh);
                    this.prongBoxes.Add(prong.ProngMesh.GetBoundingBox(false));
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion
    }
}
