using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// One celtic knot style: the file &lt;knot&gt;.xml in the celtic knots folder holds, for every tile, an element
    /// named after the tile with &lt;curve&gt; children whose text is the tile's points "x,y,z;x,y,z;..." in a unit
    /// cell centred on the origin.
    /// </summary>
    public class CelticKnotsTemplate
    {
        private readonly string knotName;

        public CelticKnotsTemplate(string knotName)
        {
            this.knotName = knotName;
        }

        /// <summary>Adds the curves of the tile to curves; throws when the style file or the tile is missing.</summary>
        public void GetGeometry(string tile, ref List<Brep> breps, ref List<Curve> curves)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(RhinoGoldSettings.Settings.FolderCelticKnots, knotName + ".xml"));
            XmlNode node = doc.DocumentElement.SelectSingleNode(tile);
            if (node == null)
                throw new KeyNotFoundException(tile);
            foreach (XmlNode crv in node.SelectNodes("curve"))
            {
                var points = new List<Point3d>();
                foreach (string p in crv.InnerText.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] c = p.Split(',');
                    points.Add(new Point3d(double.Parse(c[0], CultureInfo.InvariantCulture), double.Parse(c[1], CultureInfo.InvariantCulture),
                        c.Length > 2 ? double.Parse(c[2], CultureInfo.InvariantCulture) : 0));
                }
                if (points.Count > 1)
                    curves.Add(new PolylineCurve(points));
            }
        }
    }
}
