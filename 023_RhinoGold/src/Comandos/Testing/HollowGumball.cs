/*
 * Hit-testing and dragging for a rotation widget around a HollowSlash's section curve, made of
 * three rings centred on the slash's plane origin, one about each of its axes. MouseMove without a
 * drag in progress picks the part nearest the pick line and stores it in _part. MouseDown then
 * anchors a drag on the chosen ring and records that ring's current rotation. Later MouseMove
 * calls write the start rotation plus the signed angle swept from the anchor into the slash's
 * parameters. MouseUp ends the drag and toggles Selected when the section itself was clicked, and
 * Draw colours the hovered part.
 */
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Drawing;
using Extension_Library;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Testing
{
    public class HollowGumball
    {
        #region Enums

        /// <summary>
        /// Identifies which element is hovered or being dragged, where None means nothing is under
        /// the pick line.
        /// </summary>
        public enum Part { None = 0, Section = 1, X = 2, Y = 3, Z = 4 }

        #endregion

        #region Privates

        /// <summary>
        /// Supplies the Plane and Section read here and the Parameters whose RotationX, RotationY
        /// and RotationZ a drag writes.
        /// </summary>
        private HollowSlash _slash;

        /// <summary>
        /// Set only by the hover pass; MouseDown, MouseMove and Draw read it, and it stays fixed
        /// during a drag because only the non-drag branch resets it.
        /// </summary>
        private Part _part;

        /// <summary>
        /// Pick tolerance in model units: a part counts as hit only when its shortest distance to
        /// the pick line is below 2.
        /// </summary>
        private double _diameter = 2;

        /// <summary>
        /// Half the largest bounding-box extent of the section, used as the ring radius and for the
        /// quick rejection test; a 4 by 6 by 1 box gives 3.
        /// </summary>
        private double _radius;

        private Curve _crvX;
        private Curve _crvY;
        private Curve _crvZ;

        /// <summary>
        /// _red holds DarkCyan for idle rings, _gray holds DarkBlue for the idle section, and
        /// _yellow marks the highlighted part.
        /// </summary>
        private Color _red = Color.DarkCyan;
        private Color _gray = Color.DarkBlue;
        private Color _yellow = Color.Yellow;

        /// <summary>
        /// Unset means no drag is in progress; MouseDown sets it, MouseUp clears it, and MouseMove
        /// branches on it.
        /// </summary>
        private Point3d _anchorPoint = Point3d.Unset;
        /// <summary>
        /// Rotation at drag start, so each move sets an absolute angle from that start instead of
        /// adding up small per-event changes.
        /// </summary>
        private double _oldRotation;

        #endregion

        #region Publics

        /// <summary>
        /// Toggled by clicking the section; only while it is true are the rings drawn and
        /// hit-tested.
        /// </summary>
        public bool Selected { get; set; }

        #endregion

        #region Constructors

        public HollowGumball(HollowSlash slash)
        {
            _slash = slash;
            // The rings and radius are built only here, so if the slash has no section they stay
            // unset.
            SetPlane();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Relies on _part from the last hover pass; for Section or None it returns before setting
        /// an anchor, so MouseMove stays in hover mode.
        /// </summary>
        public void MouseDown(Line frustrum)
        {
            // Curve.ClosestPoints compares two curves, so the pick line is turned into a curve
            // first.
            NurbsCurve nc = frustrum.ToNurbsCurve();

            Point3d p;
            Curve pCrv = null;

            switch (_part)
            {
                case Part.X:
                    pCrv = _crvX;
                    _oldRotation = _slash.Parameters.RotationX;
                    break;
                case Part.Y:
                    pCrv = _crvY;
                    _oldRotation = _slash.Parameters.RotationY;
                    break;
                case Part.Z:
                    pCrv = _crvZ;
                    _oldRotation = _slash.Parameters.RotationZ;
                    break;
            }
            if (pCrv == null)
            {
                return;
            }

            // The anchor is the point on the ring nearest the pick line; the matching point on the
            // line is not used.
            pCrv.ClosestPoints(nc, out _anchorPoint, out p);
        }

        /// <summary>
        /// Clears the anchor in every case, ending any ring drag, and returns true only when the
        /// click was on the section and the selection flipped.
        /// </summary>
        public bool MouseUp()
        {
            _anchorPoint = Point3d.Unset;

            if (_part == Part.Section)
            {
                Selected = !Selected;
                return true;
            }

            return false;
        }
        public bool MouseMove(Line frustrum, out double distance)
        {
            // In drag mode this stays at double.MaxValue; only the hover test lowers it.
            distance = double.MaxValue;

            NurbsCurve nc = frustrum.ToNurbsCurve();

            if (_anchorPoint != Point3d.Unset)
            {
                Point3d p, r;
                Double ang;

                switch (_part)
                {
                    case Part.X:
                        _crvX.ClosestPoints(nc, out p, out r);

                        // The angle is signed about the ring's axis, so a quarter turn back from
                        // the anchor subtracts about 1.5708.
                        ang = SignedAngle(_slash.Plane.Origin - _anchorPoint,
                            _slash.Plane.Origin - p, _slash.Plane.XAxis);

                        // Adding to the saved start value keeps the result dependent only on
                        // anchor and cursor: a start of 0.5 with the cursor a quarter turn
                        // counterclockwise gives about 2.0708.
                        _slash.Parameters.RotationX = _oldRotation + ang;
                        break;
                    case Part.Y:
                        _crvY.ClosestPoints(nc, out p, out r);
                        ang = SignedAngle(_slash.Plane.Origin - _anchorPoint,
                            _slash.Plane.Origin - p, _slash.Plane.YAxis);

                        _slash.Parameters.RotationY = _oldRotation + ang;
                        break;
                    case Part.Z:
                        bool a = _crvZ.ClosestPoints(nc, out p, out r);
                        ang = SignedAngle(_slash.Plane.Origin - _anchorPoint,
                            _slash.Plane.Origin - p, _slash.Plane.ZAxis);

                        _slash.Parameters.RotationZ = _oldRotation + ang;
                        break;
                }
                return _part != Part.None;
            }
            else
            {
                // Cleared first so that a part is reported only if this pass actually hits it.
                _part = Part.None;

                return SectionIntersect(frustrum, nc, ref distance);
            }
        }

        #region Privates

        /// <summary>
        /// Angle from one vector to another, negative when the turn is clockwise about axis.
        /// </summary>
        private double SignedAngle(Vector3d from, Vector3d to, Vector3d axis)
        {
            // VectorAngle is unsigned, between 0 and pi; the sign comes from whether the cross
            // product points along the axis, so X to Y about Z gives plus pi/2 and about minus Z
            // gives minus pi/2.
            double ang = Vector3d.VectorAngle(from, to);
            return Vector3d.CrossProduct(from, to) * axis < 0 ? -ang : ang;
        }

        /// <summary>
        /// Rejects early when the infinite pick line passes farther than _radius from the plane
        /// origin, then tests each ring only while Selected and finally the section. A candidate
        /// wins only if it is within _diameter and strictly nearer than the distance passed in or
        /// already found, so on a tie the earlier-tested part keeps it. Because distance is passed
        /// by ref, a caller can carry the best distance across several widgets.
        /// </summary>
        private bool SectionIntersect(Line frustrum, NurbsCurve nc, ref double distance)
        {
            Point3d origin = frustrum.ClosestPoint(_slash.Plane.Origin, false);
            if (origin.DistanceTo(_slash.Plane.Origin) > _radius)
                return false;

            Point3d xResult;
            Point3d yResult;

            if (Selected)
            {
                if (_crvX.ClosestPoints(nc, out xResult, out yResult))
                {
                    double dist1 = xResult.DistanceTo(yResult);
                    if (dist1 < _diameter)
                    {
                        if (dist1 < distance)
                        {
                            distance = dist1;
                            _part = Part.X;
                        }
                    }
                }
                if (_crvY.ClosestPoints(nc, out xResult, out yResult))
                {
                    double dist1 = xResult.DistanceTo(yResult);
                    if (dist1 < _diameter)
                    {
                        if (dist1 < distance)
                        {
                            distance = dist1;
                            _part = Part.Y;
                        }
                    }
                }
                if (_crvZ.ClosestPoints(nc, out xResult, out yResult))
                {
                    double dist1 = xResult.DistanceTo(yResult);
                    if (dist1 < _diameter)
                    {
                        if (dist1 < distance)
                        {
                            distance = dist1;
                            _part = Part.Z;
                        }
                    }
                }
            }

            // The section is tested whether or not the widget is selected, so an unselected widget
            // can still be hovered and clicked.
            if (_slash.Section.ClosestPoints(nc, out xResult, out yResult))
            {
                double dist2 = xResult.DistanceTo(yResult);
                if (dist2 < _diameter)
                {
                    if (dist2 < distance)
                    {
                        distance = dist2;
                        _part = Part.Section;
                    }
                }
            }

            return _part != Part.None;
        }

        #endregion


        /// <summary>
        /// The rings appear only while Selected, and a ring turns yellow only when it is the
        /// hovered part and isMouseOver is true.
        /// </summary>
        public void Draw(DisplayPipeline dp, bool isMouseOver)
        {
            if (Selected)
            {
                dp.DrawCurve(_crvX, _part == Part.X && isMouseOver ? _yellow : _red);
                dp.DrawCurve(_crvY, _part == Part.Y && isMouseOver ? _yellow : _red);
                dp.DrawCurve(_crvZ, _part == Part.Z && isMouseOver ? _yellow : _red);
            }

            // The && binds tighter than the ||, so the section is yellow either when hovered with
            // the mouse over it or whenever Selected is true.
            dp?.DrawCurve(_slash?.Section, _part == Part.Section && isMouseOver || Selected ? _yellow : _gray);
            dp?.DrawPoint(_anchorPoint, Color.DarkGoldenrod);
        }

        #region Private


        /// <summary>
        /// Sizes the rings from the largest extent of the section's world-aligned bounding box.
        /// Each ring lies in the plane spanned by the other two axes, so its normal is the axis
        /// that MouseMove's SignedAngle uses: Y cross Z gives X for _crvX, Z cross X gives Y, and X
        /// cross Y gives Z.
        /// </summary>
        private void SetPlane()
        {
            Curve section = _slash?.Section;

            if (section == null)
                return;

            Plane plane = _slash.Plane;

            BoundingBox bbox = _slash.Section.GetBoundingBox(true);
            double rad = bbox.Max.X - bbox.Min.X;
            if (rad < bbox.Max.Y - bbox.Min.Y)
            {
                rad = bbox.Max.Y - bbox.Min.Y;
            }
            if (rad < bbox.Max.Z - bbox.Min.Z)
            {
                rad = bbox.Max.Z - bbox.Min.Z;
            }
            _radius = rad / 2;

            _crvX = new Circle(new Plane(plane.Origin, plane.YAxis, plane.ZAxis), _radius).ToNurbsCurve();
            _crvY = new Circle(new Plane(plane.Origin, plane.ZAxis, plane.XAxis), _radius).ToNurbsCurve();
            _crvZ = new Circle(new Plane(plane.Origin, plane.XAxis, plane.YAxis), _radius).ToNurbsCurve();
        }



        #endregion


        #endregion
    }
}
