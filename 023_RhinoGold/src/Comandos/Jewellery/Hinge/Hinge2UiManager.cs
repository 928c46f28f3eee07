/*
 * Provides interactive on-screen controls for a hinge tool: two one-axis gumballs set the internal
 * and external radius circles, a plane gumball moves and orients the working plane, and a gumball
 * that slides along a circle sets an angle where a slab-shaped cutter is placed. Every gumball's
 * OnChange is passed on through this class's OnChange, and the drag handlers update the circles,
 * the plane or the cutter while the user drags. SetGeometry must run before any cutter can exist,
 * because the cutter is built from a mesh-plane section of that geometry. Enable hooks the display
 * pipeline so the circles and the cutter are drawn in the overlay.
 */
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.Gumballs;
using System;
using System.Drawing;
using System.Linq;
using Rhino.Collections;
using Extension_Library;

namespace RhinoGold.Comandos.Jewellery.Hinge
{
    public class Hinge2UiManager: IDisposable
    {
        private readonly Gumball1D _gumballSmall;
        private readonly Gumball1D _gumballLarge;
        private readonly GumballOnCurve _gumballRotation;
        private readonly GumballOnPlane _gumballPlane;
        private readonly DisplayMaterial _displayMaterial;
        private readonly double _tolerance;

        /// <summary>
        /// Centre of the geometry's bounding box, set in SetGeometry; GetCutterPlane aims the
        /// cutter plane's X axis from here.
        /// </summary>
        private Point3d _origin;
        /// <summary>
        /// Kept in radians so SetGeometry can apply the last requested angle again once a bounding
        /// box exists.
        /// </summary>
        private double _angle;
        private double _cutterThickness;
        private Brep _cutterGeometry;
        /// <summary>
        /// Enable switches the rotation gumball only while this is set, so hiding and showing the
        /// UI does not bring back a cutter that was turned off.
        /// </summary>
        private bool _cutterEnabled;
        private BoundingBox _bbox;
        private Circle _internalCircle;
        private Circle _externalCircle;
        /// <summary>
        /// Added to angles above π in GetAngle to move them into (-π, π].
        /// </summary>
        private const double minSizes = -2 * Math.PI;

        public event EventHandler OnChange;

        public Mesh Geometry { get; private set; }

        public double ExternalRadius { get; private set; }

        public double InternalRadius { get; private set; }

        public Plane Plane { get; private set; }

        public Hinge2UiManager()
        {
            _tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
            _displayMaterial = new DisplayMaterial(Color.MediumSeaGreen, 0.5);

            _gumballRotation = new GumballOnCurve(null);
            _gumballRotation.OnDragging += _gumballRotation_OnDragging;
            _gumballRotation.OnChange += _gumball_OnChange;

            _gumballPlane = new GumballOnPlane(Plane.WorldXY);
            _gumballPlane.OnDragging += _gumballPlane_OnDragging;
            _gumballPlane.OnChange += _gumball_OnChange;

            // These read the Plane property before SetPlane has given it a value; SetPlane moves
            // both handles later.
            _gumballSmall = new Gumball1D(Plane.Origin, Plane.YAxis) { ColorMode = Gumball1D.GumballColorMode.Internal };
            _gumballSmall.OnDragging += _gumballSmall_OnDragging;
            _gumballSmall.OnChange += _gumball_OnChange;

            _gumballLarge = new Gumball1D(Plane.Origin, Plane.XAxis) { ColorMode = Gumball1D.GumballColorMode.Highlight };
            _gumballLarge.OnDragging += _gumballLarge_OnDragging;
            _gumballLarge.OnChange += _gumball_OnChange;
        }

        public void Enable(bool enable)
        {
            if (enable)
            {
                DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
                DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
            }

            _gumballSmall.Enabled = enable;
            _gumballLarge.Enabled = enable;
            _gumballPlane.Enabled = enable;

            // The rotation gumball is only switched when the cutter is on, so a disabled cutter
            // stays hidden.
            if (_cutterEnabled) _gumballRotation.Enabled = enable;
        }

        public void EnableCutter(bool enable)
        {
            _cutterEnabled = enable;
            _gumballRotation.Enabled = enable;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Measures, in the gumball plane, the angle from the line "plane origin to box centre" to
        /// the line "box centre to rotation handle". For example, origin (0,0,0), centre (10,0,0)
        /// and handle (10,-10,0) give 3π/2 from VectorAngle, which becomes 3π/2 − 2π = −π/2.
        /// </summary>
        public double GetAngle()
        {
            var center = new Point3d(_bbox.Center);

            var v1 = center - _gumballPlane.CurrentPlane.Origin;
            var v2 = _gumballRotation.PointOnCurve - center;

            var result = Vector3d.VectorAngle(v1, v2, _gumballPlane.CurrentPlane);

            if (result > Math.PI) result = minSizes + result;

            return result;
        }

        /// <summary>
        /// The plane passes through the rotation handle, with its X axis pointing from the box
        /// centre out to the handle and its Y axis along the working plane's normal, so it stands
        /// upright across the geometry at that angle.
        /// </summary>
        public Plane GetCutterPlane()
        {
            var xAxis = _gumballRotation.PointOnCurve - _origin;
            var normal = _gumballPlane.CurrentPlane.Normal;

            return new Plane(_gumballRotation.PointOnCurve, xAxis, normal);
        }
        public void SetAngle(double angleInDegrees)
        {
            _angle = RhinoMath.ToRadians(angleInDegrees);

            // With no geometry yet, only the angle is stored; SetGeometry calls this again later.
            if (!_bbox.IsValid) return;

            //Punkt der den Winkel bestimmt
            var referenceVector = _bbox.Center - _gumballPlane.CurrentPlane.Origin;
            // At angle 0 the point is the centre pushed once more along the origin-to-centre
            // direction, which is then turned about the plane normal through the centre. For
            // example, origin (0,0,0) and centre (10,0,0) give (20,0,0), and 90° about Z gives
            // (10,10,0).
            var rotationPoint = new Point3d(_bbox.Center);
            var t = Rhino.Geometry.Transform.Rotation(_angle, _gumballPlane.CurrentPlane.Normal, _bbox.Center);
            // The translation is applied to the point before the rotation.
            t *= Rhino.Geometry.Transform.Translation(referenceVector);
            rotationPoint.Transform(t);

            //Circle mit Schnittpunkt
            var radius = _bbox.Center.DistanceTo(rotationPoint);

            // This constructor places the circle's centre at the box centre, not at the plane
            // origin, so the handle runs around the geometry.
            var externalCircle = new Circle(_gumballPlane.CurrentPlane, _bbox.Center, radius);

            var nurbsC = externalCircle.ToNurbsCurve();

            if (nurbsC == null) return;
            // The parameter of the point on the circle nearest to the rotated point becomes the
            // handle's start position on the new track.
            nurbsC.ClosestPoint(rotationPoint, out var t1);

            _gumballRotation.SetCurve(nurbsC, t1);
                
            _cutterGeometry = GetCutterBrep();
        }

        public void SetCutterThickness(double thickness)
        {
            // Zero or negative values become twice the model tolerance, so the extrusion always
            // has some depth.
            if (thickness <= 0) thickness = _tolerance * 2;

            _cutterThickness = thickness;

            _cutterGeometry = GetCutterBrep();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        public void SetExternalRadius(double externalRadius)
        {
            SetRadius(InternalRadius, externalRadius);
        }

        public void SetGeometry(Brep geometry)
        {
            //Umwandeln in Mesh, wichtig für schnelle IntersectionBerechung
            Geometry = geometry.ToMesh(MeshingParameters.Smooth);
            _bbox = Geometry.GetBoundingBox(true);
            _origin = _bbox.Center;

            // The stored angle is applied again so the handle's circle fits the new bounding box.
            SetAngle(RhinoMath.ToDegrees(_angle));

            // Still needed when SetAngle returned early because the bounding box was invalid.
            _cutterGeometry = GetCutterBrep();
        }

        public void SetPlane(Plane plane, bool setOrigin)
        {
            // When setOrigin is false only the orientation is taken and the current origin stays.
            Plane = new Plane(setOrigin ? plane.Origin : Plane.Origin, plane.XAxis, plane.YAxis);
            _gumballPlane.CurrentPlane = new Plane(Plane);

            _gumballSmall.SetPlane(new Plane(Plane.Origin, Plane.YAxis));
            _gumballLarge.SetPlane(new Plane(Plane.Origin, Plane.XAxis));
         
             UpdateCircles();
        }

        public void SetRadius(double internalRadius, double externalRadius)
        {
            // The values are stored as given, with no check of their order or sign.
            InternalRadius = internalRadius;
            ExternalRadius = externalRadius;
            
            UpdateCircles();
        }

        private void _gumballSmall_OnDragging(object sender, EventArgs e)
        {
            // Dragging the inner handle keeps the external radius unchanged.
            UpdateInternalRadius(_gumballSmall.Distance);
        }

        private void _gumball_OnChange(object sender, EventArgs e)
        {
            // Each of the four gumballs raises this with null event arguments.
            OnChange?.Invoke(this, null);
        }

        private void _gumballLarge_OnDragging(object sender, EventArgs e)
        {
            SetExternalRadius(_gumballLarge.Distance);
        }

        private void _gumballPlane_OnDragging(object sender, EventArgs e)
        {
            // A drag may move the origin, so it is taken from the gumball plane.
            SetPlane(_gumballPlane.CurrentPlane, true);
        }

        private void _gumballRotation_OnDragging(object sender, EventArgs e)
        {
            // Only the cutter is rebuilt; the handle's circle stays as it was.
            _cutterGeometry = GetCutterBrep();
        }

        private void UpdateCircles()
        {
            // Both circles are centred on the plane origin; the handle distances are set too, so
            // handles and circles stay together.
            _internalCircle = new Circle(Plane, InternalRadius);
            _externalCircle = new Circle(Plane, ExternalRadius);

            _gumballSmall.Distance = InternalRadius;
            _gumballLarge.Distance = ExternalRadius;
        }

        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adding the outer circle keeps the view from clipping it when it reaches past the
            // scene objects.
            e.IncludeBoundingBox(_externalCircle.BoundingBox);
        }

        private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
        {
            // The circles use the handle colours, so each circle matches its gumball.
            e.Display.DrawCircle(_internalCircle, _gumballSmall.Color);
            e.Display.DrawCircle(_externalCircle, _gumballLarge.Color);

            if (_gumballRotation.Enabled && _cutterGeometry != null)
                e.Display.DrawBrepShaded(_cutterGeometry, _displayMaterial);
        }

        private Curve GetIntersectionCrv(Plane plane)
        {
            // Cutting the mesh with the cutter plane may give several closed or open polylines,
            // one for each separate section.
            var intC = Intersection.MeshPlane(Geometry, plane);

            if (intC == null || !intC.Any()) return null;

            Polyline pLine = null;

            var minimumDistance = double.MaxValue;

            foreach (var polyline in intC)
            {
                // Squared distance from the rotation handle to each section's box centre; the
                // nearest section is kept.
                var distance = (_gumballRotation.PointOnCurve - polyline.BoundingBox.Center).SquareLength;

                // Only strictly farther sections are skipped, so on a tie the later polyline wins.
                if (distance > minimumDistance)
                {
                    //skip
                    continue;
                }

                //always adjust, even if it's the same value
                pLine = polyline;
                minimumDistance = distance;
            }

            return pLine?.ToNurbsCurve();
        }

        private Brep GetCutterBrep()
        {
            // Nothing is built before SetGeometry has supplied a mesh.
            if (Geometry == null) return null;

            var cutterPlane = GetCutterPlane();

            // The chosen section is extruded to the cutter thickness and capped, giving a solid
            // slab.
            var extrusion = Extrusion.Create(GetIntersectionCrv(cutterPlane), _cutterThickness, true);

            if (extrusion == null) return null;

            // Moves the slab back by half its thickness against the cutter normal; with thickness
            // 1 it moves 0.5 units.
            extrusion.Translate(cutterPlane.Normal * (-_cutterThickness / 2));

            return extrusion.ToBrep();
        }

        private void UpdateInternalRadius(double distance)
        {
            SetRadius(distance, ExternalRadius);
        }
        public void Dispose()
        {
            // The display pipeline handlers are unhooked first, so nothing draws with disposed
            // gumballs.
            Enable(false);
            _gumballSmall?.Dispose();
            _gumballLarge?.Dispose();
            _gumballPlane?.Dispose();
        }
    }
}
