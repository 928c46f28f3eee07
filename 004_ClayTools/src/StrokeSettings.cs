/*
 * Holds stroke values (line width, spacing, point count and step count) plus a construction plane
 * copied from the active viewport when the object is created. All values sit behind plain get/set
 * properties with no range checks.
 */
namespace ClayTools
{
    using Rhino;
    using Rhino.Geometry;

    public class StrokeSettings
    {
        private Plane constructionPlane;
        private double lineWidth;
        private double spacing;
        private int pointCount;
        private int stepCount;

        public StrokeSettings()
        {
            // Needs an open document with an active view. The plane is a value copy, so later
            // viewport changes do not reach it, and setting ConstructionPlane does not change the
            // viewport.
            this.constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            // The defaults are width 1.6, spacing 4, 12 points and 8 steps.
            this.lineWidth = 1.6;
            this.spacing = 4.0;
            this.pointCount = 12;
            this.stepCount = 8;
        }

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

        public double LineWidth
        {
            get
            {
                return this.lineWidth;
            }
            set
            {
                this.lineWidth = value;
            }
        }

        public double Spacing
        {
            get
            {
                return this.spacing;
            }
            set
            {
                this.spacing = value;
            }
        }

        public int PointCount
        {
            get
            {
                return this.pointCount;
            }
            set
            {
                this.pointCount = value;
            }
        }

        public int StepCount
        {
            get
            {
                return this.stepCount;
            }
            set
            {
                this.stepCount = value;
            }
        }
    }
}
