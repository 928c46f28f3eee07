/*
 * Holds symmetry options: X, Y and Z mirror flags, a radial flag, an angle, mirror and segment
 * counts, and a construction plane, all plain get/set properties with no range checks. As in the
 * other settings types, the plane is copied from the active viewport when the object is created,
 * so later viewport changes do not reach it.
 */
namespace ClayTools
{
    using ClayKernel;
    using Rhino;
    using Rhino.Geometry;

    public class SymmetrySettings
    {
        private Plane constructionPlane;
        private double angle;
        private int mirrorCount;
        private int segments;
        private SymmetryType symmetryType;
        private bool mirrorX;
        private bool mirrorY;
        private bool mirrorZ;
        private bool radial;

        /// <summary>
        /// Needs an open document with an active view at construction. The defaults mirror on X
        /// only, with radial off, angle 5, mirror count 16 and 4 segments.
        /// </summary>
        public SymmetrySettings()
        {
            this.constructionPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            this.angle = 5.0;
            this.mirrorCount = 0x10;
            this.segments = 4;
            this.mirrorX = true;
            this.mirrorY = false;
            this.mirrorZ = false;
            this.radial = false;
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

        /// <summary>
        /// Angle is stored exactly as given; nothing here fixes its unit or wraps it into a range.
        /// </summary>
        public double Angle
        {
            get
            {
                return this.angle;
            }
            set
            {
                this.angle = value;
            }
        }

        public int MirrorCount
        {
            get
            {
                return this.mirrorCount;
            }
            set
            {
                this.mirrorCount = value;
            }
        }

        public int Segments
        {
            get
            {
                return this.segments;
            }
            set
            {
                this.segments = value;
            }
        }

        /// <summary>
        /// The three mirror flags and Radial are independent fields, so setting one does not clear
        /// another and any combination can be on at once.
        /// </summary>
        public bool MirrorX
        {
            get
            {
                return this.mirrorX;
            }
            set
            {
                this.mirrorX = value;
            }
        }

        public bool MirrorY
        {
            get
            {
                return this.mirrorY;
            }
            set
            {
                this.mirrorY = value;
            }
        }

        public bool MirrorZ
        {
            get
            {
                return this.mirrorZ;
            }
            set
            {
                this.mirrorZ = value;
            }
        }

        public bool Radial
        {
            get
            {
                return this.radial;
            }
            set
            {
                this.radial = value;
            }
        }
    }
}
