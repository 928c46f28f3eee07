/*
 * Stores a starting plane and sets up a point getter with a plane-picking prompt. The plane query
 * answers with the world XY plane, and it does not read the stored plane or the getter.
 */
using ClayKernel;
using Rhino;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace ClayTools
{
    public class ClayPlaneCutCommand
    {
        private readonly GetPoint planeGetter;
        private Plane originPlane;

        public ClayPlaneCutCommand(Plane originPlane)
        {
            this.originPlane = originPlane;

            planeGetter = new GetPoint();
            planeGetter.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sPick_plane);
        }

        public Plane GetPlaneCut()
        {
            return Plane.WorldXY;
        }
    }
}
