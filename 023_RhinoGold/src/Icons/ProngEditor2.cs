/*
 * Keeps three on-screen gumballs in step with an eternity ring's prong parameters and writes drags
 * back into them. UpdateProngs picks a middle gem, then places a rotation handle on that gem's
 * outline, a distance handle between two neighbouring gems and a height handle along a middle
 * prong. Each handle's change handler turns the handle position back into a value on
 * Ring.Parameters.Prong and raises Changed. Every curve built in the update methods is first moved
 * by the shared transform field, so ApplyTransform should come before UpdateProngs when the ring
 * is moved.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using EvroTra.Gumballs;
using System;
using System.Drawing;
using System.Linq;

namespace Icons
{
    internal class ProngEditor2 : IDisposable
    {
        public EternityRingModel Ring;
        private readonly GumballOnCurve rotationGumball;
        private readonly GumballOnCurve distanceGumball;
        private readonly Gumball1D heightGumball;


        /// <summary>
        /// Set by ApplyTransform and multiplied into each gumball curve, so the handles follow the
        /// displayed ring.
        /// </summary>
        private Transform transform;

        public ProngEditor2(EternityRingModel ring)
        {
            Ring = ring;
            transform = Transform.Identity;
            // Both curve gumballs start without a curve; SetCurve supplies one in the update
            // methods.
            this.rotationGumball = new GumballOnCurve(null);
            this.rotationGumball.OnChange += OnRotationChanged;
            this.distanceGumball = new GumballOnCurve(null);
            this.distanceGumball.OnChange += OnDistanceChanged;
            this.heightGumball = new Gumball1D(Plane.Unset, Gumball1D.Gumball1DMode.Line) { Color = Color.DodgerBlue };
            this.heightGumball.OnChange += OnHeightChanged;
        }

        public event EventHandler Changed;

        /// <summary>
        /// Only the rotation and height gumballs are moved here; the distance gumball takes up the
        /// new transform on the next UpdateDistanceGumball.
        /// </summary>
        public void ApplyTransform(Transform newTransform)
        {
            transform = newTransform;
            rotationGumball.Transform(newTransform);
            heightGumball.SetTransform(newTransform);
        }

        public void SetEnabled(bool enabled)
        {
            if (rotationGumball != null) rotationGumball.Enabled = enabled;
            if (distanceGumball != null) distanceGumball.Enabled = enabled;
            if (heightGumball != null) heightGumball.Enabled = enabled;
        }

        public void Dispose()
        {
            SetEnabled(false);
            if (this.Changed != null)
            {
                // Every subscribed handler is removed, so the event holds no listeners after
                // disposal.
                this.Changed.GetInvocationList().ToList<Delegate>().ForEach(b => Changed -= b as EventHandler);
            }

            rotationGumball?.Dispose();

            distanceGumball.Dispose();


            heightGumball.Dispose();
        }

        public void UpdateProngs()
        {
            // Without parameters, a gem or at least one placement there is nothing to anchor the
            // handles to, so all gumballs keep their current state.
            if (Ring?.Parameters == null ||
                Ring.Gem == null ||
                Ring.GemTransforms == null ||
                Ring.GemTransforms.Count < 1)
            {
                return;
            }

            // Zero-based middle gem: 5 gems give ceil(2.5)-1 = 2 and 4 gems give 1; the neighbour
            // is the next index, clamped so that a single gem gives 0 for both.
            var val = (int)Math.Ceiling(Ring.GemTransforms.Count / 2d) - 1;
            int val2 = RhinoMath.Clamp(val + 1, 0, Ring.GemTransforms.Count - 1);

            UpdateRotationGumball(val);

            UpdateDistanceGumball(val, val2);

            UpdateHeightGumball();
        }

        /// <summary>   Move prong over the gem. </summary>
        private void UpdateRotationGumball(int gemIndex)
        {
            if (Ring.Parameters.Prong.Enabled)
            {
                Curve curve = Ring.Gem.GetCurve();
                Point3d point3d2 = curve.GetBoundingBox(true).Center;
                // A ray from the outline's box centre along X, long enough (XSize+YSize) to cross
                // the outline, then turned by the prong angle about Z; where it hits the outline
                // is the prong position.
                var nurbsCurve = new Line(point3d2, Vector3d.XAxis, Ring.Parameters.Gem.XSize + Ring.Parameters.Gem.YSize).ToNurbsCurve();
                nurbsCurve.Transform(Transform.Rotation(Ring.Parameters.Prong.RotationArroundGem, Vector3d.ZAxis, point3d2));
                CurveIntersections curveIntersections = Intersection.CurveCurve(nurbsCurve, curve, 0.001, 0.001);
                if (curveIntersections != null && curveIntersections.Any())
                {
                    // The hit parameter is found in gem space before placing the curve, since
                    // moving a curve leaves its parameters unchanged.
                    curve.Transform(transform * Ring.GemTransforms[gemIndex]);
                    double parameterB = curveIntersections[0].ParameterB;
                    rotationGumball.SetCurve(curve, parameterB);
                }
            }

            rotationGumball.Enabled = (Ring.Parameters.Prong.Enabled && Ring.Parameters.Prong.Number != 0);
        }

        /// <summary>   Place the gumball that sets the distance between prongs. </summary>
        private void UpdateDistanceGumball(int firstGemIndex, int secondGemIndex)
        {
            if (Ring.GemTransforms.Count > 1)
            {
                if (Ring.Parameters.Prong.Enabled)
                {
                    var o1 = Point3d.Origin;
                    var o2 = Point3d.Origin;
                    o1.Transform(Ring.GemTransforms[firstGemIndex]);
                    o2.Transform(Ring.GemTransforms[secondGemIndex]);

                    Point3d point3d = (o1 + o2) / 2;
                    double value2 = Ring.Parameters.Gem.Rotate ? Ring.Parameters.Gem.XSize : Ring.Parameters.Gem.YSize;
                    var curve = new Line(point3d, Vector3d.YAxis * value2).ToNurbsCurve();
                    // The handle sits at an arc length of half the prong distance;
                    // OnDistanceChanged reverses this by doubling the handle point's Y coordinate.
                    curve.LengthParameter(Ring.Parameters.Prong.DistanceBetweenProngs / 2, out var parameter);

                    curve.Transform(transform);
                    distanceGumball.SetCurve(curve, parameter);
                }
                // The distance handle is offered only for the N0 prong count.
                distanceGumball.Enabled = (Ring.Parameters.Prong.Number == EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.N0 && Ring.Parameters.Prong.Enabled);
            }
        }

        /// <summary>   Control prong length. </summary>
        private void UpdateHeightGumball()
        {
            // With no prong geometry the method returns before setting Enabled, so the height
            // gumball keeps its previous state.
            if (!Ring.Prongs.Any() || !Ring.Prongs.ToArray()[0].Value.Any())
            {
                return;
            }

            if (Ring.Parameters.Prong.Enabled)
            {
                var prongOffset = Ring.Parameters.Prong.Number == EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.N0 ? 0 : 2;
                var boundingBox = Ring.Prongs.Keys.ToArray()[0].GetBoundingBox(true);
                var list = Ring.Prongs.Values.ToArray()[0];
                // With 6 prong placements the index is ceil(3) = 3 for N0, otherwise 3-2 = 1.
                var prongIndex = (int)Math.Ceiling(list.Count / 2d) - prongOffset;
                // A vertical segment from the first prong's box centre, starting at minus the gem
                // Z offset and as long as the box is tall.
                var curve = new Line(new Point3d(boundingBox.Center.X, boundingBox.Center.Y, -Ring.Parameters.Gem.Zoffset), Vector3d.ZAxis * (boundingBox.Max.Z - boundingBox.Min.Z));
                curve.Transform(transform * list[prongIndex]);
                heightGumball.SetValues(curve.From, curve.To);
            }
            heightGumball.Enabled = Ring.Parameters.Prong.Enabled;
        }

        private void OnHeightChanged(object sender, EventArgs e)
        {
            Ring.Parameters.Prong.TotalHeigth = heightGumball.Distance;
            Changed?.Invoke(this, null);
        }

        private void OnDistanceChanged(object sender, EventArgs e)
        {
            Ring.Parameters.Prong.DistanceBetweenProngs = distanceGumball.PointOnCurve.Y * 2;
            Changed?.Invoke(this, null);
        }

        private void OnRotationChanged(object sender, EventArgs e)
        {
            Curve curve = Ring.Gem.GetCurve();
            var vector3d = new Vector3d(curve.PointAt(rotationGumball.T));
            // The angle is measured at the gem-space origin from the X axis to the picked outline
            // point and is stored as the new prong rotation.
            var value = Vector3d.VectorAngle(Vector3d.XAxis, vector3d);
            Ring.Parameters.Prong.RotationArroundGem = value;
            Changed?.Invoke(this, null);
        }
    }
}
