using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Pearl
{
    /// <summary>
    /// A pearl of PearlDiameter on Plane, with an optional calotte (a cap of CalotteAngle degrees and
    /// CalotteThickness under the pearl) and an optional wire (WireDiameter x WireLength into the pearl).
    /// </summary>
    public class PearlParameters
    {
        public Plane Plane { get; set; } = Plane.WorldXY;
        public double PearlDiameter { get; set; } = 8.0;
        public bool EnableWire { get; set; }
        public double WireDiameter { get; set; } = 1.0;
        public double WireLength { get; set; } = 2.2;
        public bool EnableCalotte { get; set; }
        public double CalotteAngle { get; set; } = 90.0;
        public double CalotteThickness { get; set; } = 0.5;

        public PearlParameters Duplicate() => (PearlParameters)MemberwiseClone();

        public string GetXmlString()
        {
            var c = CultureInfo.InvariantCulture;
            var p = Plane;
            return new XElement("PearlParameters",
                new XElement("Plane", string.Join(" ", new[] { p.OriginX, p.OriginY, p.OriginZ, p.XAxis.X, p.XAxis.Y, p.XAxis.Z, p.YAxis.X, p.YAxis.Y, p.YAxis.Z }.Select(v => v.ToString("R", c)))),
                new XElement("PearlDiameter", PearlDiameter.ToString("R", c)),
                new XElement("EnableWire", EnableWire),
                new XElement("WireDiameter", WireDiameter.ToString("R", c)),
                new XElement("WireLength", WireLength.ToString("R", c)),
                new XElement("EnableCalotte", EnableCalotte),
                new XElement("CalotteAngle", CalotteAngle.ToString("R", c)),
                new XElement("CalotteThickness", CalotteThickness.ToString("R", c))).ToString();
        }

        /// <summary>Reads a string written by GetXmlString; null when it is empty or not one.</summary>
        public static PearlParameters Load(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return null;
            try
            {
                var c = CultureInfo.InvariantCulture;
                var e = XElement.Parse(xml);
                var v = e.Element("Plane").Value.Split(' ').Select(s => double.Parse(s, c)).ToArray();
                return new PearlParameters
                {
                    Plane = new Plane(new Point3d(v[0], v[1], v[2]), new Vector3d(v[3], v[4], v[5]), new Vector3d(v[6], v[7], v[8])),
                    PearlDiameter = double.Parse(e.Element("PearlDiameter").Value, c),
                    EnableWire = bool.Parse(e.Element("EnableWire").Value),
                    WireDiameter = double.Parse(e.Element("WireDiameter").Value, c),
                    WireLength = double.Parse(e.Element("WireLength").Value, c),
                    EnableCalotte = bool.Parse(e.Element("EnableCalotte").Value),
                    CalotteAngle = double.Parse(e.Element("CalotteAngle").Value, c),
                    CalotteThickness = double.Parse(e.Element("CalotteThickness").Value, c)
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
