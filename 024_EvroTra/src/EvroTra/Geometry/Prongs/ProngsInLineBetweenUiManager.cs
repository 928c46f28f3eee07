using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// The handles of the prongs-in-line tool: one position and one radius handle per prong group between two gems,
    /// and the height and depth of the prongs. A handle dragged in the view is reported through the events.
    /// </summary>
    public class ProngsInLineBetweenUiManager : IDisposable
    {
        readonly List<Point3d> positions = new List<Point3d>();
        readonly List<double> radii = new List<double>();

        public event EventHandler<ProngsInLineUIEventArgs> OnPositionChanging;
        public event EventHandler<ProngsInLineUIEventArgs> OnRadiusChanging;
        public event EventHandler OnHeightChanging;
        public event EventHandler OnDepthChanging;

        public double ProngRadius { get; set; }
        public double Height { get; private set; }
        public double Depth { get; private set; }
        public bool ShowDistance { get; set; }
        bool enabled;

        /// <summary>One handle per prong group of the node, at the group's first prong.</summary>
        public void SetUp(ProngsInLineNodeBetween node, IEnumerable<IGem> gems)
        {
            positions.Clear();
            radii.Clear();
            if (node?.ProngPlanes == null) return;
            foreach (var group in node.ProngPlanes)
            {
                positions.Add(group.Count > 0 ? group[0].Origin : Point3d.Origin);
                radii.Add(ProngRadius);
            }
        }

        public void Enable(bool enable) => enabled = enable;

        /// <summary>Moves a group's position handle.</summary>
        public void SetDirectionGumballsPosition(int index, Point3d point)
        {
            if (index < 0 || index >= positions.Count) return;
            positions[index] = point;
        }

        public void SetRadiusGumballDistance(int index, double radius)
        {
            if (index < 0 || index >= radii.Count) return;
            radii[index] = radius;
        }

        public void SetHeight(double height) => Height = height;

        public void SetDepth(double depth) => Depth = depth;

        public void Dispose()
        {
            enabled = false;
            positions.Clear();
            radii.Clear();
        }
    }
}
