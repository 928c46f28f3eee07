using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// Six bend handles, one on each face of the geometry's bounding box (min and max on X, Y and Z). Each handle moves
    /// in its face's plane; its spine runs from the box centre (or, with Swap, from the opposite face) to the face
    /// centre, and the bend takes the face centre to where the handle is.
    /// </summary>
    public class GumballDynamicBend : IDisposable
    {
        readonly GumballOnPlane[] m_handles = new GumballOnPlane[6];
        readonly Point3d[] m_faces = new Point3d[6];
        Point3d m_center;
        bool m_enabled;

        public event EventHandler<GumballDynamicBendEventArgs> OnDragging;
        public event EventHandler<GumballDynamicBendEventArgs> OnChange;

        /// <summary>Dragging a handle moves the opposite one the same way.</summary>
        public bool Symmetry { get; set; }

        public bool Swap { get; private set; }

        public bool Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; EnableAllGumballs(value); }
        }

        public void SetGeometry(List<GeometryBase> geometry)
        {
            var box = BoundingBox.Empty;
            foreach (var g in geometry) box.Union(g.GetBoundingBox(true));
            m_center = box.Center;
            m_faces[0] = new Point3d(box.Min.X, m_center.Y, m_center.Z);
            m_faces[1] = new Point3d(box.Max.X, m_center.Y, m_center.Z);
            m_faces[2] = new Point3d(m_center.X, box.Min.Y, m_center.Z);
            m_faces[3] = new Point3d(m_center.X, box.Max.Y, m_center.Z);
            m_faces[4] = new Point3d(m_center.X, m_center.Y, box.Min.Z);
            m_faces[5] = new Point3d(m_center.X, m_center.Y, box.Max.Z);
            Dispose();
            for (int i = 0; i < 6; i++)
            {
                var normal = i < 2 ? Vector3d.XAxis : i < 4 ? Vector3d.YAxis : Vector3d.ZAxis;
                var handle = new GumballOnPlane(new Plane(m_faces[i], normal));
                int index = i;
                handle.OnDragging += (s, e) => Moved(index, OnDragging);
                handle.OnChange += (s, e) => Moved(index, OnChange);
                handle.Enabled = m_enabled;
                m_handles[i] = handle;
            }
        }

        /// <summary>Sets Swap and puts the handles back on their faces.</summary>
        public void SwapAxis(bool swap)
        {
            Swap = swap;
            for (int i = 0; i < 6; i++)
                if (m_handles[i] != null) m_handles[i].SetValues(0, 0);
        }

        public void EnableAllGumballs(bool enable)
        {
            foreach (var handle in m_handles)
                if (handle != null) handle.Enabled = enable;
        }

        void Moved(int index, EventHandler<GumballDynamicBendEventArgs> handler)
        {
            if (Symmetry)
            {
                double x, y;
                m_handles[index].GetValuesFromOriginPlane(out x, out y);
                m_handles[index ^ 1].SetValues(x, y);
            }
            handler?.Invoke(this, new GumballDynamicBendEventArgs());
        }

        Point3d Spine(int i) { return Swap ? m_faces[i ^ 1] : m_center; }
        Point3d Current(int i) { return m_handles[i] == null ? m_faces[i] : m_handles[i].CurrentPlane.Origin; }

        public Point3d PointMinXSpine { get { return Spine(0); } }
        public Point3d PointMinXOriginal { get { return m_faces[0]; } }
        public Point3d PointMinXCurrent { get { return Current(0); } }
        public Point3d PointMaxXSpine { get { return Spine(1); } }
        public Point3d PointMaxXOriginal { get { return m_faces[1]; } }
        public Point3d PointMaxXCurrent { get { return Current(1); } }
        public Point3d PointMinYSpine { get { return Spine(2); } }
        public Point3d PointMinYOriginal { get { return m_faces[2]; } }
        public Point3d PointMinYCurrent { get { return Current(2); } }
        public Point3d PointMaxYSpine { get { return Spine(3); } }
        public Point3d PointMaxYOriginal { get { return m_faces[3]; } }
        public Point3d PointMaxYCurrent { get { return Current(3); } }
        public Point3d PointMinZSpine { get { return Spine(4); } }
        public Point3d PointMinZOriginal { get { return m_faces[4]; } }
        public Point3d PointMinZCurrent { get { return Current(4); } }
        public Point3d PointMaxZSpine { get { return Spine(5); } }
        public Point3d PointMaxZOriginal { get { return m_faces[5]; } }
        public Point3d PointMaxZCurrent { get { return Current(5); } }

        public void Dispose()
        {
            for (int i = 0; i < 6; i++)
            {
                m_handles[i]?.Dispose();
                m_handles[i] = null;
            }
        }
    }
}
