using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Scales objects in one direction only, each about its own centre: the direction runs from the start to the end
    /// of the reference object when it is a curve, and along world X otherwise. Setting any input computes the
    /// transforms again.
    /// </summary>
    public class Scale1DMultiple : IDisposable
    {
        List<Guid> m_objects;
        Guid m_objectToOrient;
        double m_factor = 1.0;

        public event EventHandler OnChangeFactor;

        public List<Guid> Objects
        {
            get { return m_objects; }
            set { m_objects = value; Compute(); }
        }

        public Guid ObjectToOrient
        {
            get { return m_objectToOrient; }
            set { m_objectToOrient = value; Compute(); }
        }

        public double Factor
        {
            get { return m_factor; }
            set
            {
                m_factor = value;
                Compute();
                OnChangeFactor?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>One transform per object, in the order of Objects.</summary>
        public List<Transform> Transforms { get; private set; } = new List<Transform>();

        void Compute()
        {
            Transforms = new List<Transform>();
            if (m_objects == null) return;
            var doc = RhinoDoc.ActiveDoc;
            var direction = Vector3d.XAxis;
            var reference = doc.Objects.FindId(m_objectToOrient);
            if (reference != null && reference.Geometry is Curve curve && curve.PointAtEnd.DistanceTo(curve.PointAtStart) > 0)
                direction = curve.PointAtEnd - curve.PointAtStart;
            foreach (var id in m_objects)
            {
                var obj = doc.Objects.FindId(id);
                var center = obj == null ? Point3d.Origin : obj.Geometry.GetBoundingBox(true).Center;
                Transforms.Add(Transform.Scale(new Plane(center, direction), 1, 1, m_factor)); // the plane's normal is the direction
            }
        }

        public void Dispose()
        {
            OnChangeFactor = null;
        }
    }
}
