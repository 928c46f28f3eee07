using System;
using EvroTra.Gumballs;
using Rhino.Geometry;

namespace Icons
{
    /// <summary>
    /// A move handle on the plane's Z axis: dragging it raises Dragged, letting go raises Released, and Translation is
    /// how far it has moved from the plane's origin. IsBusy is set by the caller while it applies a move.
    /// </summary>
    public class Gumball2 : IDisposable
    {
        readonly Gumball1D m_handle;
        readonly Vector3d m_direction;

        public event EventHandler Dragged;
        public event EventHandler Released;

        public Gumball2(Plane plane)
        {
            m_direction = plane.ZAxis;
            m_direction.Unitize();
            m_handle = new Gumball1D(plane, Gumball1D.Gumball1DMode.Length);
            m_handle.OnDragging += (sender, e) => Dragged?.Invoke(this, e);
            m_handle.OnChange += (sender, e) => { IsBusy = false; Released?.Invoke(this, e); };
        }

        public bool Enabled
        {
            get { return m_handle.Enabled; }
            set { m_handle.Enabled = value; }
        }

        public bool IsBusy { get; set; }

        public Vector3d Translation { get { return m_direction * m_handle.Distance; } }

        public void Dispose()
        {
            m_handle.Dispose();
        }
    }
}
