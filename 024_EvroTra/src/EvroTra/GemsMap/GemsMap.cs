using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.GemsMap
{
    /// <summary>A colour map of the gems of a piece drawn on a plane, kept by a report (not serialised with it).</summary>
    public class GemsMap
    {
        public GemsMap(Plane plane)
        {
            Plane = plane;
        }

        public Plane Plane { get; private set; }

        private static readonly Color[] Palette = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Cyan, Color.Magenta, Color.Brown, Color.Olive, Color.Teal };
        private readonly List<IGem> _gems = new List<IGem>();

        /// <summary>One colour per gem size (sizes within 0.05 mm share one), smallest first.</summary>
        public GemsMapLegend Legend { get; } = new GemsMapLegend();

        /// <summary>Adds the gems to the map and gives each new size its legend colour.</summary>
        public void AddGems(IEnumerable<IGem> gems)
        {
            _gems.AddRange(gems);
            Legend.Elements.Clear();
            foreach (var size in _gems.Select(g => Math.Round(g.GetX(), 1)).Distinct().OrderBy(x => x))
                Legend.Elements.Add(new GemsMapLegendElement { X = size, Color = Palette[Legend.Elements.Count % Palette.Length] });
        }

        /// <summary>
        /// Adds the map to the active document: each gem's outline, laid flat on the map's plane when flat is set, in its
        /// size's colour. Gives the ids added and their bounding box.
        /// </summary>
        public List<Guid> AddMapToDoc(bool flat, out BoundingBox box)
        {
            var ids = new List<Guid>();
            box = BoundingBox.Empty;
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return ids;
            foreach (var gem in _gems)
            {
                var curve = gem.GetCurve()?.DuplicateCurve();
                if (curve == null)
                    continue;
                if (flat)
                    curve.Transform(Transform.PlanarProjection(Plane));
                var element = Legend.Elements.FirstOrDefault(e => Math.Abs(e.X - gem.GetX()) < 0.05);
                var attributes = doc.CreateDefaultAttributes();
                attributes.ColorSource = ObjectColorSource.ColorFromObject;
                attributes.ObjectColor = element != null ? element.Color : Color.Blue;
                ids.Add(doc.Objects.AddCurve(curve, attributes));
                box.Union(curve.GetBoundingBox(true));
            }
            return ids;
        }
    }
}
