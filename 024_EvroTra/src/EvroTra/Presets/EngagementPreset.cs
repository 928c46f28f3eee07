using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using EvroTra.Geometry;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Shank;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Presets
{
    /// <summary>
    /// A saved engagement ring: its ring part (a shank or a ring by curve) and its top elements, each kept as the
    /// element's own preset XML with the plane of its gem and whether it is the central one.
    /// </summary>
    public class EngagementPreset : BasePreset
    {
        public EngagementPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(EngagementPreset);
            Load();
        }

        public EngagementPreset(string filePath, ShankParameters2 shank, List<EngagementTopElementPreset> topElements) : base(filePath)
        {
            PresetType = typeof(EngagementPreset);
            Shank = shank;
            TopElements = topElements ?? new List<EngagementTopElementPreset>();
        }

        public EngagementPreset(string filePath, RingByCurveParameters ringByCurve, List<EngagementTopElementPreset> topElements) : base(filePath)
        {
            PresetType = typeof(EngagementPreset);
            RingByCurve = ringByCurve;
            TopElements = topElements ?? new List<EngagementTopElementPreset>();
        }

        public ShankParameters2 Shank { get; private set; }
        public RingByCurveParameters RingByCurve { get; private set; }
        public List<EngagementTopElementPreset> TopElements { get; private set; }
        /// <summary>The top elements read from a file: each element's preset XML, gem plane origin and central flag.</summary>
        public List<XElement> SavedTopElements { get; private set; } = new List<XElement>();

        /// <summary>
        /// Adds the preset's ring part to the active document at the build's radius: its shank with the shank's gems
        /// (the side gems), or its ring by curve. The top elements are kept as saved preset XML and are not rebuilt here.
        /// </summary>
        public bool GetObjects(EngagementBuildParameters build, ref Guid engagementId, ref List<Guid> sideHoles, ref List<Guid> sideMetals, ref List<Guid> gems)
        {
            sideHoles = sideHoles ?? new List<Guid>();
            sideMetals = sideMetals ?? new List<Guid>();
            gems = gems ?? new List<Guid>();
            if (build == null || build.ShankRadius <= 0) return false;
            if (Shank != null)
            {
                ShankParameters2 parameters = Shank.Duplicate();
                parameters.Shank.Radius = build.ShankRadius;
                var builder = new ShankBuilder(parameters);
                builder.GenerateShank(ShankBuilder.ShankBuilderArgs.All);
                if (builder.Geometry == null) return false;
                builder.AddGems();
                foreach (Gem gem in builder.Gems)
                    gems.Add(Tools.Objects.AddObjectToTheDocument(new GemObject(gem), build.GemMaterial));
                var shank = new ShankObject(builder.Parameters.Duplicate(), new List<Guid>(gems), new List<Guid>(), builder.Geometry, null, null, builder.Parameters.Plane);
                engagementId = Tools.Objects.AddObjectToTheDocument(shank, build.MetalMaterial);
            }
            else if (RingByCurve != null)
            {
                RingByCurveParameters parameters = RingByCurve.Duplicate();
                parameters.Diameter = build.ShankRadius * 2;
                var ring = new RingByCurve(parameters, Plane.WorldXY);
                if (ring.BrepRing == null) return false;
                engagementId = Tools.Objects.AddObjectToTheDocument(new RingByCurveObject(ring, ring.BrepRing), build.MetalMaterial);
            }
            return engagementId != Guid.Empty;
        }

        static string Text(double v) => v.ToString(CultureInfo.InvariantCulture);

        internal override bool WriteXml(XmlWriter writer)
        {
            if (Shank == null && RingByCurve == null) return false;
            writer.WriteStartDocument();
            writer.WriteStartElement(typeof(EngagementPreset).Name);
            if (Shank != null)
            {
                if (Shank.Shank != null) PresetXml.Write(writer, "Shank", Shank.Shank);
                if (Shank.ChannelCutter != null) PresetXml.Write(writer, "ChannelCutter", Shank.ChannelCutter);
            }
            else
                PresetXml.Write(writer, "RingByCurve", RingByCurve);
            foreach (EngagementTopElementPreset top in TopElements)
            {
                if (top.Preset.PresetString == null && !top.Save()) return false;
                writer.WriteStartElement("TopElement");
                writer.WriteAttributeString("Central", top.IsCentral.ToString());
                writer.WriteAttributeString("RingRadius", Text(top.RingRadius));
                writer.WriteAttributeString("X", Text(top.GemPlane.OriginX));
                writer.WriteAttributeString("Y", Text(top.GemPlane.OriginY));
                writer.WriteAttributeString("Z", Text(top.GemPlane.OriginZ));
                writer.WriteString(top.Preset.PresetString);
                writer.WriteEndElement();
            }
            SavePreview(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            return true;
        }

        protected override bool Load()
        {
            if (!System.IO.File.Exists(FilePath)) return false;
            XElement root = XDocument.Load(FilePath).Root;
            if (root == null || root.Name.LocalName != typeof(EngagementPreset).Name) return false;
            if (root.Element("Shank") != null)
            {
                Shank = new ShankParameters2 { Shank = new ShankShankParameters2() };
                PresetXml.Read(root.Element("Shank"), Shank.Shank);
                if (root.Element("ChannelCutter") != null)
                {
                    Shank.ChannelCutter = new ShankCutterParameters();
                    PresetXml.Read(root.Element("ChannelCutter"), Shank.ChannelCutter);
                }
            }
            else if (root.Element("RingByCurve") != null)
            {
                RingByCurve = new RingByCurveParameters();
                PresetXml.Read(root.Element("RingByCurve"), RingByCurve);
            }
            else
                return false;
            TopElements = new List<EngagementTopElementPreset>();
            SavedTopElements = root.Elements("TopElement").ToList();
            return true;
        }
    }
}
