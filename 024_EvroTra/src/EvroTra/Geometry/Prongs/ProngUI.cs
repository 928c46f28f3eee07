using System;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>The prong handles in the views: StartModificationGumballs is raised when the user starts dragging one.</summary>
    public static class ProngUI
    {
        public static event EventHandler StartModificationGumballs;
    }
}
