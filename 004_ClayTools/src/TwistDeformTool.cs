/*
 * Rotates the vertices under a sculpting brush about the brush direction as the pointer circles a
 * screen anchor. OnMouseCallback records the anchor, and Deform reads the brush direction and the
 * current and previous pointer positions. ApplyTwist turns the change in pointer angle around the
 * anchor into a rotation that fades with distance from the brush center.
 */
using System;
using System.Drawing;
using Point = System.Drawing.Point;
using Rhino.Geometry;
using Rhino.UI;

namespace ClayTools
{
    internal class TwistDeformTool : BrushBase
    {
        /// <summary>
        /// Screen point recorded by OnMouseCallback; ApplyTwist measures pointer angles around it.
        /// </summary>
        private Point anchorPoint;
        private Vector3d brushNormal;

        /// <summary>
        /// When true, every computed angle is negated, turning the twist the other way.
        /// </summary>
        private readonly bool reverse;

        public
            TwistDeformTool(ModelContext model,
                            MeshHistory history,
                            bool reverse = false)
            : base(model, history)
        {
            this.reverse = reverse;
        }


        public override void OnMouseCallback(MeshPointSnapper snapper,
                                             MouseCallbackEventArgs e)
        {
            anchorPoint = e.ViewportPoint;
        }

        protected override void Deform(float strength,
                                       double radius,
                                       Point3d center)
        {
            // Unitized so it can serve as the rotation axis.
            brushNormal = pickContext.GetDirection();
            brushNormal.Unitize();

            int mouseX = ClayooPlugIn.Session.SculptTool.CurrentPoint.X;
            int mouseY = ClayooPlugIn.Session.SculptTool.CurrentPoint.Y;
            int maxX = ClayooPlugIn.Session.SculptTool.PreviousPoint.X;
            int maxY = ClayooPlugIn.Session.SculptTool.PreviousPoint.Y;

            ApplyTwist(strength, radius,
                center, mouseX, mouseY, maxX, maxY);
        }


        private void ApplyTwist(float strength,
                                double radius,
                                Point3d center,
                                int currentX,
                                int currentY,
                                int previousX,
                                int previousY)
        {
            float[] positions = target.host.surfaces.Positions;
            Point screenPt = anchorPoint;

            Vector3d currentDirection = new Vector3d(currentX - screenPt.X,
                                                     currentY - screenPt.Y, 0);
            // No rotation is applied while the pointer is within 10 pixels of the anchor.
            if (currentDirection.Length < 10) //minimum distance from the anchor
                return;

            currentDirection.Unitize();

            Vector3d surfNormal = brushNormal;
            Vector3d previousDirection = new Vector3d(previousX - screenPt.X,
                                                      previousY - screenPt.Y, 0);
            previousDirection.Unitize();
            // Signed change, in radians, of the pointer's angle around the anchor between the
            // previous and current positions.
            double angle = Math.Atan2(currentDirection.Y, currentDirection.X) - Math.Atan2(previousDirection.Y, previousDirection.X);

            //check angle direction
            var absAngle = Math.Abs(angle);
            // Any sweep above π radians is replaced by its complement to 2π with the opposite sign,
            // so a jump across the ±π seam of Atan2, such as 6.1, becomes about -0.18.
            if (absAngle > Math.PI)
            {
                var newAbsAngle = Math.PI*2 - absAngle;
                if (angle < 0)
                    angle = newAbsAngle;
                else
                    angle = -newAbsAngle;
            }

            if (reverse)
                angle = -angle;

            // Distances below are divided by the square root of the incoming radius, not by the
            // radius itself.
            radius = Math.Sqrt(radius);
            var clayCenterX = center[0];
            var clayCenterY = center[1];
            var clayCenterZ = center[2];

            foreach (var vertex in affectedIndices)
            {
                var position = vertex*3;
                var posX = positions[position];
                var posY = positions[position + 1];
                var posZ = positions[position + 2];

                //relative to the center of the clay wiht scales
                var sqrDistFromCenter = (double) (Math.Sqrt((posX - clayCenterX)*(posX - clayCenterX) +
                                                            (posY - clayCenterY)*(posY - clayCenterY) +
                                                            (posZ - clayCenterZ)*(posZ - clayCenterZ))/radius);

                var smootStepResult = sqrDistFromCenter * sqrDistFromCenter;

                // With t as the scaled distance, the falloff is 3t^4 - 4t^3 + 1. It gives 1 at t =
                // 0, 0.6875 at t = 0.5 and 0 at t = 1, so vertices near the center turn by nearly
                // the full angle.
                smootStepResult = 3*smootStepResult*smootStepResult - 4*smootStepResult*sqrDistFromCenter + 1;

                // Rotating the offset about the origin and then adding the center back turns each
                // vertex around an axis through the brush center along the brush direction.
                var transform = Transform.Rotation(angle*smootStepResult, surfNormal, new Point3d(0, 0, 0));
                var diffVec = new Point3d(posX, posY, posZ) - center;
                diffVec.Transform(transform);

                var newPt = new Point3d(diffVec.X, diffVec.Y, diffVec.Z) + center;

                // Results go straight back into the model's position array.
                positions[position] = Convert.ToSingle(newPt.X);
                positions[position + 1] = Convert.ToSingle(newPt.Y);
                positions[position + 2] = Convert.ToSingle(newPt.Z);
            }
        }
    }
}
