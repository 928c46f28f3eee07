/*
 * Keeps a model's placement: an origin, a 4x4 transform starting as identity, a scale, a direction
 * along X, an angle, forward and inverse transforms and a 3x3 matrix. The getters hand back these
 * values, and CenterOrigin moves the origin to the center of the ray caster's root bounds, reached
 * through the shared ModelContext.
 */
namespace ClayTools
{
    using Rhino.Geometry;
    using System.Runtime.CompilerServices;

    public class Placement
    {
        private ModelContext context;
        private Point3d origin;
        private Transform transform;
        /// <summary>
        /// scale and angle are stored as float but returned widened to double by their getters.
        /// </summary>
        private float scale;
        private Vector3d direction;
        private Transform forward;
        private Transform inverse;
        private Matrix matrix;
        private GeometryHelper settings;
        private float angle;

        public Placement(ModelContext context)
        {
            this.context = context;
            this.origin = new Point3d(0.0, 0.0, 0.0);
            // The sixteen assignments set ones on the diagonal and zeros elsewhere, so the
            // placement starts as no change.
            this.transform = new Transform();
            this.transform[0, 0] = 1.0;
            this.transform[0, 1] = 0.0;
            this.transform[0, 2] = 0.0;
            this.transform[0, 3] = 0.0;
            this.transform[1, 0] = 0.0;
            this.transform[1, 1] = 1.0;
            this.transform[1, 2] = 0.0;
            this.transform[1, 3] = 0.0;
            this.transform[2, 0] = 0.0;
            this.transform[2, 1] = 0.0;
            this.transform[2, 2] = 1.0;
            this.transform[2, 3] = 0.0;
            this.transform[3, 0] = 0.0;
            this.transform[3, 1] = 0.0;
            this.transform[3, 2] = 0.0;
            this.transform[3, 3] = 1.0;
            this.scale = 1f;
            this.direction = new Vector3d(1.0, 0.0, 0.0);
            this.angle = 0f;
            // Unlike transform, these two stay all-zero structs here.
            this.forward = new Transform();
            this.inverse = new Transform();
            this.matrix = new Matrix(3, 3);
            // A fresh GeometryHelper, separate from the one the context holds.
            this.settings = new GeometryHelper();
        }

        public Point3d GetOrigin()
        {
            return this.origin;
        }

        /// <summary>
        /// Transform is a struct, so callers get a copy and changing it leaves the stored value
        /// alone.
        /// </summary>
        public Transform GetForward()
        {
            return this.forward;
        }

        public Transform GetInverse()
        {
            return this.inverse;
        }

        public Matrix GetMatrix()
        {
            return this.matrix;
        }

        public double GetAngle()
        {
            return this.angle;
        }

        public Transform GetTransform()
        {
            return this.transform;
        }

        public double GetScale()
        {
            return this.scale;
        }

        public Vector3d GetDirection()
        {
            return this.direction;
        }

        /// <summary>
        /// Takes the midpoint per axis, so bounds {0,0,0,2,4,6} give origin (1,2,3); it reads the
        /// ray caster directly, so it does not need ComputeBounds to have run.
        /// </summary>
        public void CenterOrigin()
        {
            double[] e = this.context.GetPageStore().GetRootBounds();
            this.origin.X = (e[0] + e[3]) * 0.5;
            this.origin.Y = (e[1] + e[4]) * 0.5;
            this.origin.Z = (e[2] + e[5]) * 0.5;
        }

        public void Reset()
        {
        }
    }
}
