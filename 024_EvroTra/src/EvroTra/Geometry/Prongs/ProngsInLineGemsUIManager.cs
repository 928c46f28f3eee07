using System;
using System.Collections.Generic;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// The handles of the prongs placed along a row of gems: one position handle per prong group, and the height and depth
    /// of the prongs. A handle dragged in the view is reported through the events (the ...Changing ones while dragging,
    /// the ...Changed ones when released).
    /// </summary>
    public class ProngsInLineGemsUIManager : IDisposable
    {
        readonly List<Point3d> positions = new List<Point3d>();
        bool enabled;

        public event EventHandler<ProngsInLineUIEventArgs> OnPositionChanging;
        public event EventHandler<ProngsInLineUIEventArgs> OnPositionChanged;
        public event EventHandler OnHeightChanging;
        public event EventHandler OnHeightChanged;
        public event EventHandler OnDepthChanging;
        public event EventHandler OnDepthChanged;

        public double ProngRadius { get; set; }
        public double Height { get; private set; }
        public double Depth { get; private set; }
        public bool ShowDistance { get; set; }

        /// <summary>One handle per prong group of the node, at the group's first prong.</summary>
        public void SetUp(ProngsInLineNodeGem node, IEnumerable<IGem> gems)
        {
            positions.Clear();
            if (node?.ProngPlanes == null) return;
            foreach (var group in node.ProngPlanes)
                positions.Add(group.Count > 0 ? group[0].Origin : Point3d.Origin);
        }

        public void Enable(bool enable) => enabled = enable;

        public void SetDirectionGumballsPosition(int index, Point3d point)
        {
            if (index < 0 || index >= positions.Count) return;
            positions[index] = point;
        }

        public void SetHeight(double height) => Height = height;

        public void SetDepth(double depth) => Depth = depth;

        public void Dispose()
        {
            enabled = false;
            positions.Clear();
        }
    }
}
