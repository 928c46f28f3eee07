/*
 * Holds brush values for sculpting: radius, opacity, hardness, step and subdivision counts, an
 * enabled flag and a construction plane, each behind a plain get/set property with no range
 * checks. The constructor copies the active viewport's construction plane. An open document with
 * an active view must therefore exist when the object is created, and the stored plane does not
 * follow later changes to the viewport.
 */
namespace ClayTools
{
    using Rhino;
    using Rhino.Geometry;

    public class SculptSettings
    {
        private Plane constructionPlane;
        private double radius;
        private double opacity;
        private double hardness;
        private int steps;
        private int subdivisions;
        private bool enabled;

        /// <summary>
        /// The defaults are radius 6, opacity 4, hardness 4, 4 steps, 8 subdivisions, and enabled.
        /// </summary>
        public SculptSettings()
        {
            this.radius = 6.0;
            this.opacity = 4.0;
            this.hardness = 4.0;
            this.steps = 4;
            this.subdivisions = 8;
            this.enabled = true;
            this.constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
        }

        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
            }
        }

        /// <summary>
        /// The setter replaces only this copy; it does not change the viewport's construction
        /// plane.
        /// </summary>
        public Plane ConstructionPlane
        {
            get
            {
                return this.constructionPlane;
            }
            set
            {
                this.constructionPlane = value;
            }
        }

        public double Radius
        {
            get
            {
                return this.radius;
            }
            set
            {
                this.radius = value;
            }
        }

        public double Opacity
        {
            get
            {
                return this.opacity;
            }
            set
            {
                this.opacity = value;
            }
        }

        public double Hardness
        {
            get
            {
                return this.hardness;
            }
            set
            {
                this.hardness = value;
            }
        }

        public int Steps
        {
            get
            {
                return this.steps;
            }
            set
            {
                this.steps = value;
            }
        }

        public int Subdivisions
        {
            get
            {
                return this.subdivisions;
            }
            set
            {
                this.subdivisions = value;
            }
        }
    }
}
