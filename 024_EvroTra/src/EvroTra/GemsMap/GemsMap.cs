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

        /// <summary>The plane the map is drawn on.</summary>
        public Plane WorkingPlane => Plane;
        /// <summary>Scale of the map's outlines about each gem's centre (1 = true size).</summary>
        public double UserFactor { get; set; } = 1.0;
        public double UserFactorLegend { get; set; } = 1.0;
        public double UserFactorText { get; set; } = 1.0;
        /// <summary>Offset of the map along its plane's normal.</summary>
        public double UserMapDepth { get; set; }
        /// <summary>Ids of the gems the map was made from (the preview hides them).</summary>
        public List<Guid> GemsIds { get; set; } = new List<Guid>();
        /// <summary>The gems as drawn on the map; filled by ComputeAll.</summary>
        public List<GemMapInfo> GemMapInfos { get; } = new List<GemMapInfo>();

        /// <summary>Box of the map's outlines.</summary>
        public BoundingBox BoundingBox
        {
            get
            {
                var box = BoundingBox.Empty;
                foreach (var info in GemMapInfos) box.Union(info.Curve.GetBoundingBox(true));
                return box;
            }
        }

        public void SetPlane(Plane plane)
        {
            Plane = plane;
            ComputeAll();
        }

        /// <summary>Lays each gem's outline flat on the plane, depth along its normal, scaled by UserFactor about the gem's centre.</summary>
        public void ComputeAll()
        {
            GemMapInfos.Clear();
            var project = Transform.PlanarProjection(Plane) ;
            var depth = Transform.Translation(Plane.ZAxis * UserMapDepth);
            foreach (var gem in _gems)
            {
                var curve = gem.GetCurve()?.DuplicateCurve();
                if (curve == null)
                    continue;
                var center = gem.GetPlane().Origin;
                center.Transform(project);
                center.Transform(depth);
                curve.Transform(project);
                curve.Transform(depth);
                curve.Transform(Transform.Scale(center, UserFactor));
                var element = Legend.Elements.FirstOrDefault(e => Math.Abs(e.X - gem.GetX()) < 0.05);
                GemMapInfos.Add(new GemMapInfo
                {
                    Curve = curve,
                    Diameter = Math.Round(gem.GetX(), 2),
                    TextSize = 0.25 * gem.GetX() * UserFactor,
                    TargetPoint = center,
                    Color = element != null ? element.Color : Color.Blue
                });
            }
            ComputeLegend();
        }

        /// <summary>Counts the gems of each legend size and names their template.</summary>
        public void ComputeLegend()
        {
            foreach (var element in Legend.Elements)
            {
                var gems = _gems.Where(g => Math.Abs(Math.Round(g.GetX(), 1) - element.X) < 0.05).ToList();
                element.Count = gems.Count;
                element.Y = element.X;
                element.Z = gems.Count > 0 ? Math.Round(gems[0].GetZ(), 2) : 0.0;
                element.Type = gems.Count > 0 ? gems[0].GetTemplateName() : string.Empty;
            }
        }

        /// <summary>Adds the legend to the active document from the point down: one line of text per gem size.</summary>
        public List<Guid> AddLegendToDoc(Point3d origin)
        {
            var ids = new List<Guid>();
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null)
                return ids;
            ComputeLegend();
            double line = 2.0 * UserFactorLegend;
            for (int i = 0; i < Legend.Elements.Count; i++)
            {
                var element = Legend.Elements[i];
                var point = origin - Plane.YAxis * (line * i);
                var attributes = doc.CreateDefaultAttributes();
                attributes.ColorSource = ObjectColorSource.ColorFromObject;
                attributes.ObjectColor = element.Color;
                ids.Add(doc.Objects.AddTextDot($"{element.Count} {element.Type} {element.X}x{element.Y}x{element.Z}", point, attributes));
            }
            return ids;
        }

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
            ComputeAll();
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
