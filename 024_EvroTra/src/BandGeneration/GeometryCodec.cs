using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>Geometry (with its user dictionary) as text, for data-contract files and stores.</summary>
    internal static class GeometryCodec
    {
        internal static string Encode(GeometryBase geometry)
        {
            if (geometry == null) return null;
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, geometry);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        internal static GeometryBase Decode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
                return new BinaryFormatter().Deserialize(stream) as GeometryBase;
        }
    
        static string Text(double value) => value.ToString(CultureInfo.InvariantCulture);
        static string Text(Point2d p) => Text(p.X) + ";" + Text(p.Y);
        static double Number(XElement e, string name) => double.Parse(e.Element(name).Value, CultureInfo.InvariantCulture);
        static Point2d Point(XElement e, string name)
        {
            var parts = e.Element(name).Value.Split(';');
            return new Point2d(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
        static RGCurve Shape(XElement e, string name)
        {
            var shapeName = e.Element(name)?.Value;
            return string.IsNullOrEmpty(shapeName) || Kernel.LibraryBaseCurves == null ? null : Kernel.LibraryBaseCurves.FindByName(shapeName);
        }

        /// <summary>Writes a head prong as an element of that name (shapes by their library names).</summary>
        internal static void WriteProng(XmlWriter writer, string elementName, ProngObjParamsRG5 prong)
        {
            writer.WriteStartElement(elementName);
            writer.WriteElementString(ProngObjParamsRG5.KEY_PositionOnGemCurve, Text(prong.PositionOnGemCurve));
            writer.WriteElementString(ProngObjParamsRG5.KEY_TableOrient, Text(prong.TableOrient));
            writer.WriteElementString(ProngObjParamsRG5.KEY_GirdleOrient, Text(prong.GirdleOrient));
            writer.WriteElementString(ProngObjParamsRG5.KEY_PavillionOrient, Text(prong.PavillionOrient));
            writer.WriteElementString(ProngObjParamsRG5.KEY_RadiusProngGirdle, Text(prong.RadiusProngGirdle));
            writer.WriteElementString(ProngObjParamsRG5.KEY_RadiusProngTable, Text(prong.RadiusProngTable));
            writer.WriteElementString(ProngObjParamsRG5.KEY_RadiusProngPavillion, Text(prong.RadiusProngPavillion));
            writer.WriteElementString(ProngObjParamsRG5.KEY_TablePoint, Text(prong.TablePoint));
            writer.WriteElementString(ProngObjParamsRG5.KEY_PavillionPoint, Text(prong.PavillionPoint));
            writer.WriteElementString(ProngObjParamsRG5.KEY_Straight, prong.Straight.ToString());
            writer.WriteElementString(ProngObjParamsRG5.KEY_CapHeight, Text(prong.CapHeight));
            writer.WriteElementString(ProngObjParamsRG5.KEY_ShapeGirdle, prong.ShapeGirdle?.Name ?? string.Empty);
            writer.WriteElementString(ProngObjParamsRG5.KEY_ShapeTable, prong.ShapeTable?.Name ?? string.Empty);
            writer.WriteElementString(ProngObjParamsRG5.KEY_ShapePavillion, prong.ShapePavillion?.Name ?? string.Empty);
            writer.WriteEndElement();
        }

        internal static bool TryReadProng(XElement element, out ProngObjParamsRG5 prong)
        {
            prong = null;
            try
            {
                prong = new ProngObjParamsRG5
                {
                    PositionOnGemCurve = Number(element, ProngObjParamsRG5.KEY_PositionOnGemCurve),
                    TableOrient = Number(element, ProngObjParamsRG5.KEY_TableOrient),
                    GirdleOrient = Number(element, ProngObjParamsRG5.KEY_GirdleOrient),
                    PavillionOrient = Number(element, ProngObjParamsRG5.KEY_PavillionOrient),
                    RadiusProngGirdle = Number(element, ProngObjParamsRG5.KEY_RadiusProngGirdle),
                    RadiusProngTable = Number(element, ProngObjParamsRG5.KEY_RadiusProngTable),
                    RadiusProngPavillion = Number(element, ProngObjParamsRG5.KEY_RadiusProngPavillion),
                    TablePoint = Point(element, ProngObjParamsRG5.KEY_TablePoint),
                    PavillionPoint = Point(element, ProngObjParamsRG5.KEY_PavillionPoint),
                    Straight = bool.Parse(element.Element(ProngObjParamsRG5.KEY_Straight).Value),
                    CapHeight = Number(element, ProngObjParamsRG5.KEY_CapHeight),
                    ShapeGirdle = Shape(element, ProngObjParamsRG5.KEY_ShapeGirdle),
                    ShapeTable = Shape(element, ProngObjParamsRG5.KEY_ShapeTable),
                    ShapePavillion = Shape(element, ProngObjParamsRG5.KEY_ShapePavillion)
                };
                return true;
            }
            catch (Exception ex) when (ex is NullReferenceException || ex is FormatException)
            {
                return false;
            }
        }

        /// <summary>Writes a head ring as an element of that name (its shape by its library name).</summary>
        internal static void WriteRing(XmlWriter writer, string elementName, RingObjParamsRG5 ring)
        {
            writer.WriteStartElement(elementName);
            writer.WriteElementString("Radius", Text(ring.Radius));
            writer.WriteElementString("Position", Text(ring.Position));
            writer.WriteElementString("Orient", Text(ring.Orient));
            writer.WriteElementString("RadiusBend", Text(ring.RadiusBend));
            writer.WriteElementString("XFactor", Text(ring.XFactor));
            writer.WriteElementString("YFactor", Text(ring.YFactor));
            writer.WriteElementString("Shape", ring.Shape?.Name ?? string.Empty);
            writer.WriteEndElement();
        }

        internal static bool TryReadRing(XElement element, out RingObjParamsRG5 ring)
        {
            ring = null;
            try
            {
                ring = new RingObjParamsRG5
                {
                    Radius = Number(element, "Radius"), Position = Number(element, "Position"), Orient = Number(element, "Orient"),
                    RadiusBend = Number(element, "RadiusBend"), XFactor = Number(element, "XFactor"), YFactor = Number(element, "YFactor"),
                    Shape = Shape(element, "Shape")
                };
                return true;
            }
            catch (Exception ex) when (ex is NullReferenceException || ex is FormatException)
            {
                return false;
            }
        }
}
}
